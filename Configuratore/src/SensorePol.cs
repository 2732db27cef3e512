/*
 * Lets the user choose a calibration text file for each polynomial pressure input, parses it, and
 * packs the result for the device. InitSensorePol builds four slots indexed by terminal number,
 * one for each input flagged as polynomial. LoadPol is then called per slot: it asks the user,
 * reads the file through GetPolinomio and may add an offset to the constant term. FillSensorePol
 * turns the five coefficient rows into a fixed 256-byte block. The calibra flag carries the user's
 * choice from LoadPol to whoever sends the data.
 */
using System;
using System.Text;
using System.IO;
using System.Globalization;
using System.Windows.Forms;

namespace Configuratore
{
    public class SensorePol
    {

        public enum Marca { STS, GEMS};
        public Marca marca;
        public enum Scala { BAR, MBAR };
        public Scala scala;

        public string numeroSerie;

        /// <summary>
        /// Five coefficient rows of five values each; a file line fills only as many leading
        /// entries as it lists, and the rest keep their earlier values.
        /// </summary>
        public float[] a = new float[5];
        public float[] b = new float[5];
        public float[] c = new float[5];
        public float[] d = new float[5];
        public float[] e = new float[5];

        public float fondoScala;

        public float valoreRD;
        public float valoreCK;
        public float valoreOFFS;

        string descrizione;

        public bool calibra;

        public SensorePol(Marca m, Scala s)
        {
            this.marca = m;
            this.scala = s;
        }

        /// <summary>
        /// Returns true only if the whole file was read without an exception. Lines are handled in
        /// any order, and a failure part way through leaves the fields already set by earlier lines
        /// changed.
        /// </summary>
        private static bool GetPolinomio(string filename, ref SensorePol cSensore)
        {
            bool ret = false;

            try
            {

                string l;

                // Numbers in the file always use '.' as decimal separator whatever the machine's
                // regional settings, because of this culture override.
                CultureInfo cls = new CultureInfo("it-IT");
                cls.NumberFormat.NumberDecimalSeparator = ".";
                cls.NumberFormat.NumberGroupSeparator = ",";
                using (StreamReader sr = new StreamReader(filename))
                {
                    while ((l = sr.ReadLine()) != null)
                    {
                        // The serial tag is matched case-insensitively anywhere in the line; the
                        // value is taken from character index 8 on, uppercased and trimmed.
                        if (l.ToUpper().IndexOf("SNPres:".ToUpper(), 0) != -1)
                        {
                            cSensore.numeroSerie = l.ToUpper().Substring(8, l.Length - 8).Trim();
                        }
                        else if (l.StartsWith("FS:"))
                        {
                            // Substring(4) skips the three-character tag and the character after
                            // it. On an MBAR sensor the full scale is multiplied by 1000, so "FS:
                            // 2.5" becomes 2500.
                            cSensore.fondoScala = float.Parse(l.Substring(4), cls);
                            if (cSensore.scala == Scala.MBAR)
                                cSensore.fondoScala *= 1000.0f;
                        }
                        else if (l.StartsWith("A:"))
                        {
                            // A ';' is appended when missing so Split always ends with an empty
                            // element, which the loop skips: "1.0;2.0;3.0" gives four parts, and
                            // only a[0] to a[2] are set. More than five values overflow the array,
                            // the exception is caught and the method returns false.
                            string s = l.Substring(2).TrimEnd();
                            if (!s.EndsWith(";"))
                                s += ";";
                            string[] sSplit = s.Split(';');

                            for (int i = 0; i < sSplit.Length - 1; i++)
                                cSensore.a[i] = float.Parse(sSplit[i], cls);
                        }
                        else if (l.StartsWith("B:"))
                        {
                            string s = l.Substring(2).TrimEnd();
                            if (!s.EndsWith(";"))
                                s += ";";
                            string[] sSplit = s.Split(';');

                            for (int i = 0; i < sSplit.Length - 1; i++)
                                cSensore.b[i] = float.Parse(sSplit[i], cls);
                        }
                        else if (l.StartsWith("C:"))
                        {
                            string s = l.Substring(2).TrimEnd();
                            if (!s.EndsWith(";"))
                                s += ";";
                            string[] sSplit = s.Split(';');

                            for (int i = 0; i < sSplit.Length - 1; i++)
                                cSensore.c[i] = float.Parse(sSplit[i], cls);
                        }
                        else if (l.StartsWith("D:"))
                        {
                            string s = l.Substring(2).TrimEnd();
                            if (!s.EndsWith(";"))
                                s += ";";
                            string[] sSplit = s.Split(';');

                            for (int i = 0; i < sSplit.Length - 1; i++)
                                cSensore.d[i] = float.Parse(sSplit[i], cls);
                        }
                        else if (l.StartsWith("E:"))
                        {
                            string s = l.Substring(2).TrimEnd();
                            if (!s.EndsWith(";"))
                                s += ";";
                            string[] sSplit = s.Split(';');

                            for (int i = 0; i < sSplit.Length - 1; i++)
                                cSensore.e[i] = float.Parse(sSplit[i], cls);
                        }
                    }
                }
                ret = true;
            }
            catch (OutOfMemoryException)
            { Logger.CheckOutOfMemory(); }
            catch
            {
            }
            return ret;
        }


        /// <summary>
        /// A null slot means no polynomial input on that terminal and returns OK at once. Answering
        /// No clears calibra and also returns OK; Cancel or closing the prompt returns Cancel; a
        /// file that fails to parse shows an error and returns Retry so the caller can ask again.
        /// </summary>
        public static DialogResult LoadPol(ref SensorePol sensPol, bool isEVC)
        {
            if (sensPol != null)
            {
                DialogResult res = MessageBox.Show(Configuratore.Properties.Resources.Seleziona_file_di_polinomio_pe + sensPol.descrizione + "?", "Poly", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Question);
                if (res != DialogResult.Yes)
                {
                    if (res == DialogResult.No)
                    {
                        sensPol.calibra = false;
                        return DialogResult.OK;
                    }
                    return DialogResult.Cancel;
                }


                using (OpenFileDialog fileBrowserDialog = new OpenFileDialog())
                {
                fileBrowserDialog.Title = Configuratore.Properties.Resources.Seleziona_file_di_polinomio_pe + sensPol.descrizione;
                fileBrowserDialog.Filter = Configuratore.Properties.Resources.File_di_testo + " (*.txt)|*.txt";
                fileBrowserDialog.FilterIndex = 1;
                fileBrowserDialog.Multiselect = false;
                if (fileBrowserDialog.ShowDialog() == DialogResult.OK && fileBrowserDialog.CheckFileExists)
                {

                    if (SensorePol.GetPolinomio(fileBrowserDialog.FileName, ref sensPol))
                    {
                        if (!isEVC)
                        {
                            string sAlfa = "0";
                            // The offset is entered in mbar. It is divided by 1000 before being
                            // added to a[0], so typing 5 adds 0.005. EVC inputs skip this step.
                            InputBox.Show(Configuratore.Properties.Resources.Offset_polinomio, Configuratore.Properties.Resources.Immettere_valore_di_offset_per + sensPol.descrizione + ". Default:  0 mbar", ref sAlfa, true, false);
                            double dAlfa = SimulateVal.Val(sAlfa);
                            if (sensPol.scala == SensorePol.Scala.MBAR || sensPol.scala == SensorePol.Scala.BAR)
                                dAlfa /= 1000;
                            sensPol.a[0] += (float)dAlfa;
                        }

                        sensPol.calibra = true;

                        return DialogResult.OK;
                    }
                    else
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Errore);
                        return DialogResult.Retry;
                    }

                }
                else
                    return DialogResult.Cancel;
                }
            }
            return DialogResult.OK;
        }

        /// <summary>
        /// Each float takes four bytes in BitConverter's machine byte order, row a at offset 0, b
        /// at 20, c at 40, d at 60 and e at 80; for example c[2] lands at byte 48. Bytes 100 to 255
        /// stay zero, and a null sensor yields an all-zero block.
        /// </summary>
        public static void FillSensorePol(ref SensorePol sensPol, out byte[] data2)
        {
            data2 = new byte[256];
            if (sensPol != null)
            {
                for (int i = 0; i < 5; i++)
                {
                    Array.Copy(BitConverter.GetBytes(sensPol.a[i]), 0, data2, i * 4, 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.b[i]), 0, data2, 20 + i * 4, 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.c[i]), 0, data2, 40 + i * 4, 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.d[i]), 0, data2, 60 + i * 4, 4);
                    Array.Copy(BitConverter.GetBytes(sensPol.e[i]), 0, data2, 80 + i * 4, 4);
                }
            }
        }

        public static void InitSensorePol(out SensorePol[] sensoriPol, CListVar arrvar)
        {
            // Slot index is terminal number minus one, so only terminals 1 to 4 are kept and
            // others are ignored; two variables on the same terminal leave the later one in the
            // slot.
            sensoriPol = new SensorePol[4];

            foreach (CManager.Variabile v in arrvar.FindAll(delegate (CManager.Variabile p) { return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.psParam.ANL.isPoly(); }))
            {
                if ((v.getMorsetto() - 1) < sensoriPol.Length && v.getMorsetto() > 0)
                {
                    // Brand is STS when the input reports an STS polynomial, otherwise GEMS; scale
                    // is BAR when it reports bar, otherwise MBAR.
                    sensoriPol[v.getMorsetto() - 1] = new SensorePol((v.psParam.ANL.isPolySts()) ? SensorePol.Marca.STS : SensorePol.Marca.GEMS, (v.psParam.ANL.isPolyBar()) ? Scala.BAR : Scala.MBAR);
                    // This description is what LoadPol shows in its prompts and dialog title.
                    sensoriPol[v.getMorsetto() - 1].descrizione = v.sTag + " (Morsetto " + v.getMorsetto().ToString() + " " + v.psParam.ANL.tipo.ToString() + ")";
                    sensoriPol[v.getMorsetto() - 1].calibra = false;
                }
            }
        }
    }
}
