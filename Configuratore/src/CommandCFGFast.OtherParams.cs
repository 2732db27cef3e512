/*
 * Moves device configuration between configuration files, the in-memory CManager.Device and
 * fixed-layout byte buffers of the OTHERparam block. readCfgFile loads a unit in a set order: it
 * reads six files under root\app of a base path and hands each byte block to its own parser. It
 * then copies an URM configuration file for two device types, and finally parses XML or falls back
 * to readPages. The Fill methods write groups of Device fields into zero-initialized buffers whose
 * lengths equal the sum of their fields and gaps, and the Analizza methods decode layouts back
 * into the Device passed by ref. Each numeric field takes four bytes, and writer and reader must
 * keep matching offsets.
 */
using System;
using System.Windows.Forms;
using System.IO;
using System.Reflection;

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        /// <summary>
        /// Lettura file .cfg verso struct in memoria
        /// </summary>
        public static bool readCfgFile(CPacchetti cPaksHR, CPacchetti cPaksCO, ref CManager.Device gcCurrentUnit, string pXMLPath, bool bSilent)
        {
            // Empties the unit's blocks collection before any file is read, so blocks from a
            // previous load are gone even if a later step fails and the method returns false.
            gcCurrentUnit.blocks.Clear();
            // retdata starts empty and is passed by ref to each of the six ReadGenDataBlockFile
            // calls in turn, so each parser works on the block read just before it.
            Byte[] retdata = new Byte[0];

            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\IO_CFG_FILE.cfg"))
                return false;
            // The IO parser receives the data arrays of the virtualSM of both packet sets, HR and
            // CO, plus the base path; bSilent reaches only this parser.
            if (!AnalizzaDataBlockIO(retdata, cPaksHR.virtualSM.GetDatiArray(), cPaksCO.virtualSM.GetDatiArray(), ref gcCurrentUnit, pXMLPath, bSilent))
                return false;

            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\Com_Cfg_file.cfg"))
                return false;
            // The communication block needs nothing but the raw bytes and the unit, unlike the IO
            // and alarm parsers.
            if (!AnalizzaDataBlockCOMM(retdata, ref gcCurrentUnit))
                return false;

            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\Alm_cfg_file.cfg"))
                return false;
            // The alarm parser, like the IO one, needs the data arrays of both packet sets, so
            // cPaksHR and cPaksCO must already hold valid virtualSM data when readCfgFile is
            // called.
            if (!AnalizzaDataBlockALM(retdata, cPaksHR.virtualSM.GetDatiArray(), cPaksCO.virtualSM.GetDatiArray(), ref gcCurrentUnit))
                return false;

            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\Hist_cfg_file.cfg"))
                return false;
            // The history and external-device blocks follow, each parsed from its own file with
            // only the bytes and the unit.
            if (!AnalizzaDataBlockHist(retdata, ref gcCurrentUnit))
                return false;

            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\Cfg_ExtDevProc.cfg"))
                return false;
            if (!AnalizzaDataBlockEXT(retdata, ref gcCurrentUnit))
                return false;

            // The last block comes from root\\app\\var rather than root\\app and is decoded by
            // ReadDataBlock_ALM_SMSnTHRS instead of an Analizza method.
            if (!CPacchetti.ReadGenDataBlockFile(ref retdata, pXMLPath + "root\\app\\var\\ParamSD.bin"))
                return false;
            if (!ReadDataBlock_ALM_SMSnTHRS(retdata, ref gcCurrentUnit))
                return false;

            // The URM copy is best effort: any exception from the existence checks, the delete or
            // the copy is swallowed by the empty catch, so a failure here never changes the
            // returned value.
            try
            {
                // Only SB_URM and DEVISU_URM units get their urmconfig copied; for other types the
                // block does nothing.
                if (gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.SB_URM ||
                    gcCurrentUnit.nTipoDevice == CManager.Device_Tipo.idCommerciale.DEVISU_URM)
                {
                    if (File.Exists(pXMLPath + "root\\app\\urmconfig"))
                    {
                        // File.Copy without the overwrite flag throws IOException when the
                        // destination exists, so the temporary file from an earlier load is
                        // deleted first; Program.ProcId in its name gives each process its own
                        // copy under Program.pathConfig.
                        if (File.Exists(Program.pathConfig + "tmp" + Program.ProcId + ".urm"))
                        {
                            File.Delete(Program.pathConfig + "tmp" + Program.ProcId + ".urm");
                        }
                        File.Copy(pXMLPath + "root\\app\\urmconfig", Program.pathConfig + "tmp" + Program.ProcId + ".urm");
                    }
                }
            }
            catch
            {
            }

            // If CSAFE.parseXML returns false, readPages is tried with the base path; the method
            // returns true either way, so the outcome of this last step does not reach the caller.
            if (!CSAFE.parseXML(ref gcCurrentUnit, pXMLPath + "root\\app\\"))
            {
                readPages(ref gcCurrentUnit, pXMLPath);
            }

            return true;
        }

        /// <summary>
        /// Scrittura parametri gas in buffer posto a blocco OTHERparam
        /// </summary>
        static public byte[] FillOtherparamGas(CManager.Device currentUnit)
        {
            // 64 bytes is exactly sixteen 4-byte fields, CO2 at offset 0 through N2 at offset 60,
            // with no gaps; the order must stay identical to AnalizzaOtherparamGas.
            byte[] DatiScrittura = new Byte[64];
            int i = 0;

            // The four byte variables are reused for every field; each conversion call sets all
            // four again before they are stored.
            byte Valoren4, Valoren3, Valoren2, Valoren1;
            // Each value is cast to float before encoding; the helper returns the bytes as
            // Valoren4 to Valoren1 and they are stored in reverse, Valoren1 at the lowest offset
            // i, which AnalizzaOtherparamGas undoes by passing arraydati[i + 3] first.
            SingleTo4Bytes((float)currentUnit.CO2, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCS, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.DREL, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.H2, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            // Tcb goes to offset 16, then Tpcs 20, Tb 24, Tmin 28, Tmax 32 and Tfix 36.
            SingleTo4Bytes((float)currentUnit.Tcb, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Tpcs, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Tb, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Tmin, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Tmax, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Tfix, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            // Pb starts the next group at offset 40, followed by Pmin 44, Pmax 48, Pfix 52,
            // Z_Zbfix 56 and N2 60.
            SingleTo4Bytes((float)currentUnit.Pb, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Pmin, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Pmax, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Pfix, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.Z_Zbfix, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.N2, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            // i ends at 64, equal to the buffer length; adding a field means enlarging the array
            // and extending the reader at the same offset.
            i += 4;

            return DatiScrittura;
        }

        /// <summary>
        /// Scrittura parametri Acqua in buffer posto a blocco OTHERparam
        /// </summary>
        static public byte[] FillOtherparamAcqua(CManager.Device currentUnit)
        {
            // 344 bytes is the exact total traced below: 72 bytes of leading fields, an 8-byte
            // gap, SetPointDefault, a 4-byte gap, twenty SP/Q values, a 24-byte gap, SPF1 to SPF4,
            // a 40-byte gap, then the pcr group ending at 344. Gaps are never written and stay
            // zero because a new byte array is zero-initialized.
            byte[] DatiScrittura = new byte[344];
            int i = 0;

            byte Valoren4, Valoren3, Valoren2, Valoren1;
            // PCdKP, PCdKI, PCdKD, PCdBMMin and PCdBMMax are floats at offsets 0, 4, 8, 12 and 16.
            SingleTo4Bytes((float)currentUnit.PCdKP, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdKI, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdKD, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdBMMin, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdBMMax, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            // PCdMaxValU at 20 and PCdMaxValIA at 24 go through LongTo4Bytes instead of
            // SingleTo4Bytes, still four bytes each and with the same reversed placement.
            LongTo4Bytes(currentUnit.PCdMaxValU, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCdMaxValIA, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            // PCdSPMin, PCdSPMax, PCdIP and PCdIPmVsPv fill offsets 28 to 43 as floats.
            SingleTo4Bytes((float)currentUnit.PCdSPMin, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdSPMax, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdIP, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            SingleTo4Bytes((float)currentUnit.PCdIPmVsPv, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            // From offset 44 to 71 seven values use LongTo4Bytes: PCiRefresh, PCiURMan, PCiNCycON,
            // PCiNCycOFF and the three PCdbyMors fields.
            LongTo4Bytes(currentUnit.PCiRefresh, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCiURMan, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCiNCycON, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCiNCycOFF, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCdbyMorsPm, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCdbyMorsPv, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.PCdbyMorsP, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;

            // i goes from 72 to 80, leaving two 4-byte slots zero.
            i += 8;     // inserimento nu4 e nu4

            // SetPointDefault lands at offset 80; the skip after it moves i from 84 to 88.
            SingleTo4Bytes((float)currentUnit.SetPointDefault, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;

            i += 4;     // inserimento nu4

            //  configurazione set point basati/ non basati sulle fasce orarie
            SingleTo4Bytes((float)currentUnit.SP1, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            // SP1 was written at 88 and Q1 goes at 92: set point and Q values alternate in pairs,
            // SPn at 88 + 8·(n−1) and Qn four bytes later, so SP10 is at 160 and Q10 at 164, and i
            // reaches 168.
            SingleTo4Bytes((float)currentUnit.Q1, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP2, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q2, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP3, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q3, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP4, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q4, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP5, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q5, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP6, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q6, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP7, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q7, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP8, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q8, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP9, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q9, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SP10, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.Q10, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;

            // i moves from 168 to 192; the 24 bytes between Q10 and SPF1 stay zero.
            i += 24;    // SP11-16 e Q11-16

            // SPF1 to SPF4 take offsets 192, 196, 200 and 204.
            SingleTo4Bytes((float)currentUnit.SPF1, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SPF2, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SPF3, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.SPF4, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;

            // i moves from 208 to 248, leaving 40 zero bytes before the pcr group.
            i += 40;    // SPF5-16

            //  Parametri PcRegol
            SingleTo4Bytes((float)currentUnit.pcrPercErrUp, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            // pcrPercErrUp was stored at 248; this skips 252 to 255, so pcrMaxPortata sits at 256
            // and pcrPercErrDown at 260.
            i += 4;     // inserimento nu4
            SingleTo4Bytes((float)currentUnit.pcrMaxPortata, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.pcrPercErrDown, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            // pcrPeriferica is copied one byte per char into offsets 264 to 283: a longer string
            // is cut at 20 chars, a shorter, null or empty one is padded with zeros, and one of
            // exactly 20 chars has no zero after it. Convert.ToByte(char) throws OverflowException
            // for a char above 255, which aborts the whole fill.
            for (int j = 0; j <= 20 - 1; j++) { if (String.IsNullOrEmpty(currentUnit.pcrPeriferica)) DatiScrittura[i + j] = 0; else if (currentUnit.pcrPeriferica.Length > j) DatiScrittura[i + j] = System.Convert.ToByte(currentUnit.pcrPeriferica[j]); else DatiScrittura[i + j] = 0; }; i += 20;
            // pcrSPgiorno and pcrSPnotte are floats at 284 and 288; the four begin/end hour and
            // minute fields after them take 292 to 307 through LongTo4Bytes.
            SingleTo4Bytes((float)currentUnit.pcrSPgiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            SingleTo4Bytes((float)currentUnit.pcrSPnotte, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrOraBeginGiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrMinutiBeginGiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrOraEndGiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrMinutiEndGiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            // pcrBandaMorta is a float at 308; the four values after it, offsets 312 to 327, are
            // integer encodings.
            SingleTo4Bytes((float)currentUnit.pcrBandaMorta, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrTempoRetrySMS, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrMaxNumSMSGiorno, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrIndirizzoRTURegol, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            LongTo4Bytes(currentUnit.pcrRitardoFuoriSoglia, out Valoren4, out Valoren3, out Valoren2, out Valoren1); DatiScrittura[i] = Valoren1; DatiScrittura[i + 1] = Valoren2; DatiScrittura[i + 2] = Valoren3; DatiScrittura[i + 3] = Valoren4; i += 4;
            // pcrNumTelRegol follows the same copy rules as pcrPeriferica but in 16 bytes at 328
            // to 343, so i ends at exactly 344, the buffer length.
            for (int j = 0; j <= 16 - 1; j++) { if (String.IsNullOrEmpty(currentUnit.pcrNumTelRegol)) DatiScrittura[i + j] = 0; else if (currentUnit.pcrNumTelRegol.Length > j) DatiScrittura[i + j] = System.Convert.ToByte(currentUnit.pcrNumTelRegol[j]); else DatiScrittura[i + j] = 0; }; i += 16;

            return DatiScrittura;
        }

        /// <summary>
        /// Scrittura parametri Acqua in base al tipo di applicazione Pompa
        /// </summary>
        static public byte[] FillOtherparamAcquaBit(CManager.Device currentUnit, int index)
        {
            // Both bytes stay zero unless PCfunzione, cast to int, equals index, in which case the
            // first byte becomes 0xFF; the second byte is never set. E.g. index 1 yields {0xFF,
            // 0x00} only when PCfunzione has numeric value 1, otherwise {0x00, 0x00}.
            byte[] DatiScrittura = new byte[2];
            if ((int)currentUnit.PCfunzione == index) DatiScrittura[0] = 0xFF;
            return DatiScrittura;
        }

        /// <summary>
        /// Scrittura parametri Fuso orario in buffer posto a blocco OTHERparam
        /// </summary>
        static public byte[] FillFusorario(CManager.Device currentUnit)
        {
            // Eight bytes: nFusoOrarioLoc at offset 0 and nFusoOrarioCentro at offset 4, each
            // through LongTo4Bytes with the same reversed byte placement as the other Fill
            // methods.
            byte[] DatiScrittura = new byte[8];
            int i = 0;

            byte Valoren4, Valoren3, Valoren2, Valoren1;
            LongTo4Bytes(currentUnit.nFusoOrarioLoc, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;
            LongTo4Bytes(currentUnit.nFusoOrarioCentro, out Valoren4, out Valoren3, out Valoren2, out Valoren1);
            DatiScrittura[i] = Valoren1;
            DatiScrittura[i + 1] = Valoren2;
            DatiScrittura[i + 2] = Valoren3;
            DatiScrittura[i + 3] = Valoren4;
            i += 4;

            return DatiScrittura;
        }

        /// <summary>
        /// Lettura parametri gas da blocco OTHERparam 
        /// </summary>
        static public void AnalizzaOtherparamGas(byte[] arraydati, ref CManager.Device currentUnit)
        {

            // Offsets mirror FillOtherparamGas; the trailing comment on each line is the offset
            // read, and arraydati must hold at least 64 bytes.
            int i = 0;

            try
            {
                // Arguments go from arraydati[i + 3] down to arraydati[i], the reverse of the
                // storage order used when filling, so each value is rebuilt from the bytes in the
                // order the helper originally returned them.
                currentUnit.CO2 = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //0
                i += 4;
                currentUnit.PCS = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //4
                i += 4;
                currentUnit.DREL = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //8
                i += 4;
                currentUnit.H2 = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //12
                i += 4;
                currentUnit.Tcb = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //16
                i += 4;
                currentUnit.Tpcs = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //20
                i += 4;
                currentUnit.Tb = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //24
                i += 4;
                currentUnit.Tmin = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //28
                i += 4;
                currentUnit.Tmax = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //32
                i += 4;
                currentUnit.Tfix = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //36
                i += 4;
                currentUnit.Pb = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //40
                i += 4;
                currentUnit.Pmin = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //44
                i += 4;
                currentUnit.Pmax = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //48
                i += 4;
                currentUnit.Pfix = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //52
                i += 4;
                currentUnit.Z_Zbfix = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //56
                i += 4;
                currentUnit.N2 = SingleFrom4Bytes(arraydati[i + 3], arraydati[i + 2], arraydati[i + 1], arraydati[i]);     //60
                i += 4;
            }
            catch (Exception err) { 
                // A buffer shorter than 64 bytes raises IndexOutOfRangeException partway; fields
                // assigned before that point keep their new values because currentUnit is written
                // directly. The exception is logged with the current method and rethrown with a
                // bare throw, keeping its original stack trace for the caller.
                Logger.Log(MethodBase.GetCurrentMethod(), err); 
                throw;
            }
        }

        /// <summary>
        /// Lettura parametri acqua da blocco OTHERparam 
        /// </summary>
        static public void AnalizzaparamAcquaBit(byte[] arraydati, ref CManager.Device currentUnit)
        {
            // Manuale is set first so it is also the result when none of the four low bits is set,
            // e.g. for 0x00 or 0x10; an empty array throws on the next line, after this
            // assignment.
            currentUnit.PCfunzione = CManager.Device.E_PCFUNZIONE.Manuale;

            // Only arraydati[0] is inspected and bits are tested from bit 0 upward, the first set
            // bit winning: 0x06 gives SP_fisso, 0x0C gives SP_fasce_orarie, 0x08 gives
            // Flow_Modulation and 0xFF gives Manuale.
            if ((arraydati[0] & 1) != 0) { currentUnit.PCfunzione = CManager.Device.E_PCFUNZIONE.Manuale; return; }
            if ((arraydati[0] & 2) != 0) { currentUnit.PCfunzione = CManager.Device.E_PCFUNZIONE.SP_fisso; return; }
            if ((arraydati[0] & 4) != 0) { currentUnit.PCfunzione = CManager.Device.E_PCFUNZIONE.SP_fasce_orarie; return; }
            if ((arraydati[0] & 8) != 0) { currentUnit.PCfunzione = CManager.Device.E_PCFUNZIONE.Flow_Modulation; return; }
        }
    }
}
