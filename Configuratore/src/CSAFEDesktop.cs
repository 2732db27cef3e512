/*
 * Imports a plant configuration from a spreadsheet into a CManager.Device, replacing its block
 * tree, most of its variables and its external networks. readXls first scans the device's S7
 * networks to prefill a frmSafe_first dialog, where the user confirms the network type, addresses
 * and the timestamp and delta locations; only then is the workbook chosen. Sheets are read in a
 * fixed order (BLOCCHI, ELENCO STRUMENTI, ELENCO VARIABILI, VARESTESE, TESTI), and the two
 * language offsets picked on BLOCCHI select the text columns of every later sheet. Variables are
 * created in dev.arrVar from running suggested addresses, registered as transfers on four devices
 * of one new external network, and placed into the block tree. The method then adjusts frame data
 * types, sorts the blocks and applies ID-based VPN and address settings, returning true only when
 * it reaches the end.
 */
using System;
using static Configuratore.CUtilityDesktop;
using System.Collections.Generic;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.IO;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using System.Data.SqlTypes;
using System.Text.RegularExpressions;
using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.SS.UserModel;
using NPOI.SS.Util;
using Configuratore.Properties;
using System.Data;
using NPOI.XSSF.UserModel;
using ICSharpCode.SharpZipLib.Zip;
using ICSharpCode.SharpZipLib.Core;
using System.Data.SqlServerCe;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.ApplicationServices;
using Renci.SshNet;
using Renci.SshNet.Common;
using static Configuratore.CBlocks;
using static Configuratore.CManager;
using static Configuratore.CExtDevice;
using static Configuratore.CVariabile;




namespace Configuratore
{
    partial class CSAFEDesktop : CSAFE
    {


        /// <summary>
        /// Returns false in these cases: the dialog leaves the network type at TRE_EXT_NONE, the
        /// file dialog is cancelled, a sheet fails to load, the imported ID's public address is
        /// already in Program.usedPublicIP, or a VPN step is declined or lacks files. On every exit
        /// after the file is chosen, dev has already been partly rewritten. dev is passed by ref,
        /// but only its contents change here; the reference itself is never reassigned.
        /// </summary>
        public static bool readXls(ref CManager.Device dev)
        {

            // Running suggested start addresses, one for each class: preset or not, times BV, LV
            // or FV. Each value is passed to addnewVarVirtual as the hint for the next variable of
            // its class and is then moved to the address that was actually assigned. Consecutive
            // rows of the same class therefore start their search from the last used slot.
            int i_old_Preset_BV_val1 = 1328;
            int i_old_Preset_LV = 1064;
            int i_old_Preset_FV = 5000;
            int i_old_Not_Preset_BV_val1 = 1040;
            int i_old_Not_Preset_LV = 2242;
            int i_old_Not_Preset_FV = 4032;
            // Peripheral ID read from the XIGENERALE005 row. -1 means none was found, and that
            // also changes how the VPN-file loop behaves near the end.
            int id_to_import = -1;

            // Workbook picker. It is shown only after the settings dialog has been confirmed, and
            // it offers both .xls and .xlsx.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.CheckPathExists = true;
            openFileDialog1.CheckFileExists = true;
            openFileDialog1.DefaultExt = "xls";
            openFileDialog1.Multiselect = false;
            openFileDialog1.Filter = "File excel |*.xls;*.xlsx";
            // Locals that receive the dialog results. The dialog values unconditionally overwrite
            // them after ShowDialog, so these initial values matter only where they are passed to
            // the dialog as a prefill.
            int FAST_ID = 0;
            long pnModbusAddr = 0L;
            bool NI50 = false;

            string ipPLC, ipDevisuSecondary;
            string subnetDevisuSecondary;
            int port;

            // Prefill defaults for when the current device has no TSUNIX_LOCAL or DELTADAY_LOCAL
            // variable: DB 400 byte 0 for the timestamp, and DB 400 byte 4 for the delta.
            bool timestam = false;
            int DBTimestamp = 400;
            int byteTimestamp = 0;

            bool delta = false;
            int DBDelta = 400;
            int byteDelta = 4;

            // onlyPresentBlock filters rows of ELENCO VARIABILI through the PREBLK/PRESTR lists.
            // keepModbusNet keeps the existing Modbus-like networks and their tags instead of
            // wiping every network.
            bool onlyPresentBlock = true;
            bool keepModbusNet = true;

            // Settings dialog. It is prefilled from the first S7 device of the current
            // configuration, if there is one.
            frmSafe_first sf = new frmSafe_first();

            // Prefill runs only for an existing device with networks. For a new device the dialog
            // keeps its own defaults, apart from the timestamp and delta fields set below.
            if (dev != null && dev.pcolRetiExt != null)
            {
                bool found = false;

                // Takes the first device on the first S7 network (MPI, simple TCP or USB). It
                // copies that device's Modbus address, port and IP, plus the device's secondary
                // address pair, into the dialog. The found flag then stops the outer loop after
                // that single device.
                foreach (var r1 in dev.pcolRetiExt)
                {
                    if (r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI || r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE || r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB)
                    {

                        if (r1.pcolExtDev != null)
                        {
                            foreach (var r2 in r1.pcolExtDev)
                            {

                                sf.pnModbusAddr = r2.pnModbusAddr;
                                sf.port = (int)r2.plPortDev;
                                sf.ipPLC = r2.psIPDev;
                                sf.ipDevisuSecondary = dev.sIpSecondary;
                                sf.subnetDevisuSecondary = dev.sSubnetSecondary;
                                sf.tipoRete = r1.peTipoRete;

                                // One fixed combination of PLC address, secondary subnet and
                                // secondary address turns NI50 on in the dialog. When NI50 stays
                                // set, the same secondary pair is written back near the end.
                                if (
                                    sf.ipPLC == "172.24.183.240" &&
                                    sf.subnetDevisuSecondary == "255.255.255.224" &&
                                    sf.ipDevisuSecondary == "172.24.183.241")
                                {
                                    sf.NI50 = true;
                                }

                                // FAST_ID defaults to 15 and is replaced by the first
                                // '|'-separated field of psOther when that field parses to a
                                // positive number. Example: psOther "|7|" gives Substring(1) =
                                // "7|", which splits to ["7",""], so FAST_ID becomes 7. This
                                // matches the "|" + FAST_ID + "|" format that is written to the
                                // new network later.
                                sf.FAST_ID = 15;
                                if (r1.psOther != null && r1.psOther.Length > 2)
                                {
                                    var arrStr = r1.psOther.Substring(1).Split('|');
                                    if (arrStr.Length > 0 && SimulateVal.Val(arrStr[0]) > 0)
                                        sf.FAST_ID = (int)SimulateVal.Val(arrStr[0]);
                                }

                                found = true;
                                break;
                            }
                        }
                    }

                    if (found)
                    {
                        break;
                    }
                }


                //TIMESTAMP 
                found = false;
                // This second scan searches every frame of every S7 device for TSUNIX_LOCAL and
                // DELTADAY_LOCAL, recording for each the DB (peFunzione) and the byte (plFirstReg
                // plus byteoffs). found is set to the other variable's flag, so the nested breaks
                // fire only once both have been seen. If one is missing, the scan runs to the end
                // and keeps the last match of the other.
                bool foundDelta = false;
                bool foundTimestamp = false;
                foreach (var r1 in dev.pcolRetiExt)
                {
                    if (r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7MPI || r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE || r1.peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7USB)
                    {

                        if (r1.pcolExtDev != null)
                        {
                            foreach (var r2 in r1.pcolExtDev)
                            {

                                if (r2 != null && r2.pcolTrame != null)
                                {
                                    foreach (var r3 in r2.pcolTrame)
                                    {
                                        if (r3 != null && r3.pcolTV != null)
                                        {
                                            foreach (var r4 in r3.pcolTV)
                                            {
                                                if (r4.psvarName == "TSUNIX_LOCAL")
                                                {

                                                    timestam = true;
                                                    DBTimestamp = r3.peFunzione;
                                                    // Example: a frame whose first register is 20,
                                                    // holding the variable at byte offset 4, gives
                                                    // byteTimestamp 24.
                                                    byteTimestamp = (int)r3.plFirstReg + r4.byteoffs;
                                                    foundTimestamp = true;
                                                    found = foundDelta;

                                                }
                                                else if (r4.psvarName == "DELTADAY_LOCAL")
                                                {
                                                    delta = true;
                                                    DBDelta = r3.peFunzione;
                                                    byteDelta = (int)r3.plFirstReg + r4.byteoffs;
                                                    foundDelta = true;
                                                    found = foundTimestamp;

                                                }

                                                if (found)
                                                {
                                                    break;
                                                }
                                            }

                                        }
                                        if (found)
                                        {
                                            break;
                                        }
                                    }
                                }
                                if (found)
                                {
                                    break;
                                }
                            }
                        }
                    }

                    if (found)
                    {
                        break;
                    }
                }


            }


            // The values found above, or the defaults, prefill the timestamp and delta fields of
            // the dialog.
            sf.enTimestamp = timestam;
            sf.DBTimestamp = DBTimestamp;
            sf.byteTimestamp = byteTimestamp;

            sf.enDelta = delta;
            sf.DBDelta = DBDelta;
            sf.byteDelta = byteDelta;


            // The dialog's DialogResult is not read. Abandoning the import is recognised only
            // through tipoRete being TRE_EXT_NONE afterwards.
            sf.ShowDialog();

            if (sf.tipoRete == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_NONE)
                return false;


            // Every confirmed setting is copied back into locals, and sf is not read again after
            // this. sharpPlc7Tcp holds the chosen network type. It decides between simple S7 TCP
            // handling, where each device gets the PLC IP and port, and the FAST_ID form stored in
            // psOther.
            Configuratore.CExtDevice.CReteExt.ETipoReteExt sharpPlc7Tcp = sf.tipoRete;
            NI50 = sf.NI50;
            pnModbusAddr = sf.pnModbusAddr;
            FAST_ID = sf.FAST_ID;

            ipPLC = sf.ipPLC;
            ipDevisuSecondary = sf.ipDevisuSecondary;
            subnetDevisuSecondary = sf.subnetDevisuSecondary;
            port = sf.port;
            onlyPresentBlock = sf.onlyPresentBlock;
            keepModbusNet = sf.keepModbusNet;

            timestam = sf.enTimestamp;
            DBTimestamp = sf.DBTimestamp;
            byteTimestamp = sf.byteTimestamp;

            delta = sf.enDelta;
            DBDelta = sf.DBDelta;
            byteDelta = sf.byteDelta;


            // Only a confirmed, non-empty file name starts the import. Otherwise control falls
            // through to return false, and dev has not been modified.
            if (openFileDialog1.ShowDialog() == DialogResult.OK && !String.IsNullOrEmpty(openFileDialog1.FileName))
            {
                // Tags to keep from the old configuration. Each entry holds the Modbus area, the
                // tag name and the block function it will be listed under in GENERALE after the
                // import.
                List<Tuple<CMappatore.AREA, string, Configuratore.CBlocks.varBlock.FunzioneVar>> variableKeeped = new List<Tuple<CMappatore.AREA, string, Configuratore.CBlocks.varBlock.FunzioneVar>>();

                if (keepModbusNet)
                {

                    // Walks the networks by index, so removing a non-Modbus network can step idx
                    // back and avoid skipping the next entry. For each kept network it remembers
                    // three kinds of variable for every device: the BV variable at the enable
                    // address (digital_param), the BV variable at the alarm address
                    // (digital_input), and every frame variable (analog_input).
                    for (var idx = 0; idx < dev.pcolRetiExt.Count; idx++)
                    {
                        if (dev.pcolRetiExt[idx].isModbusLike() || dev.pcolRetiExt[idx].peTipoRete == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_MB_TCP_LOOPBACK)
                        {
                            foreach (var devRete in dev.pcolRetiExt[idx].pcolExtDev)
                            {
                                // FirstOrDefault yields null when no BV variable sits at that
                                // address, and reading sTag then throws. The empty catch drops
                                // that entry and continues with the next one.
                                try
                                {
                                    variableKeeped.Add(new Tuple<CMappatore.AREA, string, Configuratore.CBlocks.varBlock.FunzioneVar>(CMappatore.AREA.CO, dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV && p.lMBAddr == devRete.pnElableAddr).sTag, Configuratore.CBlocks.varBlock.FunzioneVar.digital_param));
                                }
                                catch
                                {

                                }

                                try
                                {
                                    variableKeeped.Add(new Tuple<CMappatore.AREA, string, Configuratore.CBlocks.varBlock.FunzioneVar>(CMappatore.AREA.CO, dev.arrVar.FirstOrDefault(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV && p.lMBAddr == devRete.pnAlarmAddr).sTag, Configuratore.CBlocks.varBlock.FunzioneVar.digital_input));
                                }
                                catch
                                {

                                }

                                foreach (var r3 in devRete.pcolTrame)
                                {
                                    foreach (var r4 in r3.pcolTV)
                                    {
                                        try
                                        {
                                            // Frame variables are recorded by name under the HR
                                            // area, with no check that a variable of that name
                                            // exists.
                                            variableKeeped.Add(new Tuple<CMappatore.AREA, string, Configuratore.CBlocks.varBlock.FunzioneVar>(CMappatore.AREA.HR, r4.psvarName, Configuratore.CBlocks.varBlock.FunzioneVar.analog_input));
                                        }
                                        catch
                                        {

                                        }
                                    }
                                }

                            }
                        }
                        else
                        {
                            // Networks that are neither Modbus-like nor Modbus TCP loopback are
                            // dropped even when keepModbusNet is set.
                            dev.pcolRetiExt.RemoveAt(idx);
                            idx--;
                        }
                    }

                    // When there are tags to keep, only virtual or ED variables are removed, and
                    // only if no kept entry has the same area and tag. When nothing was kept,
                    // every ED, BV, FV and LV variable is removed.
                    if (variableKeeped.Count > 0)
                    {
                        dev.arrVar.RemoveAll(p => ((p.isVirtual() || p.varTypeLogic == CVariabile.ECanTypeLog.ED) && !variableKeeped.Exists(p2 => p2.Item1 == p.area() && p2.Item2 == p.sTag)));
                    }
                    else
                    {
                        dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                        dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV);
                        dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.FV);
                        dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.LV);
                    }

                }
                else
                {
                    // Without keepModbusNet, every ED, BV, FV and LV variable and every external
                    // network is discarded before the import.
                    dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.ED);
                    dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.BV);
                    dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.FV);
                    dev.arrVar.RemoveAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.LV);

                    dev.pcolRetiExt = new List<CReteExt>();
                }

                // The block tree is always rebuilt entirely from the workbook.
                dev.blocks.Clear();



                string filesh = openFileDialog1.FileName;

                string report = string.Empty;

                System.Data.DataTable varDataTable;
                bool unexpectedError = false;
                int i = 0;





                // Sheet BLOCCHI: row 0 is the language header and the following rows define
                // blocks. unexpectedError aborts the whole import, leaving dev with the removals
                // already made above.
                varDataTable = GetFileStream(filesh, "BLOCCHI", out unexpectedError);
                if (unexpectedError) return false;
                // blocks is the spreadsheet-side index of block IDs, letters, orders and two
                // descriptions. Later sheets go through it, using getNomiBlocchiExists and
                // xreplace, to check block names and build names.
                CSAFE.Blocchi blocks = new CSAFE.Blocchi();
                i = 0;

                // Offsets from column 3 for the first and second language. They stay at the first
                // two language columns when the header row is too short to offer a choice.
                int idLanguage = 0, idLanguage2 = 1;
                foreach (DataRow r in varDataTable.Rows)
                {
                    // Data rows need more than four cells. An empty first cell or the text
                    // DISPOSIZIONE ends the block list, and a short data row also ends it through
                    // the else branch.
                    if (i > 0 && r.ItemArray.Length > 4)
                    {
                        if (r.ItemArray[0].ToString().Trim().Length <= 0)
                            break;
                        if (r.ItemArray[0].ToString().Trim() == "DISPOSIZIONE")
                            break;
                        // Columns: 0 is the block ID, 1 the letter, 2 the order, then one
                        // description per language from column 3. Example: with idLanguage 1 and
                        // idLanguage2 0, the descriptions come from columns 4 and 3.
                        int idbl = blocks.addblocco();
                        blocks.sIdBlocco[idbl] = r.ItemArray[0].ToString().Trim();
                        blocks.setLetteraBlocco(idbl, r.ItemArray[1].ToString().Trim());
                        blocks.bordine[idbl] = (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim());
                        blocks.bdesc[idbl] = r.ItemArray[3 + idLanguage].ToString().Trim();
                        blocks.bdescBis[idbl] = r.ItemArray[3 + idLanguage2].ToString().Trim();

                        // A block already in dev.blocks with the same name is kept as it is. Only
                        // a new name creates a cBlock, with both descriptions passed through
                        // correctString and cut to 14 characters.
                        var block = dev.blocks.Find(par => par.nome == blocks.getStrfromBlocco(idbl));

                        if (block == null)
                        {
                            block = new CBlocks.cBlock(blocks.getStrfromBlocco(idbl), 0);
                            block.descrizioneL1 = CUtility.correctString(blocks.bdesc[idbl]);

                            if (block.descrizioneL1.Length > 14)
                                block.descrizioneL1 = block.descrizioneL1.Substring(0, 14);

                            block.descrizioneL2 = CUtility.correctString(blocks.bdescBis[idbl]);

                            if (block.descrizioneL2.Length > 14)
                                block.descrizioneL2 = block.descrizioneL2.Substring(0, 14);

                            block.ordine = blocks.bordine[idbl];
                            block.id = idbl;
                            block.SetTipoFromstring(blocks.getLetteraFromBlocco(idbl));
                            dev.blocks.Add(block);

                            // Every new block gets a PARAMETRI sub-block with order 5, so the
                            // instrument sheet can hang its instrument blocks under it.
                            var param_block = block.subBlocks.Find(par => par.nome == CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI));


                            if (param_block == null)
                            {
                                param_block = new CBlocks.cBlock(CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI), 0);
                                param_block.ordine = 5;
                                block.subBlocks.Add(param_block);
                            }

                        }
                    }
                    else
                    {
                        // Only row 0 is treated as the header; any later short row ends the sheet.
                        if (i != 0)
                            break;

                        // The header cells from column 3 onward are the language names. Length > 4
                        // guarantees at least two of them, so preselecting index 0 and index 1 in
                        // the two drop-downs is always valid.
                        if (r.ItemArray.Length > 4)
                        {
                            Form f1 = new Form();
                            ComboBox comb1 = new ComboBox();
                            comb1.DropDownStyle = ComboBoxStyle.DropDownList;

                            for (int j = 3; j < r.ItemArray.Length; j++)
                                comb1.Items.Add(r.ItemArray[j].ToString().Trim().ToUpper());

                            comb1.SelectedIndex = 0;
                            comb1.DropDownStyle = ComboBoxStyle.DropDownList;
                            comb1.Height = 30;
                            comb1.Width = 180;

                            ComboBox comb2 = new ComboBox();

                            for (int j = 3; j < r.ItemArray.Length; j++)
                                comb2.Items.Add(r.ItemArray[j].ToString().Trim().ToUpper());

                            comb2.SelectedIndex = 1;
                            comb2.DropDownStyle = ComboBoxStyle.DropDownList;
                            comb2.Height = 30;
                            comb2.Width = 180;

                            Button ok = new Button();
                            ok.Text = Configuratore.Properties.Resources.OK;
                            // ok_Click is the handler attached to the button. The loop below shows
                            // the form again until the two choices differ.
                            ok.Click += ok_Click;
                            ok.Height = 30;
                            ok.Width = 180;

                            f1.Height = 210;
                            f1.Width = 240;
                            f1.MinimumSize = new System.Drawing.Size(240, 210);
                            f1.AutoScroll = true;
                            f1.Name = Configuratore.Properties.Resources.Selezione_lingue;
                            f1.Text = Configuratore.Properties.Resources.Selezione_lingue;
                            f1.Controls.Add(comb1);
                            comb1.Top = 10;
                            comb1.Left = 10;
                            f1.Controls.Add(comb2);
                            comb2.Top = 60;
                            comb2.Left = 10;
                            f1.Controls.Add(ok);
                            ok.Top = 110;
                            ok.Left = 10;
                            // If both drop-downs name the same language, a message appears and the
                            // form reopens. Closing the form any other way is treated the same, so
                            // the loop exits only with two distinct indexes.
                            do
                            {
                                f1.StartPosition = FormStartPosition.CenterParent;
                                f1.ShowDialog();
                                if (comb1.SelectedIndex == comb2.SelectedIndex)
                                    MessageBox.Show(Configuratore.Properties.Resources.Selezionare_due_lingue_diverse);
                            }
                            while (comb1.SelectedIndex == comb2.SelectedIndex);

                            // The chosen indexes are offsets into the language columns and are
                            // reused on every later sheet. For example, ELENCO STRUMENTI reads
                            // column 16 plus the offset, while ELENCO VARIABILI reads columns 24,
                            // 25 and 26 plus three times the offset.
                            idLanguage = comb1.SelectedIndex;
                            idLanguage2 = comb2.SelectedIndex;
                            f1.Dispose();
                        }
                    }
                    i++;
                }



                varDataTable.Clear();
                varDataTable.Dispose();
                // Sheet ELENCO STRUMENTI: from row index 3 on, a row that fills the instrument
                // (col 12), the block (col 5) and col 13 creates an instrument sub-block under
                // that block's PARAMETRI.
                varDataTable = GetFileStream(filesh, "ELENCO STRUMENTI", out unexpectedError);
                if (unexpectedError) return false;
                i = 0;
                foreach (DataRow r in varDataTable.Rows)
                {
                    if (i > 2 && r.ItemArray[12].ToString().Trim().Length > 0 && r.ItemArray[5].ToString().Trim().Length > 0 && r.ItemArray[13].ToString().Trim().Length > 0)
                    {
                        try
                        {
                            // Rows whose block is missing from the BLOCCHI index are skipped
                            // without a report.
                            if (!blocks.getNomiBlocchiExists(r.ItemArray[5].ToString().Trim()))
                                continue;
                            // The instrument name is col 12, a dash, and xreplace of the block
                            // with col 13. The variables sheet builds nomestrum with the same
                            // formula from cols 13, 9 and 14, so rows of both sheets resolve to
                            // the same sub-block.
                            string nomestrum = r.ItemArray[12].ToString().Trim() + "-" + CSAFE.xreplace(r.ItemArray[5].ToString().Trim(), r.ItemArray[13].ToString().Trim(), blocks);
                            CBlocks.cBlock block = dev.blocks.Find(par => par.nome == r.ItemArray[5].ToString().Trim());
                            if (block != null)
                            {
                                // This guard handles a missing PARAMETRI sub-block. Blocks created
                                // from BLOCCHI already have one; otherwise it is recreated with
                                // order 5.
                                CBlocks.cBlock param_block = block.subBlocks.Find(par => par.nome == CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI));

                                if (param_block == null)
                                {
                                    param_block = new CBlocks.cBlock(CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI), 0);
                                    block.subBlocks.Add(param_block);
                                    param_block.ordine = 5;
                                }

                                CBlocks.cBlock strum_block = param_block.subBlocks.Find(par => par.nome == nomestrum);

                                // An instrument that already exists keeps its first descriptions.
                                // A new one takes columns 16 plus each language offset, cleaned by
                                // correctString and cut to 32 characters.
                                if (strum_block == null)
                                {
                                    strum_block = new CBlocks.cBlock(nomestrum, 0);
                                    param_block.subBlocks.Add(strum_block);
                                    strum_block.descrizioneL1 = CUtility.correctString(r.ItemArray[16 + idLanguage].ToString().Trim());
                                    if (strum_block.descrizioneL1.Length > 32)
                                        strum_block.descrizioneL1 = strum_block.descrizioneL1.Substring(0, 32);
                                    strum_block.descrizioneL2 = CUtility.correctString(r.ItemArray[16 + idLanguage2].ToString().Trim());
                                    if (strum_block.descrizioneL2.Length > 32)
                                        strum_block.descrizioneL2 = strum_block.descrizioneL2.Substring(0, 32);
                                }
                            }
                            else
                            {
                                // report collects the problems found per row. It is shown and
                                // logged once, after the variables sheet.
                                report += Configuratore.Properties.Resources.Blocco + r.ItemArray[5].ToString().Trim() + Configuratore.Properties.Resources._non_trovato;
                            }

                        }
                        catch (Exception ex)
                        {
                            // An exception on one row is logged and only that row is lost.
                            Logger.Log(MethodBase.GetCurrentMethod(), ex);
                        }
                    }

                    i++;
                }

                // Fixed built-in LV variables for display brightness, sleep times and time zones,
                // each with its own address, a preset value and HMI write access. Brightness
                // presets are in percent (80, 50, 10). Sleep delays are in seconds (600 is 10
                // minutes, 3600 is 1 hour). Both time-zone presets are 0 minutes.
                var internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBright", true, dev, true, 65430, true);
                internalVar.fPreset = 80;
                internalVar.sUmis = "%";
                internalVar.bWriteableHMI = true;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep1", true, dev, true, 65432, true);
                internalVar.fPreset = 50;
                internalVar.sUmis = "%";
                internalVar.bWriteableHMI = true;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "DispBrightSleep2", true, dev, true, 65434, true);
                internalVar.fPreset = 10;
                internalVar.sUmis = "%";
                internalVar.bWriteableHMI = true;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep1", true, dev, true, 65436, true);
                internalVar.fPreset = 600;
                internalVar.sUmis = "sec";
                internalVar.bWriteableHMI = true;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeDispSleep2", true, dev, true, 65438, true);
                internalVar.fPreset = 3600;
                internalVar.sUmis = "sec";
                internalVar.bWriteableHMI = true;


                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZone", true, dev, true, 65440, true);
                internalVar.fPreset = 0;
                internalVar.sUmis = "min";
                internalVar.bWriteableHMI = true;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.LV, "TimeZoneCenter", true, dev, true, 65442, true);
                internalVar.fPreset = 0;
                internalVar.sUmis = "min";
                internalVar.bWriteableHMI = true;

                // RTUfuse and nFusoOrarioCentro are reset to 0. The spreadsheet's time-zone cells
                // end up only in dev.tag near the end.
                dev.RTUfuse = 0;
                dev.nFusoOrarioCentro = 0;

                // Two BV flags that the HMI cannot read.
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep1", true, dev, false, 65004, true);
                internalVar.bReadableHMI = false;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "DisableDispSleep2", true, dev, false, 65005, true);
                internalVar.bReadableHMI = false;

                // othersVars (order 98) holds the warning, alarm and Others sub-blocks that
                // receive the built-in configuration flags below. Each sub-block is looked up
                // first, so one that already exists is reused instead of duplicated.
                var othersVarBlock = dev.blocks.Find(par => par.nome == "othersVars");

                if (othersVarBlock == null)
                {
                    othersVarBlock = new CBlocks.cBlock("othersVars", 98);
                    dev.blocks.Add(othersVarBlock);
                }

                var warining_block = othersVarBlock.subBlocks.Find(par => par.nome == "warning");

                if (warining_block == null)
                {
                    warining_block = new CBlocks.cBlock("warning", 0);
                    othersVarBlock.subBlocks.Add(warining_block);
                }

                var alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");

                if (alarm_bLock == null)
                {

                    alarm_bLock = new CBlocks.cBlock("alarm", 0);
                    othersVarBlock.subBlocks.Add(alarm_bLock);

                }

                var other_block = othersVarBlock.subBlocks.Find(par => par.nome == "Others");

                if (other_block == null)
                {

                    other_block = new CBlocks.cBlock("Others", 0);
                    other_block.ordine = 3;
                    othersVarBlock.subBlocks.Add(other_block);

                }

                // TimeZone is listed under Others only if it is not already there.
                var tzvarinBlock = other_block.subVars.Find(par => par.psvarName == "TimeZone");

                if (tzvarinBlock == null)
                {
                    tzvarinBlock = new varBlock("TimeZone", 0);
                    tzvarinBlock.tagvis = "TimeZone";
                    other_block.subVars.Add(tzvarinBlock);
                }

                // The built-in BV flags of the configuration exchange follow, each at a fixed
                // address. Each one is added to the debug table and, when it is an alarm, is
                // listed under alarm or warning with a short visible tag. CONFIG_DIFFERENT trips
                // after 1 and resets after 60 (plRitardoAlmA and plRitardoAlmR).
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "CONFIG_DIFFERENT", true, dev, false, 1025, false);

                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 1;
                internalVar.psParamAlm.plRitardoAlmR = 60;
                addToDebugTable(ref dev.blocks, internalVar.sTag);


                // alarm_bLock is looked up again before each use. It resolves to the sub-block
                // ensured above, because nothing in between removes it.
                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");

                var alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "CONFIG_DIFFERENT");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("CONFIG_DIFFERENT", 0);
                    alarmvarinBlock.tagvis = "CFGDIFF";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }


                // CONFIG_CMD_FROM_USER is writable from the HMI and is a priority-1 alarm, so it
                // is listed under warning rather than alarm, like the spreadsheet warnings later.
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "CONFIG_CMD_FROM_USER", true, dev, false, 1026, false);
                internalVar.bWriteableHMI = true;
                internalVar.bAllarme = true;
                internalVar.psParamAlm.ALMPRIORITY = 1;
                internalVar.psParamAlm.plRitardoAlmA = 1;
                internalVar.psParamAlm.plRitardoAlmR = 90;
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                warining_block = othersVarBlock.subBlocks.Find(par => par.nome == "warning");

                var warninginBlock = warining_block.subVars.Find(par => par.psvarName == "CONFIG_CMD_FROM_USER");


                if (warninginBlock == null)
                {
                    warninginBlock = new varBlock("CONFIG_CMD_FROM_USER", 0);
                    warninginBlock.tagvis = "CMDFROMUSER";
                    warining_block.subVars.Add(warninginBlock);
                }

                // ReadyToCONFIG is only added to the debug table. It gets no alarm settings and no
                // entry in a sub-block.
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ReadyToCONFIG", true, dev, false, 1032, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                // One new external network carries four devices: configuration write, pre-write,
                // configuration read, and ordinary reads and writes. For every type except simple
                // S7 TCP, psOther stores FAST_ID as "|n|". For example 15 becomes "|15|", which
                // the prefill at the top of a later import reads back as 15.
                var externals = new Configuratore.CExtDevice.CReteExt();
                if (sharpPlc7Tcp != Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    externals.peTipoRete = sharpPlc7Tcp;
                    externals.psOther = "|" + FAST_ID.ToString() + "|";
                }
                else
                {
                    externals.peTipoRete = Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE;
                }
                // With keepModbusNet, the kept Modbus networks stay ahead of this one in the list;
                // otherwise this is the only network.
                dev.pcolRetiExt.Add(externals);

                // device_in_extern receives the CFG_ copies of preset variables. Its enable flag
                // and alarm flag come from the addresses of EnableWriteCFG and AllarmeWriteCFG.
                var device_in_extern = new CExtDevice.CExtDev();


                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableWriteCFG", true, dev, false, 1033, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                // The device stores only the address, so each flag variable must be created before
                // its address is copied here.
                device_in_extern.pnElableAddr = internalVar.lMBAddr;

                internalVar.bAllarme = true;
                internalVar.psParamAlm.ALMPRIORITY = 1;
                internalVar.psParamAlm.plRitardoAlmA = 1;
                internalVar.psParamAlm.plRitardoAlmR = 1;

                warining_block = othersVarBlock.subBlocks.Find(par => par.nome == "warning");

                warninginBlock = warining_block.subVars.Find(par => par.psvarName == "EnableWriteCFG");


                if (warninginBlock == null)
                {
                    warninginBlock = new varBlock("EnableWriteCFG", 0);
                    warninginBlock.tagvis = "EnblWrteCFG";
                    warining_block.subVars.Add(warninginBlock);
                }


                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeWriteCFG", true, dev, false, 1034, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                device_in_extern.pnAlarmAddr = internalVar.lMBAddr;

                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 1;
                internalVar.psParamAlm.plRitardoAlmR = 1;


                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");

                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "AllarmeWriteCFG");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("AllarmeWriteCFG", 0);
                    alarmvarinBlock.tagvis = "AlrmWrteCFG";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }

                // Every device of the network shares the Modbus address from the dialog. Only with
                // simple S7 TCP does each device also get the PLC IP and port.
                device_in_extern.pnModbusAddr = pnModbusAddr;

                if (sharpPlc7Tcp == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    device_in_extern.psIPDev = ipPLC;
                    device_in_extern.plPortDev = port;
                }

                device_in_extern.descr = "Scrittura configurazione";
                externals.pcolExtDev.Add(device_in_extern);


                // device_in_extern1 carries the CFGGO/CFGREQ variables and the _W copies of CFGREQ
                // variables. Its enable flag is EnablePreCFG and its alarm flag is AllarmePreCFG.
                var device_in_extern1 = new CExtDevice.CExtDev();

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnablePreCFG", true, dev, false, 1027, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                device_in_extern1.pnElableAddr = internalVar.lMBAddr;

                internalVar.bAllarme = true;
                internalVar.psParamAlm.ALMPRIORITY = 1;
                internalVar.psParamAlm.plRitardoAlmA = 1;
                internalVar.psParamAlm.plRitardoAlmR = 1;

                warining_block = othersVarBlock.subBlocks.Find(par => par.nome == "warning");

                warninginBlock = warining_block.subVars.Find(par => par.psvarName == "EnablePreCFG");


                if (warninginBlock == null)
                {
                    warninginBlock = new varBlock("EnablePreCFG", 0);
                    warninginBlock.tagvis = "EnblPreCFG";
                    warining_block.subVars.Add(warninginBlock);
                }


                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmePreCFG", true, dev, false, 1028, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                device_in_extern1.pnAlarmAddr = internalVar.lMBAddr;
                device_in_extern1.pnModbusAddr = pnModbusAddr;

                if (sharpPlc7Tcp == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    device_in_extern1.psIPDev = ipPLC;
                    device_in_extern1.plPortDev = port;
                }

                // internalVar now points at AllarmePreCFG, so these settings make that flag trip
                // after 30 and reset after 1.
                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");
                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;
                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "AllarmePreCFG");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("AllarmePreCFG", 0);
                    alarmvarinBlock.tagvis = "AlrmPreCFG";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }
                device_in_extern1.descr = "Pre Scrittura";
                externals.pcolExtDev.Add(device_in_extern1);



                // device_in_extern2 is the configuration-read device that is passed to
                // addVarTraCfg. EnableReadCFG has preset 1, is HMI-writable, and is a priority-1
                // alarm with bNC set.
                var device_in_extern2 = new CExtDevice.CExtDev();
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableReadCFG", true, dev, true, 1324, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);
                internalVar.fPreset = 1;
                internalVar.bAllarme = true;
                internalVar.psParamAlm.ALMPRIORITY = 1;
                internalVar.psParamAlm.DIGIT.bNC = true;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;
                internalVar.bWriteableHMI = true;

                warining_block = othersVarBlock.subBlocks.Find(par => par.nome == "warning");

                warninginBlock = warining_block.subVars.Find(par => par.psvarName == "EnableReadCFG");


                if (warninginBlock == null)
                {
                    warninginBlock = new varBlock("EnableReadCFG", 0);
                    warninginBlock.tagvis = "EnblRdCFG";
                    warining_block.subVars.Add(warninginBlock);
                }

                device_in_extern2.pnElableAddr = internalVar.lMBAddr;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeReadCFG", true, dev, false, 1024, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                device_in_extern2.pnAlarmAddr = internalVar.lMBAddr;
                device_in_extern2.pnModbusAddr = pnModbusAddr;

                if (sharpPlc7Tcp == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    device_in_extern2.psIPDev = ipPLC;
                    device_in_extern2.plPortDev = port;
                }

                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");
                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;
                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "AllarmeReadCFG");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("AllarmeReadCFG", 0);
                    alarmvarinBlock.tagvis = "AlrmRdCFG";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }
                device_in_extern2.descr = "Lettura configurazione";
                externals.pcolExtDev.Add(device_in_extern2);




                // device_in_extern3 carries the ordinary traffic: non-preset variables, most _W
                // copies, and TSUNIX_LOCAL and DELTADAY_LOCAL.
                var device_in_extern3 = new CExtDevice.CExtDev();

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "EnableCommPLC", true, dev, false, 1035, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;
                internalVar.psParamAlm.DIGIT.bNC = true;

                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");

                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "EnableCommPLC");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("EnableCommPLC", 0);
                    alarmvarinBlock.tagvis = "EnblCommPLC";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }

                device_in_extern3.pnElableAddr = internalVar.lMBAddr;

                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "AllarmeCommPLC", true, dev, false, 1036, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);


                device_in_extern3.pnAlarmAddr = internalVar.lMBAddr;
                device_in_extern3.pnModbusAddr = pnModbusAddr;

                if (sharpPlc7Tcp == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    device_in_extern3.psIPDev = ipPLC;
                    device_in_extern3.plPortDev = port;
                }

                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");
                internalVar.bAllarme = true;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;
                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "AllarmeCommPLC");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("AllarmeCommPLC", 0);
                    alarmvarinBlock.tagvis = "AlrmCommPLC";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }

                device_in_extern3.descr = "Letture e scritture";
                externals.pcolExtDev.Add(device_in_extern3);

                // ComulAlrmCommPLC is an alarm with bNC explicitly off, and it is not attached to
                // any device.
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ComulAlrmCommPLC", true, dev, false, 1037, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);

                alarm_bLock = othersVarBlock.subBlocks.Find(par => par.nome == "alarm");

                internalVar.bAllarme = true;
                internalVar.psParamAlm.DIGIT.bNC = false;
                internalVar.psParamAlm.plRitardoAlmA = 30;
                internalVar.psParamAlm.plRitardoAlmR = 1;


                alarmvarinBlock = alarm_bLock.subVars.Find(par => par.psvarName == "ComulAlrmCommPLC");


                if (alarmvarinBlock == null)
                {
                    alarmvarinBlock = new varBlock("ComulAlrmCommPLC", 0);
                    alarmvarinBlock.tagvis = "ComulAlrmCommPLC";
                    alarm_bLock.subVars.Add(alarmvarinBlock);
                }

                // ConfigSB has preset 1 and is only added to the debug table.
                internalVar = dev.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.BV, "ConfigSB", true, dev, true, 1325, false);
                addToDebugTable(ref dev.blocks, internalVar.sTag);
                internalVar.fPreset = 1;


                // Both values start empty and are filled by the first matching XIGENERALE row. An
                // empty cell is stored as "Vuoto", so the emptiness test stops later rows from
                // overwriting it.
                string timeZone = string.Empty;
                string timeZoneCenter = "";

                // bDirectS7 is passed to every addVarTra call below. It is true only for simple S7
                // TCP without NI50.
                bool bDirectS7 = sharpPlc7Tcp == Configuratore.CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE && !NI50;

                varDataTable.Clear();
                varDataTable.Dispose();
                // Sheet ELENCO VARIABILI is read twice. The first pass, over rows from index 3
                // with more than 23 cells, collects enabled blocks (PREBLK rows) and enabled
                // instruments (PRESTR rows). It accepts only rows whose col 4 equals 1, whose
                // block exists, and whose cols 7, 8 and 9 are filled.
                varDataTable = GetFileStream(filesh, "ELENCO VARIABILI", out unexpectedError);
                if (unexpectedError) return false;
                i = 0;
                List<string> oklList = new List<string>();
                List<string> okgList = new List<string>();
                foreach (DataRow r in varDataTable.Rows)
                {
                    if (i > 2 && r.ItemArray.Length > 23)
                    {

                        if (r.ItemArray[10].ToString().Trim() == "PREBLK" &&
                            blocks.getNomiBlocchiExists(r.ItemArray[9].ToString().Trim()) &&
                            r.ItemArray[9].ToString().Trim().Length > 0 &&
                            r.ItemArray[8].ToString().Trim().Length > 0 &&
                            r.ItemArray[7].ToString().Trim().Length > 0 &&
                            SimulateVal.Val(r.ItemArray[4].ToString()) == 1)
                            oklList.Add(r.ItemArray[9].ToString().Trim());
                        else if (r.ItemArray[10].ToString().Trim() == "PRESTR" &&
                            blocks.getNomiBlocchiExists(r.ItemArray[9].ToString().Trim()) &&
                            r.ItemArray[9].ToString().Trim().Length > 0 &&
                            r.ItemArray[8].ToString().Trim().Length > 0 &&
                            r.ItemArray[7].ToString().Trim().Length > 0 &&
                            SimulateVal.Val(r.ItemArray[4].ToString()) == 1)
                            okgList.Add(r.ItemArray[13].ToString().Trim() + "-" + CSAFE.xreplace(r.ItemArray[9].ToString().Trim(), r.ItemArray[14].ToString().Trim(), blocks));
                    }
                    i++;
                }



                i = 0;


                // The second pass needs these on each row: a row index of 2 or more, a positive
                // number in col 0, more than 23 cells, a tag in col 10, a known block in col 9,
                // and filled cols 8 and 7. Cols 0, 1 and 2 are the three address numbers passed to
                // addVarTra; the console trace labels the first two DB and B.
                foreach (DataRow r in varDataTable.Rows)
                {
                    if (i > 1 && SimulateVal.Val(r.ItemArray[0].ToString()) > 0)
                    {
                        if (r.ItemArray.Length > 23 && r.ItemArray[10].ToString().Trim().Length > 0 &&
                        blocks.getNomiBlocchiExists(r.ItemArray[9].ToString().Trim()) &&
                        r.ItemArray[9].ToString().Trim().Length > 0 &&
                        r.ItemArray[8].ToString().Trim().Length > 0 &&
                        r.ItemArray[7].ToString().Trim().Length > 0)
                        {
                            try
                            {
                                // The key is cols 10, 9 and 11 joined together. For example XI +
                                // GENERALE + 001 marks the first time-zone row, 002 the second,
                                // and 005 the peripheral ID. All three values come from col 4.
                                if (String.IsNullOrEmpty(timeZone) && (r.ItemArray[10].ToString().Trim() + r.ItemArray[9].ToString().Trim() + r.ItemArray[11].ToString().Trim() == "XIGENERALE001"))
                                {

                                    if (!String.IsNullOrEmpty(r.ItemArray[4].ToString().Trim()))
                                    {
                                        timeZone = r.ItemArray[4].ToString().Trim();
                                    }
                                    else
                                    {
                                        timeZone = "Vuoto";
                                    }
                                }

                                if (String.IsNullOrEmpty(timeZoneCenter) && (r.ItemArray[10].ToString().Trim() + r.ItemArray[9].ToString().Trim() + r.ItemArray[11].ToString().Trim() == "XIGENERALE002"))
                                {

                                    if (!String.IsNullOrEmpty(r.ItemArray[4].ToString().Trim()))
                                    {
                                        timeZoneCenter = r.ItemArray[4].ToString().Trim();
                                    }
                                    else
                                    {
                                        timeZoneCenter = "Vuoto";
                                    }
                                }


                                // If the ID's ipFromid address is already in Program.usedPublicIP,
                                // the import stops with a warning and returns false.
                                if ((r.ItemArray[10].ToString().Trim() + r.ItemArray[9].ToString().Trim() + r.ItemArray[11].ToString().Trim() == "XIGENERALE005") && (!string.IsNullOrEmpty(r.ItemArray[4].ToString().Trim())))
                                {
                                    id_to_import = (int)SimulateVal.Val(r.ItemArray[4].ToString().Trim());
                                    if (Program.usedPublicIP.Contains(CSAFE.ipFromid(id_to_import)))
                                    {
                                        MessageBox.Show(Configuratore.Properties.Resources.Attenzione_L_id_di_questa_peri, "Attenzione", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                                        return false;

                                    }
                                }

                                // Col 8 gives the variable type, col 7 the device data type, col 4
                                // the value, col 12 the unit, col 15 the authorisation level, and
                                // cols 16 to 22 the history settings.
                                CSAFE.VARTYPE vartype = CSAFE.getVarTypefromStr(r.ItemArray[8].ToString().Trim());

                                // nomestrum joins col 13, a dash, and xreplace of the block with
                                // col 14. When both parts are empty the result is just "-", which
                                // is cleared to mark a variable without an instrument.
                                string nomestrum = r.ItemArray[13].ToString().Trim() + "-" + CSAFE.xreplace(r.ItemArray[9].ToString().Trim(), r.ItemArray[14].ToString().Trim(), blocks);
                                if (nomestrum.Length == 1)
                                    nomestrum = "";

                                // nomevar joins nomestrum, col 10, a dash, xreplace of the block
                                // with col 11, and the type suffix. The regex then drops every
                                // character other than ASCII letters, digits, '_' and '-'.
                                // Example: an empty nomestrum, col 10 "TT" and expansion "001"
                                // give "TT-001" followed by the suffix.
                                string nomevar = CUtility.correctString(nomestrum + r.ItemArray[10].ToString().Trim() + "-" + CSAFE.xreplace(r.ItemArray[9].ToString().Trim(), r.ItemArray[11].ToString().Trim(), blocks) + CSAFE.getVarTypeSigla(r.ItemArray[8].ToString().Trim()));

                                var regexItem = new Regex("[^A-Za-z_0-9-]");
                                nomevar = regexItem.Replace(nomevar, "");

                                // With onlyPresentBlock, a row with a name of two characters or
                                // fewer, an unknown type, or a NOTCFG tag goes on only if its
                                // block is enabled and its instrument, when it has one, is enabled
                                // too. Rows outside those three cases are never filtered here.
                                if (onlyPresentBlock)
                                {
                                    if (nomevar.Length <= 2 || vartype == CSAFE.VARTYPE.NONE || CSAFE.tipoCfgVar(r.ItemArray[10].ToString().Trim()) == CSAFE.tipoCFGVAR.NOTCFG)
                                    {
                                        if (!oklList.Exists(p => p == r.ItemArray[9].ToString().Trim()))
                                            continue;

                                        if (!okgList.Exists(p => p == nomestrum) && !String.IsNullOrEmpty(nomestrum))
                                            continue;
                                    }
                                }



                                // resumName is the short visible tag used in the block tree: col
                                // 10, a dash and the expansion, cut to 14 characters.
                                string resumName = CUtility.correctString(r.ItemArray[10].ToString().Trim() + "-" + CSAFE.xreplace(r.ItemArray[9].ToString().Trim(), r.ItemArray[11].ToString().Trim(), blocks));
                                if (resumName.Length > 14)
                                    resumName = resumName.Substring(0, 14);

                                // Fallback name from col 5, with spaces turned into underscores.
                                // If that is also two characters or fewer, the row is reported and
                                // skipped; the report uses the zero-based row index i.
                                if (nomevar.Length <= 2)
                                    nomevar = r.ItemArray[5].ToString().Trim().Replace(' ', '_');

                                if (nomevar.Length <= 2)
                                {
                                    report += Configuratore.Properties.Resources.Variabilie_non_estraibile_nome + i.ToString() + "\r\n";
                                    continue;
                                }



                                // Rows whose type is unknown are reported and skipped.
                                if (vartype == CSAFE.VARTYPE.NONE)
                                {
                                    report += Configuratore.Properties.Resources.Tipo_non_trovato_riga + i.ToString() + "\r\n";
                                    continue;
                                }

                                CVariabile.EDSBVar typeSbVar = CSAFE.getSBtypefromvarType(vartype);

                                // An FV type on a BYTE or Signed_WORD device is stored as LV
                                // instead.
                                if (typeSbVar == EDSBVar.FV)
                                {
                                    if (CSAFE.getEdDevfromStr(r.ItemArray[7].ToString().Trim()) == EDDevVar.BYTE || CSAFE.getEdDevfromStr(r.ItemArray[7].ToString().Trim()) == EDDevVar.Signed_WORD)
                                        typeSbVar = EDSBVar.LV;
                                }

                                // A non-empty col 4 is always taken as the value, but only
                                // parameter types turn it into a preset. ABLSTR rows are forced to
                                // preset 1. Any configuration tag type, meaning anything other
                                // than NOTCFG, then clears the preset flag, so those variables
                                // take the non-preset path below even when they have a value.
                                double preset = 0;
                                bool isPreset = false;

                                if (r.ItemArray[4].ToString().Trim().Length > 0)
                                {
                                    preset = SimulateVal.Val(r.ItemArray[4].ToString().Trim());
                                    if (vartype == CSAFE.VARTYPE.PARAMETRI || vartype == CSAFE.VARTYPE.PARAMETRO_ANALOGICO || vartype == CSAFE.VARTYPE.PARAMETRO_DIGITALE)
                                    {
                                        isPreset = true;
                                    }
                                }
                                if (r.ItemArray[10].ToString().Trim() == "ABLSTR")
                                {
                                    preset = 1;
                                    isPreset = true;
                                }


                                CSAFE.tipoCFGVAR tipoCFG = CSAFE.tipoCfgVar(r.ItemArray[10].ToString().Trim());

                                if (tipoCFG != tipoCFGVAR.NOTCFG)
                                {
                                    isPreset = false;
                                }


                                // The suggested address is 1031 for CFGGO, 1029 for CFGREQ, and
                                // otherwise the running counter of the variable's class. The start
                                // value 1024 stays only for types other than BV, LV and FV.
                                int idStart = 1024;

                                if (tipoCFG == tipoCFGVAR.CFGGO || tipoCFG == tipoCFGVAR.CFGREQ)
                                {
                                    if (tipoCFG == tipoCFGVAR.CFGGO)
                                        idStart = 1031;
                                    if (tipoCFG == tipoCFGVAR.CFGREQ)
                                        idStart = 1029;
                                }
                                else if (typeSbVar == CVariabile.EDSBVar.BV)
                                {
                                    idStart = isPreset ? i_old_Preset_BV_val1 : i_old_Not_Preset_BV_val1;
                                }
                                else if (typeSbVar == CVariabile.EDSBVar.LV)
                                {
                                    idStart = isPreset ? i_old_Preset_LV : i_old_Not_Preset_LV;
                                }
                                else if (typeSbVar == CVariabile.EDSBVar.FV)
                                {
                                    idStart = isPreset ? i_old_Preset_FV : i_old_Not_Preset_FV;
                                }

                                // Once a preset counter reaches its threshold (1723 for BV, 5500
                                // for FV, 1424 for LV), it must lie inside the custom preset range
                                // of dev.arrVar.cMap: CO for BV, HR for LV and FV. Otherwise the
                                // row is reported as over the limit and skipped. Example: an HR
                                // range starting at 2000 with length 100 accepts counters from
                                // 2000 to 2097 only.
                                if (isPreset && (typeSbVar == CVariabile.EDSBVar.BV) && i_old_Preset_BV_val1 >= 1723)
                                {
                                    if (i_old_Preset_BV_val1 < dev.arrVar.cMap.customPresetCO_Start || i_old_Preset_BV_val1 >= dev.arrVar.cMap.customPresetCO_Start + dev.arrVar.cMap.customPresetCO_Len - 1)
                                    {
                                        report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va0 + (i + 1).ToString() + "\r\n";
                                        continue;
                                    }
                                }

                                if (isPreset && typeSbVar == EDSBVar.FV && i_old_Preset_FV >= 5500)
                                {
                                    if (i_old_Preset_FV < dev.arrVar.cMap.customPresetHR_Start || i_old_Preset_FV >= dev.arrVar.cMap.customPresetHR_Start + dev.arrVar.cMap.customPresetHR_Len - 2)
                                    {
                                        report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va0 + (i + 1).ToString() + "\r\n";
                                        continue;
                                    }
                                }

                                if (isPreset && typeSbVar == EDSBVar.LV && i_old_Preset_LV >= 1424)
                                {
                                    if (i_old_Preset_LV < dev.arrVar.cMap.customPresetHR_Start || i_old_Preset_LV >= dev.arrVar.cMap.customPresetHR_Start + dev.arrVar.cMap.customPresetHR_Len - 2)
                                    {
                                        report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va0 + (i + 1).ToString() + "\r\n";
                                        continue;
                                    }
                                }

                                // Console trace: the first two address cells, the type, the preset
                                // flag and the suggested address, followed by the address actually
                                // assigned. That last part is empty when creation failed.
                                Console.Out.Write("DB " + r.ItemArray[0].ToString() + " B " + r.ItemArray[1].ToString() + " typeSbVar " + typeSbVar.ToString() + " pr " + isPreset.ToString() + " sugg " + idStart.ToString() + " ");
                                CManager.Variabile newVar = dev.arrVar.addnewVarVirtual(typeSbVar, nomevar, dev, true, isPreset, idStart, false);
                                Console.Out.WriteLine(newVar?.lMBAddr);

                                // A null result means no address was available. The row is
                                // reported and skipped.
                                if (newVar == null)
                                {
                                    report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va + (i + 1).ToString() + "\r\n";
                                    continue;
                                }


                                // Configuration-tag variables use their fixed suggestions and
                                // leave the counters alone. For every other variable, the counter
                                // of its class jumps to the address just assigned.
                                if (tipoCFG != tipoCFGVAR.CFGGO && tipoCFG != tipoCFGVAR.CFGREQ)
                                {
                                    if (typeSbVar == EDSBVar.BV)
                                    {
                                        if (isPreset)
                                        {
                                            i_old_Preset_BV_val1 = newVar.lMBAddr;
                                        }
                                        else
                                        {
                                            i_old_Not_Preset_BV_val1 = newVar.lMBAddr;
                                        }
                                    }
                                    else if (typeSbVar == CVariabile.EDSBVar.LV)
                                    {
                                        if (isPreset)
                                        {
                                            i_old_Preset_LV = newVar.lMBAddr;
                                        }
                                        else
                                        {
                                            i_old_Not_Preset_LV = newVar.lMBAddr;
                                        }
                                    }
                                    else if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        if (isPreset)
                                        {
                                            i_old_Preset_FV = newVar.lMBAddr;
                                        }
                                        else
                                        {
                                            i_old_Not_Preset_FV = newVar.lMBAddr;
                                        }
                                    }
                                }

                                // Digital variables keep only 0 or 1, so any non-zero value such
                                // as 5 or -1 becomes 1.
                                if (newVar.isDigital())
                                {
                                    newVar.fPreset = preset != 0 ? 1 : 0;
                                }
                                else
                                {
                                    newVar.fPreset = preset;
                                }

                                // addnewVarVirtual may give a duplicate name a different tag. The
                                // change is reported, and nomevar follows the real tag so the
                                // block entries below point at the right variable.
                                if (newVar.sTag != nomevar)
                                {
                                    report += Configuratore.Properties.Resources.Variabilie_duplicata + nomevar + Configuratore.Properties.Resources._rinominata + newVar.sTag + "\r\n";
                                }
                                nomevar = newVar.sTag;
                                // Unit: an empty value becomes a single space, then it is cut to 6
                                // characters and any quotes are stripped.
                                newVar.sUmis = CUtility.correctString(r.ItemArray[12].ToString().Trim());

                                if (string.IsNullOrEmpty(newVar.sUmis))
                                    newVar.sUmis = " ";

                                if (newVar.sUmis.Length > 6)
                                    newVar.sUmis = newVar.sUmis.Substring(0, 6);


                                var regex = new Regex("[\"']");

                                newVar.sUmis = regex.Replace(newVar.sUmis, "");

                                // Per-language columns step by three: description at 24+3k, state
                                // texts at 25+3k and notes at 26+3k, where k is the language
                                // offset. Example: k = 2 reads cols 30, 31 and 32.
                                newVar.sNoteAgg = CUtility.correctString(r.ItemArray[26 + idLanguage * 3].ToString().Trim());
                                newVar.sNoteAggBis = CUtility.correctString(r.ItemArray[26 + idLanguage2 * 3].ToString().Trim());

                                newVar.sDescrizione = CUtility.correctString(r.ItemArray[24 + idLanguage * 3].ToString().Trim());

                                if (string.IsNullOrEmpty(newVar.sDescrizione))
                                    newVar.sDescrizione = " ";

                                // Descriptions are cut to 20 characters. For the first language
                                // the cut happens before quotes are removed and for the second
                                // after, so the first can end up shorter than 20 when the kept
                                // part contained quotes.
                                if (newVar.sDescrizione.Length > 20)
                                    newVar.sDescrizione = newVar.sDescrizione.Substring(0, 20);


                                newVar.sDescrizione = regex.Replace(newVar.sDescrizione, "");

                                newVar.sDescrizioneBis = CUtility.correctString(r.ItemArray[24 + idLanguage2 * 3].ToString().Trim());

                                if (string.IsNullOrEmpty(newVar.sDescrizioneBis))
                                    newVar.sDescrizioneBis = " ";

                                newVar.sDescrizioneBis = regex.Replace(newVar.sDescrizioneBis, "");

                                if (newVar.sDescrizioneBis.Length > 20)
                                    newVar.sDescrizioneBis = newVar.sDescrizioneBis.Substring(0, 20);

                                newVar.psParam.ED.pnEdDatiDEV = CSAFE.getEdDevfromStr(r.ItemArray[7].ToString().Trim());





                                // For LV or BV storage with state text in either language,
                                // setValL1xls and setValL2xls parse the texts into discreteVal. BV
                                // copies the texts for values 0 and 1 into the state descriptions;
                                // LV instead marks the variable as discrete with discreteType 1.
                                if ((newVar.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.LV || newVar.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV))
                                {
                                    if (r.ItemArray[25 + idLanguage * 3].ToString().Trim().Length > 0 || r.ItemArray[25 + idLanguage2 * 3].ToString().Trim().Length > 0)
                                    {
                                        newVar.psParam.ED.setValL1xls(CUtility.correctString(r.ItemArray[25 + idLanguage * 3].ToString().Trim()));
                                        newVar.psParam.ED.setValL2xls(CUtility.correctString(r.ItemArray[25 + idLanguage2 * 3].ToString().Trim()));
                                        if (newVar.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV)
                                        {
                                            if (newVar.psParam.ED.discreteVal.Exists(p => p.value == 0))
                                            {
                                                newVar.sDescStato0 = newVar.psParam.ED.discreteVal.Find(p => p.value == 0).desc;
                                                newVar.sDescStato0Bis = newVar.psParam.ED.discreteVal.Find(p => p.value == 0).descBis;
                                            }

                                            if (newVar.psParam.ED.discreteVal.Exists(p => p.value == 1))
                                            {
                                                newVar.sDescStato1 = newVar.psParam.ED.discreteVal.Find(p => p.value == 1).desc;
                                                newVar.sDescStato1Bis = newVar.psParam.ED.discreteVal.Find(p => p.value == 1).descBis;
                                            }
                                        }
                                        else
                                        {
                                            newVar.psParam.ED.discreteType = 1;
                                        }


                                    }
                                }


                                // History slot 0 stores instant values when col 16 is positive,
                                // with the interval converted by SecFreqStoretoCode. Slots 1, 2
                                // and 3 store minimum, average and maximum when both their
                                // sampling column (17, 19, 21) and interval column (18, 20, 22)
                                // are positive. Every slot keeps three weeks, and stores FLOAT for
                                // FV or LNG otherwise.
                                if ((int)SimulateVal.Val(r.ItemArray[16].ToString().Trim()) > 0)
                                {
                                    newVar.psHist[0].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(r.ItemArray[16].ToString().Trim()));
                                    newVar.psHist[0].plDurata = CVariabile.EDurStor.WEEK3;
                                    newVar.psHist[0].enabled = true;
                                    newVar.psHist[0].type = CVariabile.EHistType.IST;

                                    if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        newVar.psHist[0].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    }
                                    else
                                    {
                                        newVar.psHist[0].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                    }
                                }


                                if ((int)SimulateVal.Val(r.ItemArray[17].ToString().Trim()) > 0 && (int)SimulateVal.Val(r.ItemArray[18].ToString().Trim()) > 0)
                                {
                                    newVar.psHist[1].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(r.ItemArray[18].ToString().Trim()));
                                    newVar.psHist[1].plTimeSampling = (int)SimulateVal.Val(r.ItemArray[17].ToString().Trim());
                                    newVar.psHist[1].enabled = true;
                                    newVar.psHist[1].type = CVariabile.EHistType.MIN;
                                    newVar.psHist[1].plDurata = CVariabile.EDurStor.WEEK3;

                                    if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        newVar.psHist[1].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    }
                                    else
                                    {
                                        newVar.psHist[1].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                    }

                                }

                                if ((int)SimulateVal.Val(r.ItemArray[19].ToString().Trim()) > 0 && (int)SimulateVal.Val(r.ItemArray[20].ToString().Trim()) > 0)
                                {
                                    newVar.psHist[2].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(r.ItemArray[20].ToString().Trim()));
                                    newVar.psHist[2].plTimeSampling = (int)SimulateVal.Val(r.ItemArray[19].ToString().Trim());
                                    newVar.psHist[2].enabled = true;
                                    newVar.psHist[2].type = CVariabile.EHistType.MED;
                                    newVar.psHist[2].plDurata = CVariabile.EDurStor.WEEK3;

                                    if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        newVar.psHist[2].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    }
                                    else
                                    {
                                        newVar.psHist[2].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                    }
                                }


                                if ((int)SimulateVal.Val(r.ItemArray[21].ToString().Trim()) > 0 && (int)SimulateVal.Val(r.ItemArray[22].ToString().Trim()) > 0)
                                {
                                    newVar.psHist[3].plTimeIntervalStore = CVariabile.PSHist.SecFreqStoretoCode((int)SimulateVal.Val(r.ItemArray[22].ToString().Trim()));
                                    newVar.psHist[3].plTimeSampling = (int)SimulateVal.Val(r.ItemArray[21].ToString().Trim());
                                    newVar.psHist[3].enabled = true;
                                    newVar.psHist[3].type = CVariabile.EHistType.MAX;
                                    newVar.psHist[3].plDurata = CVariabile.EDurStor.WEEK3;

                                    if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        newVar.psHist[3].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                    }
                                    else
                                    {
                                        newVar.psHist[3].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                    }
                                }




                                // Alarms and warnings both trip and reset after 1, and warnings
                                // also get priority 1.
                                if ((vartype == VARTYPE.ALLARME) || (vartype == VARTYPE.WARNING))
                                {
                                    newVar.bAllarme = true;
                                    newVar.psParamAlm.plRitardoAlmA = 1;
                                    newVar.psParamAlm.plRitardoAlmR = 1;

                                    if (vartype == VARTYPE.WARNING)
                                    {
                                        newVar.psParamAlm.ALMPRIORITY = 1;
                                    }

                                }


                                // Presets and parameter types are HMI-writable unless they carry a
                                // configuration tag other than CFGREQ. This flag decides below
                                // whether a _W copy is made.
                                if ((isPreset || vartype == VARTYPE.PARAMETRO_DIGITALE || vartype == VARTYPE.PARAMETRO_ANALOGICO || vartype == VARTYPE.PARAMETRI) &&
                                    (tipoCFG == tipoCFGVAR.NOTCFG || tipoCFG == tipoCFGVAR.CFGREQ))
                                {
                                    newVar.bWriteableHMI = true;
                                }
                                else
                                {
                                    newVar.bWriteableHMI = false;
                                }


                                // Col 15 is the authorisation level. A negative level removes
                                // write access from the _W copy or omits it, and a level below -1
                                // keeps the variable out of the block tree.
                                newVar.AuthLevel = (int)SimulateVal.Val(r.ItemArray[15].ToString().Trim());

                                // Non-preset variables are read through device_in_extern3, or
                                // through device_in_extern1 for CFGGO/CFGREQ, which also puts them
                                // in the debug table (CFGREQ together with its _W). Tags starting
                                // with XI-004 go into the debug table with their _W. PadRight(6)
                                // lets tags shorter than six characters be compared without
                                // Substring throwing.
                                if (!isPreset)
                                {
                                    if (tipoCFG != tipoCFGVAR.CFGGO && tipoCFG != tipoCFGVAR.CFGREQ)
                                    {
                                        CSAFE.addVarTra(bDirectS7, dev.arrVar, newVar, device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, false, false, CSAFE.vartypetopriority(vartype));

                                        if (newVar.sTag.PadRight(6).Substring(0, 6) == "XI-004")
                                        {
                                            CSAFE.addToDebugTable(ref dev.blocks, newVar.sTag);
                                            CSAFE.addToDebugTable(ref dev.blocks, newVar.sTag + "_W");
                                        }

                                    }
                                    else
                                    {
                                        CSAFE.addVarTra(bDirectS7, dev.arrVar, newVar, device_in_extern1, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, false, false, CSAFE.vartypetopriority(vartype));
                                        CSAFE.addToDebugTable(ref dev.blocks, newVar.sTag);

                                        if (tipoCFG == tipoCFGVAR.CFGREQ)
                                        {
                                            CSAFE.addToDebugTable(ref dev.blocks, newVar.sTag + "_W");
                                        }
                                    }

                                    // For the SW row with col 11 X002, the variable becomes
                                    // read-only and addVarTraRAWWrite adds an entry for 65006 on
                                    // device_in_extern3, using the row's first two address cells.
                                    if (r.ItemArray[10].ToString().Trim() == "SW" && r.ItemArray[11].ToString().Trim() == "X002")
                                    {
                                        newVar.bWriteableHMI = false;
                                        CSAFE.addVarTraRAWWrite(device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), 65006, 1, true);

                                    }

                                    // A writable variable gets a _W clone for the write direction,
                                    // and the original then becomes read-only.
                                    if (newVar.bWriteableHMI)
                                    {
                                        CManager.Variabile cloneNewVar = newVar.clone(dev);
                                        cloneNewVar.sTag = cloneNewVar.sTag + "_W";

                                        // Outside CFGREQ, the non-preset counter moves past the
                                        // clone's slot: by 1 for BV and by 2 for LV or FV. An
                                        // XI-004 clone sits at the fixed address 1792 + 448 = 2240
                                        // and is not HMI-writable. Any other clone takes the next
                                        // unused non-preset address, searching from the address it
                                        // inherited.
                                        if (tipoCFG != tipoCFGVAR.CFGREQ)
                                        {
                                            if (typeSbVar == EDSBVar.BV)
                                            {
                                                i_old_Not_Preset_BV_val1++;
                                            }
                                            else if (typeSbVar == CVariabile.EDSBVar.LV)
                                            {
                                                i_old_Not_Preset_LV = i_old_Not_Preset_LV + 2;
                                            }
                                            else if (typeSbVar == CVariabile.EDSBVar.FV)
                                            {
                                                i_old_Not_Preset_FV = i_old_Not_Preset_FV + 2;
                                            }

                                            if ((cloneNewVar.sTag.PadRight(6).Substring(0, 6) == "XI-004"))
                                            {
                                                cloneNewVar.lMBAddr = 1792 + 448;
                                                cloneNewVar.bWriteableHMI = false;
                                                dev.arrVar.Add(cloneNewVar);
                                                CSAFE.addVarTra(bDirectS7, dev.arrVar, cloneNewVar, device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, true, true, 3);
                                            }
                                            else
                                            {
                                                cloneNewVar.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(newVar.varTypeLogic, newVar.psParam.ED.pnEdDatiStarbox), cloneNewVar.lMBAddr, dev);

                                                dev.arrVar.Add(cloneNewVar);
                                                CSAFE.addVarTra(bDirectS7, dev.arrVar, cloneNewVar, device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, true, false, 3);
                                            }
                                            newVar.bWriteableHMI = false;
                                        }
                                        else
                                        {
                                            // CFGREQ clones go to device_in_extern1 and leave the
                                            // counters alone.
                                            cloneNewVar.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(newVar.varTypeLogic, newVar.psParam.ED.pnEdDatiStarbox), cloneNewVar.lMBAddr, dev);

                                            dev.arrVar.Add(cloneNewVar);
                                            newVar.bWriteableHMI = false;
                                            CSAFE.addVarTra(bDirectS7, dev.arrVar, cloneNewVar, device_in_extern1, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, true, true, 3);
                                        }

                                        // A negative authorisation level keeps the _W clone but
                                        // removes its HMI write access.
                                        if (newVar.AuthLevel < 0)
                                        {
                                            cloneNewVar.bWriteableHMI = false;
                                        }

                                        // COIL is turned into BYTE on the clone only after
                                        // addVarTra has been called with it.
                                        if (cloneNewVar.psParam.ED.pnEdDatiDEV == EDDevVar.COIL)
                                        {
                                            cloneNewVar.psParam.ED.pnEdDatiDEV = EDDevVar.BYTE;
                                        }
                                    }


                                }
                                else
                                {
                                    // Preset path: one row produces three variables. newVar is
                                    // renamed CFG_<tag>, cloneNewVar becomes <tag>_W for HMI
                                    // writes, and cloneNewVar2 keeps <tag> and is read-only. The
                                    // clones start from the non-preset counter, which steps by 2
                                    // for BV and by 4 for LV or FV. Example with an LV counter of
                                    // 2242: the clones are suggested 2242 and 2244 and the counter
                                    // becomes 2246, then each clone moves to the next unused
                                    // address.
                                    CManager.Variabile cloneNewVar = newVar.clone(dev);
                                    CManager.Variabile cloneNewVar2 = newVar.clone(dev);

                                    if (typeSbVar == EDSBVar.BV)
                                    {
                                        cloneNewVar.lMBAddr = i_old_Not_Preset_BV_val1;
                                        cloneNewVar2.lMBAddr = i_old_Not_Preset_BV_val1 + 2;
                                        i_old_Not_Preset_BV_val1 = i_old_Not_Preset_BV_val1 + 2;
                                    }
                                    else if (typeSbVar == CVariabile.EDSBVar.LV)
                                    {
                                        cloneNewVar.lMBAddr = i_old_Not_Preset_LV;
                                        cloneNewVar2.lMBAddr = i_old_Not_Preset_LV + 2;
                                        i_old_Not_Preset_LV = i_old_Not_Preset_LV + 4;
                                    }
                                    else if (typeSbVar == CVariabile.EDSBVar.FV)
                                    {
                                        cloneNewVar.lMBAddr = i_old_Not_Preset_FV;
                                        cloneNewVar2.lMBAddr = i_old_Not_Preset_FV + 2;
                                        i_old_Not_Preset_FV = i_old_Not_Preset_FV + 4;
                                    }

                                    cloneNewVar.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(newVar.varTypeLogic, newVar.psParam.ED.pnEdDatiStarbox), cloneNewVar.lMBAddr, dev);
                                    cloneNewVar.sTag = cloneNewVar.sTag + "_W";
                                    newVar.sTag = "CFG_" + newVar.sTag;
                                    newVar.bWriteableHMI = false;
                                    cloneNewVar2.bWriteableHMI = false;

                                    // The _W clone is added to dev.arrVar only for authorisation
                                    // level 0 or higher.
                                    if (newVar.AuthLevel >= 0)
                                    {
                                        dev.arrVar.Add(cloneNewVar);
                                    }

                                    cloneNewVar2.lMBAddr = dev.arrVar.GetNext_Unused_MBAddrUnPresettable(CMappatore.LogicTypetoArea(newVar.varTypeLogic, newVar.psParam.ED.pnEdDatiStarbox), cloneNewVar2.lMBAddr, dev);

                                    dev.arrVar.Add(cloneNewVar2);

                                    // After this swap, newVar is the read-only <tag> clone and
                                    // cloneNewVar2 is the CFG_ variable. The CFG_ variable goes to
                                    // the configuration-write device, the <tag> clone to ordinary
                                    // reads with its type priority, and the _W clone to ordinary
                                    // writes.
                                    var temp = cloneNewVar2;
                                    cloneNewVar2 = newVar;
                                    newVar = temp;

                                    CSAFE.addVarTra(bDirectS7, dev.arrVar, cloneNewVar2, device_in_extern, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, true, false, 3);
                                    CSAFE.addVarTra(bDirectS7, dev.arrVar, newVar, device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, false, false, CSAFE.vartypetopriority(vartype));

                                    if (newVar.AuthLevel >= 0)
                                    {
                                        CSAFE.addVarTra(bDirectS7, dev.arrVar, cloneNewVar, device_in_extern3, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, true, false, 3);

                                        if (cloneNewVar.psParam.ED.pnEdDatiDEV == EDDevVar.COIL)
                                        {
                                            cloneNewVar.psParam.ED.pnEdDatiDEV = EDDevVar.BYTE;
                                        }
                                    }

                                    if (cloneNewVar2.psParam.ED.pnEdDatiDEV == EDDevVar.COIL)
                                    {
                                        cloneNewVar2.psParam.ED.pnEdDatiDEV = EDDevVar.BYTE;
                                    }
                                }

                                // Configuration tags are also connected to the configuration read
                                // and write devices through addVarTraCfg, using newVar as it
                                // stands after the branches above.
                                if (tipoCFG != tipoCFGVAR.NOTCFG)
                                {
                                    CSAFE.addVarTraCfg(ref dev.blocks, tipoCFG, dev.arrVar, newVar, device_in_extern2, device_in_extern, (int)SimulateVal.Val(r.ItemArray[0].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[1].ToString().Trim()), (int)SimulateVal.Val(r.ItemArray[2].ToString().Trim()), dev, 3);
                                }


                                if (newVar.psParam.ED.pnEdDatiDEV == CVariabile.EDDevVar.COIL)
                                {
                                    newVar.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.BYTE;
                                }

                                // Tree placement uses the block from col 9, created if missing,
                                // and a type sub-block named from col 8.
                                var block = dev.blocks.Find(par => par.nome == r.ItemArray[9].ToString().Trim());

                                if (block == null)
                                {
                                    block = new CBlocks.cBlock(r.ItemArray[9].ToString().Trim(), 0);
                                    dev.blocks.Add(block);
                                }

                                var subblock = block.subBlocks.Find(par => par.nome == CSAFE.vartypeStrTovarTipo(r.ItemArray[8].ToString().Trim()));

                                if (subblock == null)
                                {
                                    subblock = new CBlocks.cBlock(CSAFE.vartypeStrTovarTipo(r.ItemArray[8].ToString().Trim()), 0);
                                    block.subBlocks.Add(subblock);
                                }

                                bool IsHMI;

                                // Only levels -1 and above appear in the tree, and PREBLK/PRESTR
                                // rows never do. CFGREQ/CFGGO rows skip the normal entries but can
                                // still be listed under parameters.
                                if (newVar.AuthLevel >= -1 && tipoCFG != tipoCFGVAR.PREBLK && tipoCFG != tipoCFGVAR.PRESTR)
                                {
                                    CBlocks.varBlock.FunzioneVar funzioneVar = CSAFE.getFunzioneVarfromString(r.ItemArray[8].ToString().Trim(), r.ItemArray[10].ToString().Trim(), out IsHMI);

                                    if (!(r.ItemArray[10].ToString().Trim() == "CFGREQ" || r.ItemArray[10].ToString().Trim() == "CFGGO"))
                                    {
                                        // Non-HMI alarms go to the block's alarm sub-block and
                                        // non-HMI warnings to its warning sub-block, while HMI
                                        // ones are listed directly on the block. In both cases the
                                        // check for an existing entry looks at block.subVars.
                                        if (vartype == VARTYPE.ALLARME || vartype == VARTYPE.WARNING)
                                        {
                                            if (!IsHMI)
                                            {
                                                if (vartype == VARTYPE.ALLARME)
                                                {
                                                    warining_block = block.subBlocks.Find(par => par.nome == "alarm");

                                                    if (warining_block == null)
                                                    {
                                                        warining_block = new CBlocks.cBlock("alarm", 0);
                                                        block.subBlocks.Add(warining_block);
                                                    }
                                                }
                                                else
                                                {
                                                    warining_block = block.subBlocks.Find(par => par.nome == "warning");

                                                    if (warining_block == null)
                                                    {
                                                        warining_block = new CBlocks.cBlock("warning", 0);
                                                        block.subBlocks.Add(warining_block);
                                                    }
                                                }

                                                varBlock newVarBlock = block.subVars.Find(par => par.psvarName == nomevar);
                                                if (newVarBlock == null)
                                                {
                                                    newVarBlock = new varBlock(nomevar, funzioneVar);
                                                    newVarBlock.tagvis = resumName;
                                                    warining_block.subVars.Add(newVarBlock);
                                                }
                                            }
                                            else
                                            {
                                                varBlock newVarBlock = block.subVars.Find(par => par.psvarName == nomevar);
                                                if (newVarBlock == null)
                                                {
                                                    newVarBlock = new varBlock(nomevar, funzioneVar);
                                                    newVarBlock.tagvis = resumName;
                                                    block.subVars.Add(newVarBlock);
                                                }
                                            }
                                        }
                                        else if (!IsHMI)
                                        {
                                            // Other non-HMI variables go into their type
                                            // sub-block, except parameters, which are placed under
                                            // an instrument in the step below.
                                            if (subblock.nome != CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI))
                                            {
                                                varBlock newVarBlock = subblock.subVars.Find(par => par.psvarName == nomevar);
                                                if (newVarBlock == null)
                                                {
                                                    newVarBlock = new varBlock(nomevar, funzioneVar);
                                                    newVarBlock.tagvis = resumName;
                                                    subblock.subVars.Add(newVarBlock);
                                                }
                                            }
                                        }
                                        else
                                        {
                                            varBlock newVarBlock = block.subVars.Find(par => par.psvarName == nomevar);
                                            if (newVarBlock == null)
                                            {
                                                newVarBlock = new varBlock(nomevar, funzioneVar);
                                                newVarBlock.tagvis = resumName;
                                                block.subVars.Add(newVarBlock);
                                            }
                                        }
                                    }

                                    // Parameters hang under PARAMETRI, then under an instrument
                                    // sub-block named nomestrum whose descriptions are set to that
                                    // name. A row without an instrument goes to ALTRI instead,
                                    // with description Other and order 999.
                                    if (CSAFE.vartypeStrTovarTipo(r.ItemArray[8].ToString().Trim()) == CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI))
                                    {
                                        var block3 = block.subBlocks.Find(par => par.nome == CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI));
                                        if (block3 == null)
                                        {
                                            block3 = new CBlocks.cBlock(CSAFE.getStrfromvartipo(CSAFE.VARTYPE.PARAMETRI), 0);
                                            block.subBlocks.Add(block3);
                                        }


                                        CBlocks.cBlock block2;
                                        if (!String.IsNullOrEmpty(nomestrum))
                                        {
                                            block2 = block3.subBlocks.Find(par => par.nome == nomestrum);
                                            if (block2 == null)
                                            {
                                                block2 = new CBlocks.cBlock(nomestrum, 0);
                                                block2.descrizioneL1 = nomestrum;
                                                block2.descrizioneL2 = nomestrum;
                                                block3.subBlocks.Add(block2);
                                            }
                                        }
                                        else
                                        {
                                            nomestrum = "ALTRI";
                                            block2 = block3.subBlocks.Find(par => par.nome == nomestrum);
                                            if (block2 == null)
                                            {
                                                block2 = new CBlocks.cBlock(nomestrum, 0);
                                                block2.descrizioneL1 = "Other";
                                                block2.ordine = 999;
                                                block3.subBlocks.Add(block2);
                                            }
                                        }

                                        var varParam = block2.subVars.Find(par => par.psvarName == nomevar);
                                        if (varParam == null)
                                        {
                                            varParam = new varBlock(nomevar, funzioneVar);
                                            varParam.tagvis = resumName;
                                            block2.subVars.Add(varParam);
                                        }

                                    }
                                }


                            }
                            catch (Exception ex)
                            {
                                // An exception is logged and the rest of the row is dropped; any
                                // variables already created for it remain.
                                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                            }




                        }
                    }

                    i++;
                }

                // Blocks left without content are removed before the kept tags are listed again.
                CBlocks.cBlock.removeIfEmpty(dev.arrVar, ref dev.blocks);

                try
                {
                    // Kept Modbus tags are listed in GENERALE: analog inputs under INPUT ANALOGICO
                    // and everything else under INPUT DIGITALE, skipping names already present.
                    // Without a GENERALE block the null-conditional lookups leave block5 null, and
                    // nothing is added.
                    var block9 = dev.blocks.Find(par => par.nome == "GENERALE");


                    foreach (var item in variableKeeped)
                    {
                        CBlocks.cBlock block5;
                        if (item.Item3 == CBlocks.varBlock.FunzioneVar.analog_input)
                        {
                            block5 = block9?.subBlocks.Find(par => par.nome == CSAFE.vartypeStrTovarTipo("INPUT ANALOGICO"));
                        }
                        else if (item.Item3 == CBlocks.varBlock.FunzioneVar.digital_input)
                        {
                            block5 = block9?.subBlocks.Find(par => par.nome == CSAFE.vartypeStrTovarTipo("INPUT DIGITALE"));
                        }
                        else
                        {
                            block5 = block9?.subBlocks.Find(par => par.nome == CSAFE.vartypeStrTovarTipo("INPUT DIGITALE"));
                        }


                        if (block5 != null && !block5.subVars.Exists(p => p.psvarName == item.Item2))
                        {
                            varBlock newVarBlock = new varBlock(item.Item2, item.Item3);
                            newVarBlock.tagvis = item.Item2;
                            block5.subVars.Add(newVarBlock);
                        }
                    }
                }
                catch
                {

                }

                // TSUNIX_LOCAL is requested at 0x4B7E and DELTADAY_LOCAL at 0x4B80, two apart. A
                // null result or any other address is reported instead of being connected. Both
                // variables go to device_in_extern3 at the DB and byte confirmed in the dialog.
                if (timestam)
                {
                    var VarTime = dev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.LV, "TSUNIX_LOCAL", dev, false, 0x4B7E, false);

                    if (VarTime == null || VarTime.lMBAddr != 0x4B7E)
                    {
                        report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va + "TIMESTAMP_LOCAL\r\n";
                    }
                    else
                    {
                        VarTime.sUmis = "s";
                        // The timestamp is read as a word-swapped double word, in seconds.
                        VarTime.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.DWORD_word_swap;
                        CSAFE.addVarTra(bDirectS7, dev.arrVar, VarTime, device_in_extern3, DBTimestamp, byteTimestamp, 0, dev, true, false, 1);
                    }
                }

                if (delta)
                {
                    var Var1 = dev.arrVar.addnewVarVirtual(CVariabile.EDSBVar.LV, "DELTADAY_LOCAL", dev, false, 0x4B80, false);

                    if (Var1 == null || Var1.lMBAddr != 0x4B80)
                    {
                        report += Configuratore.Properties.Resources.Raggiunto_numero_massimo_di_va + "DELTADAY_LOCAL\r\n";
                    }
                    else
                    {
                        Var1.sUmis = "min";
                        // The delta is read as a signed word, in minutes.
                        Var1.psParam.ED.pnEdDatiDEV = CVariabile.EDDevVar.Signed_WORD;
                        CSAFE.addVarTra(bDirectS7, dev.arrVar, Var1, device_in_extern3, DBDelta, byteDelta, 0, dev, true, false, 1);
                    }
                }

                // In each CFG_MERGE block, the two clock variables are appended to the first DBG
                // sub-block if they exist, each with order count + 1.
                if (dev.blocks != null)
                {
                    for (int j = 0; j < dev.blocks.Count; j++)
                    {
                        if (dev.blocks[j] != null && dev.blocks[j].subBlocks != null && dev.blocks[j].nome == "CFG_MERGE")
                        {
                            for (int k = 0; k < dev.blocks[j].subBlocks.Count; k++)
                            {
                                if (dev.blocks[j].subBlocks[k] != null && dev.blocks[j].subBlocks[k].nome == "DBG")
                                {
                                    if (dev.arrVar.existVarName("TSUNIX_LOCAL"))
                                        dev.blocks[j].subBlocks[k].subVars.Add(new CBlocks.varBlock("TSUNIX_LOCAL", dev.blocks[j].subBlocks[k].subVars.Count + 1));
                                    if (dev.arrVar.existVarName("DELTADAY_LOCAL"))
                                        dev.blocks[j].subBlocks[k].subVars.Add(new CBlocks.varBlock("DELTADAY_LOCAL", dev.blocks[j].subBlocks[k].subVars.Count + 1));
                                    break;
                                }
                            }
                        }
                    }
                }

                // The report collected so far is shown once and logged.
                if (report.Length > 0)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Attenzione_alcune_variabili_no);
                    Logger.Log(MethodBase.GetCurrentMethod(), report);
                }

                try
                {
                    varDataTable.Clear();
                    varDataTable.Dispose();
                    // Sheet VARESTESE renames and re-describes existing variables. Col 0 is the
                    // current name and col 1 the new name; per language, 2+3k is the description,
                    // 3+3k the state texts and 4+3k the notes. The whole sheet sits in one try, so
                    // an exception silently ends the rest of the sheet.
                    varDataTable = GetFileStream(filesh, "VARESTESE", out unexpectedError);
                    if (unexpectedError) return false;
                    i = 0;
                    report = string.Empty;

                    foreach (DataRow r in varDataTable.Rows)
                    {
                        if (i > 0 && r.ItemArray.Length > 7)
                        {

                            // Rows naming a variable that does not exist are skipped; i is
                            // advanced before continue so the row count stays right.
                            var dare = dev.arrVar.retExistVarName(r.ItemArray[0].ToString().Trim());
                            if (dare == null)
                            {
                                i++;
                                continue;
                            }
                            string name = r.ItemArray[1].ToString().Trim();

                            // The new name keeps only ASCII letters and digits, so "PT 101-A"
                            // becomes "PT101A". The rename happens only when the result is
                            // non-empty and not already taken. changeName also receives the
                            // networks and blocks, and replaceTag_vis is called with both the
                            // stripped and the raw name.
                            var regexItem = new Regex("[^A-Za-z0-9]");
                            name = regexItem.Replace(name, "");

                            if (name.Length > 0 && !dev.arrVar.existVarName(name))
                            {
                                dev.arrVar.changeName(dare, name, dev.pcolRetiExt, dev.blocks, dev);
                                CBlocks.cBlock.replaceTag_vis(name, r.ItemArray[1].ToString().Trim(), dev.blocks);
                            }

                            // Descriptions and notes are overwritten even when their cells are
                            // empty.
                            dare.sDescrizione = CUtility.correctString(r.ItemArray[2 + idLanguage * 3].ToString().Trim());
                            dare.sDescrizioneBis = CUtility.correctString(r.ItemArray[2 + idLanguage2 * 3].ToString().Trim());

                            if (r.ItemArray[3 + idLanguage * 3].ToString().Trim().Length > 0 || r.ItemArray[3 + idLanguage2 * 3].ToString().Trim().Length > 0)
                            {
                                dare.psParam.ED.setValL1xls(CUtility.correctString(r.ItemArray[3 + idLanguage * 3].ToString().Trim()));
                                dare.psParam.ED.setValL2xls(CUtility.correctString(r.ItemArray[3 + idLanguage2 * 3].ToString().Trim()));

                                if (dare.psParam.ED.pnEdDatiStarbox == CVariabile.EDSBVar.BV)
                                {
                                    if (dare.psParam.ED.discreteVal.Exists(p => p.value == 0))
                                    {
                                        dare.sDescStato0 = dare.psParam.ED.discreteVal.Find(p => p.value == 0).desc;
                                        dare.sDescStato0Bis = dare.psParam.ED.discreteVal.Find(p => p.value == 0).descBis;
                                    }

                                    if (dare.psParam.ED.discreteVal.Exists(p => p.value == 1))
                                    {
                                        dare.sDescStato1 = dare.psParam.ED.discreteVal.Find(p => p.value == 1).desc;
                                        dare.sDescStato1Bis = dare.psParam.ED.discreteVal.Find(p => p.value == 1).descBis;
                                    }

                                }
                                else
                                {
                                    dare.psParam.ED.discreteType = 1;
                                }
                            }

                            dare.sNoteAgg = CUtility.correctString(r.ItemArray[4 + idLanguage * 3].ToString().Trim());
                            dare.sNoteAggBis = CUtility.correctString(r.ItemArray[4 + idLanguage2 * 3].ToString().Trim());
                        }

                        i++;
                    }
                }
                catch
                {

                }

                varDataTable.Clear();
                varDataTable.Dispose();
                // Sheet TESTI holds button labels. In header row 0, fewer than four cells or an
                // empty col 3 lowers both language offsets by one, which moves every text column 2
                // + offset one column to the left.
                varDataTable = GetFileStream(filesh, "TESTI", out unexpectedError);
                if (unexpectedError) return false;
                i = 0;
                report = string.Empty;


                // Maximum label length, taken from col 1 when a row has at least four cells, with
                // 0 falling back to 45. The value is not reset, so it carries over to later rows
                // with fewer cells.
                int var_len_button = 45;

                foreach (DataRow r in varDataTable.Rows)
                {
                    if (i > 0)
                    {

                        if (r.ItemArray.Length > 1 && r.ItemArray[0].ToString().Trim().Length > 0 && r.ItemArray[2 + idLanguage].ToString().Trim().Length > 0 && r.ItemArray[2 + idLanguage2].ToString().Trim().Length > 0)
                        {
                            try
                            {
                                if (r.ItemArray.Length >= 4)
                                {
                                    var_len_button = (int)SimulateVal.Val(r.ItemArray[1].ToString());
                                }

                                if (var_len_button == 0)
                                    var_len_button = 45;

                                // Labels live in a LABEL-type button block with order 99. Each row
                                // adds a sub-block named from col 0 if it is missing, with both
                                // texts cut to the length limit and then passed to
                                // replaceblockDesc under that name.
                                var block = dev.blocks.Find(par => par.nome == "button");

                                if (block == null)
                                {
                                    block = new CBlocks.cBlock("button", 0);
                                    block.tipo = CBlocks.cBlock.LABEL;
                                    block.ordine = 99;
                                    dev.blocks.Add(block);
                                }


                                var block2 = block.subBlocks.Find(par => par.nome == r.ItemArray[0].ToString().Trim());

                                if (block2 == null)
                                {
                                    block2 = new CBlocks.cBlock(r.ItemArray[0].ToString().Trim(), 0);
                                    block.subBlocks.Add(block2);
                                    block2.tipo = CBlocks.cBlock.LABEL;
                                    block2.descrizioneL1 = r.ItemArray[2 + idLanguage].ToString().Trim();
                                    block2.descrizioneL2 = r.ItemArray[2 + idLanguage2].ToString().Trim();

                                    if (var_len_button > 0 && block2.descrizioneL1.Length > var_len_button)
                                        block2.descrizioneL1 = block2.descrizioneL1.Substring(0, var_len_button);

                                    if (var_len_button > 0 && block2.descrizioneL2.Length > var_len_button)
                                        block2.descrizioneL2 = block2.descrizioneL2.Substring(0, var_len_button);

                                    CSAFE.replaceblockDesc(dev.blocks, block2.nome, block2.descrizioneL1, block2.descrizioneL2);
                                }
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(MethodBase.GetCurrentMethod(), ex);
                            }
                        }
                    }
                    else if (r.ItemArray.Length < 4)
                    {
                        idLanguage--;
                        idLanguage2--;
                    }
                    else if (String.IsNullOrEmpty(r.ItemArray[3].ToString().Trim()))
                    {
                        idLanguage--;
                        idLanguage2--;
                    }

                    i++;
                }

                varDataTable.Clear();
                varDataTable.Dispose();


                // Size adjustment on non-Modbus networks: in frames whose peTipoTrama has bits 1
                // and 4 both set, a CFG_..._R variable that ends past pnNumDati is narrowed. End =
                // byteoffs + bitoffs/8 + numByteEDExtDev; an overflow of 3 gives BYTE and an
                // overflow of 2 gives WORD_byte_swap. Example: offset 10, 4 bytes and pnNumDati 11
                // give 14 - 11 = 3, so BYTE.
                foreach (var r1 in dev.pcolRetiExt)
                {
                    if (!r1.isModbusLike())
                    {
                        foreach (var r2 in r1.pcolExtDev)
                        {
                            foreach (var r3 in r2.pcolTrame)
                            {
                                if ((r3.peTipoTrama & 5L) == 5L)
                                {
                                    foreach (varExt cVar in r3.pcolTV)
                                    {
                                        long newVarbyte = 0;
                                        try
                                        {
                                            var vVar = dev.arrVar.FirstOrDefault(p => p.sTag == cVar.psvarName);

                                            if (vVar != null)
                                            {
                                                newVarbyte = cVar.byteoffs + cVar.bitoffs / 8 + vVar.numByteEDExtDev();

                                                if (newVarbyte > r3.pnNumDati && vVar.sTag.StartsWith("CFG_") && vVar.sTag.EndsWith("_R"))
                                                {
                                                    if (newVarbyte - r3.pnNumDati == 3)
                                                    {
                                                        vVar.psParam.ED.pnEdDatiDEV = EDDevVar.BYTE;
                                                    }
                                                    else if (newVarbyte - r3.pnNumDati == 2)
                                                    {
                                                        vVar.psParam.ED.pnEdDatiDEV = EDDevVar.WORD_byte_swap;
                                                    }

                                                    // The partner tag replaces the last character with W
                                                    // (CFG_X_R becomes CFG_X_W) and takes the same
                                                    // device type.
                                                    var wVar = dev.arrVar.FirstOrDefault(p => p.sTag == vVar.sTag.Substring(0, vVar.sTag.Length - 1) + "W");

                                                    if (wVar != null)
                                                    {
                                                        wVar.psParam.ED.pnEdDatiDEV = vVar.psParam.ED.pnEdDatiDEV;
                                                    }

                                                }
                                            }

                                        }
                                        catch
                                        {

                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // Blocks are sorted, then each block sorts its own content.
                dev.blocks.Sort();
                foreach (var cBlocco in dev.blocks)
                {
                    cBlocco.sort();
                }


                // dev.tag is set only when both time-zone rows were found, for example "60-Vuoto"
                // when the second cell was empty.
                if (!string.IsNullOrEmpty(timeZone) && !string.IsNullOrEmpty(timeZoneCenter))
                {
                    dev.tag = timeZone + "-" + timeZoneCenter;
                }

                // Secondary address: NI50 forces a fixed pair. Otherwise the dialog's pair is used
                // when both parts are valid IPs, and in every other case the address is cleared
                // and a default mask is set.
                if (sharpPlc7Tcp == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                {
                    if (NI50)
                    {
                        dev.sIpSecondary = "172.24.183.241";
                        dev.sSubnetSecondary = "255.255.255.224";
                    }
                    else if (CUtility.IsIP(ipDevisuSecondary) && CUtility.IsIP(subnetDevisuSecondary))
                    {
                        dev.sIpSecondary = ipDevisuSecondary;
                        dev.sSubnetSecondary = subnetDevisuSecondary;
                    }
                    else
                    {
                        dev.sIpSecondary = "";
                        dev.sSubnetSecondary = "255.255.255.224";
                    }
                }
                else
                {
                    dev.sIpSecondary = "";
                    dev.sSubnetSecondary = "255.255.255.224";
                }


                // bDirectory is true when no VPN folder is configured. In that case the user may
                // skip every VPN step, which sets bSkipVpn.
                bool bDirectory;
                bool bSkipVpn = false;
                if (Program.sVPNFilePath() == string.Empty)
                {
                    bDirectory = true;
                    if (MessageBox.Show(Configuratore.Properties.Resources.Path_file_VPN_non_presente_pro, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNo) == DialogResult.No)
                    {
                        bSkipVpn = true;
                    }
                }
                else
                {
                    bDirectory = false;
                }


                try
                {
                    // Early RTU address from the imported ID. Below 255 it is ((id - 20) % 235) +
                    // 20, and because C# remainders keep the sign, every ID from 1 to 254 maps to
                    // itself (10 gives -10 + 20 = 10). From 255 on it is id % 65536, so 70000
                    // gives 4464.
                    if (id_to_import > 0 && !bSkipVpn)
                    {
                        if (id_to_import < 255)
                        {
                            dev.nIdRtuAddr = ((id_to_import - 20) % 235) + 20;
                        }
                        else
                        {
                            dev.nIdRtuAddr = (id_to_import) % 65536;
                        }
                    }
                }
                catch
                {

                }


                if (!bDirectory)
                {
                    // With a VPN folder, files matching VPN-Client-* and a CA.crt must both exist
                    // there; otherwise the import stops with a message and returns false.
                    string[] filesInFolder = Directory.GetFiles(Program.sVPNFilePath(), "VPN-Client-*", SearchOption.TopDirectoryOnly);

                    if (filesInFolder.Length > 0 && Directory.GetFiles(Program.sVPNFilePath(), "CA.crt", SearchOption.TopDirectoryOnly).Length > 0)
                    {
                        // Loops until both VPN-Client-<id>.key and VPN-Client-<id>.crt exist, with
                        // the ID zero-padded to five digits (42 gives VPN-Client-00042.key). The
                        // folder path is joined by plain concatenation, so it must end with a
                        // separator to match. While the ID is -1, the first pass goes straight to
                        // the input box, which defaults to 19; after that, answering No returns
                        // false.
                        while (!(filesInFolder.Contains(Program.sVPNFilePath() + "VPN-Client-" + id_to_import.ToString("00000") + ".key") && filesInFolder.Contains(Program.sVPNFilePath() + "VPN-Client-" + id_to_import.ToString("00000") + ".crt")))
                        {
                            if (id_to_import != -1 && MessageBox.Show(Configuratore.Properties.Resources.Vpn_File_non_trovato_Inserire_, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.YesNo) == DialogResult.No)
                            {
                                return false;
                            }

                            id_to_import = (int)SimulateVal.Val(Interaction.InputBox(Configuratore.Properties.Resources.Inserire_identificativo_perife, Configuratore.Properties.Resources.Id_periferica, (id_to_import > 0 ? id_to_import.ToString() : "19")));
                        }

                        if (!bDirectory)
                        {

                            // Imports the matching key, certificate and CA. It then sets the RTU
                            // address, the public and VPN IPs from ipFromid, the description
                            // ID<n>, and fixed VPN server, keep-alive, alive-check and DNS
                            // settings.
                            CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, dev, true, filesInFolder.First(p => p == Program.sVPNFilePath() + "VPN-Client-" + id_to_import.ToString("00000") + ".key"), filesInFolder.First(p => p == Program.sVPNFilePath() + "VPN-Client-" + id_to_import.ToString("00000") + ".crt"), Program.sVPNFilePath() + "CA.crt");

                            if (id_to_import < 255)
                            {
                                dev.nIdRtuAddr = ((id_to_import - 20) % 235) + 20;
                            }
                            else
                            {
                                dev.nIdRtuAddr = (id_to_import) % 65536;
                            }

                            dev.pbPublic = true;
                            dev.psPublic = CSAFE.ipFromid(id_to_import);
                            dev.psVPNIP = CSAFE.ipFromid(id_to_import);
                            dev.sDescrizione = "ID" + id_to_import.ToString();

                            dev.pbVPNipFrmSrvr = true;
                            dev.pbVPN = true;
                            dev.psVPNServer = "vpn-server.example";
                            dev.pnVPN = 1194;
                            dev.pnVPNKeepAlive = 30;

                            dev.pbVPNServerSlave1 = true;
                            dev.psVPNIpServerSlave1 = "203.0.113.10";
                            dev.pnVPNPortSlave1 = 1194;

                            dev.pbAlive = true;
                            dev.pnAlive = 60;
                            dev.psAlive = "10.1.0.1";

                            dev.pbDNS1 = true;
                            dev.pbDNS2 = true;
                            dev.psDNS1 = "8.8.8.8";
                            dev.psDNS2 = "208.67.222.222";


                            // The secondary address rule is applied again after the VPN import,
                            // with the same outcome as before.
                            if (sharpPlc7Tcp == CExtDevice.CReteExt.ETipoReteExt.TRE_EXT_S7TCP_SIMPLE)
                            {
                                if (NI50)
                                {
                                    dev.sIpSecondary = "172.24.183.241";
                                    dev.sSubnetSecondary = "255.255.255.224";
                                }
                                else if (CUtility.IsIP(ipDevisuSecondary) && CUtility.IsIP(subnetDevisuSecondary))
                                {
                                    dev.sIpSecondary = ipDevisuSecondary;
                                    dev.sSubnetSecondary = subnetDevisuSecondary;
                                }
                                else
                                {
                                    dev.sIpSecondary = "";
                                    dev.sSubnetSecondary = "255.255.255.224";
                                }
                            }
                            else
                            {
                                dev.sIpSecondary = "";
                                dev.sSubnetSecondary = "255.255.255.224";
                            }

                            // On Yes, the local address, mask and gateway are overwritten with
                            // fixed values.
                            if (MessageBox.Show(Configuratore.Properties.Resources.Sovrascrivere_parametri_di_ret0, Configuratore.Properties.Resources.Rete_e_VPN, MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                dev.psIPaddr = "192.168.0.234";
                                dev.pbSMask = true;
                                dev.psSMask = "255.255.255.0";
                                dev.pbDGW = true;
                                dev.psDGW = "192.168.0.254";
                            }


                        }
                    }

                    else
                    {
                        // No client files or no CA.crt in the configured folder ends the import.
                        bDirectory = true;
                        MessageBox.Show(Configuratore.Properties.Resources.Path_file_VPN_vuota);

                        return false;
                    }
                }

                // No VPN folder: on Yes, asks for an ID until it is at least 1 and its remainder
                // mod 256 is neither 0 nor 255 (256 and 511 are refused, 257 is accepted). It then
                // applies the same fixed VPN settings and calls importaFileVpn without file paths.
                // On No, a known ID still sets the RTU address and the description.
                if (bDirectory && !bSkipVpn)
                {
                    if (MessageBox.Show(Configuratore.Properties.Resources.Sovrascrivere_parametri_di_ret, Configuratore.Properties.Resources.Rete_e_VPN, MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        string sIdInput;

                        do
                        {
                            sIdInput = Interaction.InputBox(Configuratore.Properties.Resources.Inserire_identificativo_perife, "ID VPN", id_to_import.ToString());
                        }
                        while ((int)SimulateVal.Val(sIdInput) < 1 || (int)SimulateVal.Val(sIdInput) % 256 == 0 || (int)SimulateVal.Val(sIdInput) % 256 == 255);

                        id_to_import = (int)SimulateVal.Val(sIdInput);

                        if (id_to_import < 255)
                        {
                            dev.nIdRtuAddr = ((id_to_import - 20) % 235) + 20;
                        }
                        else
                        {
                            dev.nIdRtuAddr = (id_to_import) % 65536;
                        }

                        dev.sDescrizione = "ID" + id_to_import.ToString();

                        dev.pbPublic = true;
                        dev.psPublic = CSAFE.ipFromid(id_to_import);
                        dev.psVPNIP = CSAFE.ipFromid(id_to_import);

                        dev.pbVPN = true;
                        dev.psVPNServer = "vpn-server.example";
                        dev.pnVPN = 1194;
                        dev.pnVPNKeepAlive = 30;

                        dev.pbVPNServerSlave1 = true;
                        dev.psVPNIpServerSlave1 = "203.0.113.10";
                        dev.pnVPNPortSlave1 = 1194;

                        dev.pbAlive = true;
                        dev.pnAlive = 60;
                        dev.psAlive = "10.1.0.1";

                        dev.pbDNS1 = true;
                        dev.pbDNS2 = true;
                        dev.psDNS1 = "8.8.8.8";
                        dev.psDNS2 = "208.67.222.222";

                        if (MessageBox.Show(Configuratore.Properties.Resources.Sovrascrivere_parametri_di_ret0, Configuratore.Properties.Resources.Rete_e_VPN, MessageBoxButtons.YesNo) == DialogResult.Yes)
                        {
                            dev.psIPaddr = "192.168.0.234";
                            dev.pbSMask = true;
                            dev.psSMask = "255.255.255.0";
                            dev.pbDGW = true;
                            dev.psDGW = "192.168.0.254";
                        }

                        CUtilityDesktop.importaFileVpn(ref Program.m_clsDBManager, dev);
                    }
                    else if (id_to_import > 0)
                    {
                        if (id_to_import < 255)
                        {
                            dev.nIdRtuAddr = ((id_to_import - 20) % 235) + 20;
                        }
                        else
                        {
                            dev.nIdRtuAddr = (id_to_import) % 65536;
                        }

                        dev.sDescrizione = "ID" + id_to_import.ToString();
                    }
                }

                if (report.Length > 0)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Attenzione_alcune_variabili_no);
                    Logger.Log(MethodBase.GetCurrentMethod(), report);
                }


                // The import completed, including every sheet and the VPN step that applied.
                return true;
            }

            // Reached when the workbook dialog was cancelled or returned no file name.
            return false;
        }
    }

}
