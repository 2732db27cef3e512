/*
 * Handles two menu actions of the device window: writing one calibration text file per sensor
 * whose IO exists into a folder the user picks, and opening the attachments dialog, whose save
 * flag is merged back into this form's. The calibration array lives on the shared Device object
 * and is built on first use, so later runs reuse it.
 */
using static Configuratore.CManager;
using Configuratore.Properties;
using System;
using System.ComponentModel;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        #region Event

        private void generaFileDiCalibrazioneToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (FolderBrowserDialog folderBrowserDialog = new FolderBrowserDialog())
            {
                folderBrowserDialog.Description = "Seleziona una cartella dove generare i file";
                if (folderBrowserDialog.ShowDialog() == DialogResult.OK && !string.IsNullOrWhiteSpace(folderBrowserDialog.SelectedPath))
                {
                    // Built only once, from Device.arrVar, through the out parameter.
                    if (Device.sensoriCalib == null)
                    {
                        SensoreCalib.InitSensoreCalib(out Device.sensoriCalib, Device.arrVar);
                    }
                    // Checked again because initialisation may leave the array null; in that case
                    // nothing is written and no message is shown.
                    if (Device.sensoriCalib != null)
                    {
                        bool allWritten = true;
                        for (int i = 0; i < Device.sensoriCalib.Length; i++)
                        {
                            if (Device.sensoriCalib[i].IOExist)
                            {
                                // The path is the folder, a '/', the sensor's descrizione and
                                // ".txt". For example, "C:\Cal" and "T1" give "C:\Cal/T1.txt".
                                String filePath = folderBrowserDialog.SelectedPath;
                                if (!GenerateCalibFile(filePath + '/' + Device.sensoriCalib[i].descrizione + ".txt", Device.sensoriCalib[i]))
                                {
                                    // The first failed write stops the loop, and files already
                                    // written stay in the folder. Clearing allWritten suppresses the
                                    // success message.
                                    MessageBox.Show("Si è verificato un errore nella scrittura dei file di calibrazione", "Generazione file interrotta", MessageBoxButtons.OK);
                                    allWritten = false;
                                    break;
                                }
                            }
                        }
                        if (allWritten)
                            MessageBox.Show("I file di calibrazione sono stati generati", "Generazione file", MessageBoxButtons.OK);
                    }
                }
            }
        }

        private void utilityToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }
        #endregion

        private void GestisciAllegatiToolStripMenuItem_Click(object sender, EventArgs e)
        {
            try
            {
                using (frmMiniListAttachments frm = new frmMiniListAttachments())
                {
                    frm.Device = this.Device;
                    frm.Text = Resources.Gestisci_allegati +" -->" + Device.tag;
                    // The dialog starts from the current flag. The OR afterwards lets it set the flag
                    // but never clear it.
                    frm.requireSave = this.requireSave;
                    frm.ShowDialog();
                    this.requireSave |= frm.requireSave;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(Resources.Error);
                // The error is logged after the user has closed the message box.
                Logger.Log(MethodInfo.GetCurrentMethod(), ex);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            // Runs whether or not designer components exist.
            base.Dispose(disposing);
        }
    }
}
