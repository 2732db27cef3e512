/*
 * Calibration points of an analog sensor, loaded from the calibration text file the user picks
 * (the format frmRTU writes with GenerateCalibFile: a header line, the points as "(x,y)(x,y)..."
 * on the second line, then notes). InitSensoreCalib builds one slot per analog terminal 1 to 4,
 * IOExist telling whether an AI is there; LoadCalib asks for the file of one slot.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Configuratore
{
    public class SensoreCalib
    {
        public string descrizione = string.Empty;
        public bool IOExist;
        public List<Point> sensori = new List<Point>();

        /// <summary>
        /// Reads the points from the second line of the file; false if the file cannot be read or
        /// a point is not two integers.
        /// </summary>
        private static bool GetCalib(string filename, ref SensoreCalib cSensore)
        {
            try
            {
                string[] lines = File.ReadAllLines(filename);
                if (lines.Length < 2)
                    return false;
                List<Point> points = new List<Point>();
                foreach (string p in lines[1].Trim().Trim('(', ')').Split(new string[] { ")(" }, StringSplitOptions.RemoveEmptyEntries))
                {
                    string[] xy = p.Split(',');
                    points.Add(new Point(int.Parse(xy[0].Trim()), int.Parse(xy[1].Trim())));
                }
                cSensore.sensori = points;
                return true;
            }
            catch (OutOfMemoryException)
            { Logger.CheckOutOfMemory(); }
            catch
            {
            }
            return false;
        }

        /// <summary>
        /// Cancel or closing the prompt returns Cancel; a file that fails to parse shows an error
        /// and returns Retry so the caller can ask again.
        /// </summary>
        public static DialogResult LoadCalib(ref SensoreCalib sensCalib)
        {
            if (sensCalib == null)
                return DialogResult.OK;
            OpenFileDialog fileBrowserDialog = new OpenFileDialog();
            fileBrowserDialog.Title = sensCalib.descrizione;
            fileBrowserDialog.Filter = Configuratore.Properties.Resources.File_di_testo + " (*.txt)|*.txt";
            fileBrowserDialog.FilterIndex = 1;
            fileBrowserDialog.Multiselect = false;
            if (fileBrowserDialog.ShowDialog() == DialogResult.OK && fileBrowserDialog.CheckFileExists)
            {
                if (GetCalib(fileBrowserDialog.FileName, ref sensCalib))
                    return DialogResult.OK;
                MessageBox.Show(Configuratore.Properties.Resources.Errore);
                return DialogResult.Retry;
            }
            return DialogResult.Cancel;
        }

        public static void InitSensoreCalib(out SensoreCalib[] sensoriCalib, CListVar arrvar)
        {
            sensoriCalib = new SensoreCalib[4];
            for (int i = 0; i < sensoriCalib.Length; i++)
            {
                sensoriCalib[i] = new SensoreCalib();
                CManager.Variabile v = arrvar.Find(p => p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1);
                sensoriCalib[i].IOExist = v != null;
                sensoriCalib[i].descrizione = v != null ? v.sTag : "AI" + (i + 1).ToString();
            }
        }
    }
}
