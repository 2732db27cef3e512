/*
 * Edits a device's pressure-control settings. cmb1 chooses the regulation mode, cmb2 chooses the
 * control function, and each tab panel holds up to ten stacked sub-panels, each showing one range
 * of device parameters. Load fills the combos, drops tabs the device cannot use, then calls
 * loadMainValue, popolatePanel and refresh in that order. Every loop shares the per-tab arrays
 * nSection, indexStart, indexStop and pnlctrl, and reaches the designer controls through
 * getPanelFromIndex and getTabPageFromIndex. btOKSub_Click and parChanged write values back only
 * for sections whose panel is enabled and whose tab is still present, so showDisable decides what
 * gets saved.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace Configuratore
{
    public partial class frmPCR : Form
    {
        //************************************************************
        private const int NUMTABS = 11;//NON TOCCA
        /// <summary>
        /// Length of each tab's section arrays and of the literal -1 initialisers in the
        /// constructor; resize also subtracts it as a pixel gap from each section height.
        /// </summary>
        private const int maxSection = 10;//NON TOCCA
        //************************************************************
        private const int btnH = 40;
        /// <summary>
        /// Label-column width passed to VisPar.showParPanel in refresh; btOKSub_Click and
        /// parChanged pass the literal 250 instead.
        /// </summary>
        private const int btnW = 250;
        //************************************************************
        public CManager.Device Device;
        //************************************************************
        Panel[][] pnlctrl = new Panel[NUMTABS][];
        /// <summary>
        /// Count of sections used per tab; tab 6 is never set by popolatePanel, so it stays 0 and
        /// every loop skips it.
        /// </summary>
        private int[] nSection = new int[NUMTABS];
        /// <summary>
        /// Start and stop parameter indexes per section, handed as a pair to PRITAZO.getParamVIS
        /// and setParamVIS; -1 marks an unused slot.
        /// </summary>
        private int[][] indexStart = new int[NUMTABS][];
        private int[][] indexStop = new int[NUMTABS][];

        
        //------------------------------------------------------------
        public frmPCR()
        {
            // Must run first because getPanelFromIndex below returns panels that
            // InitializeComponent creates.
            InitializeComponent();
            //------------------------------------------------
            for (int a = 0; a < NUMTABS; a++)
            {
                pnlctrl[a] = new Panel[maxSection];
                // Ten literal entries, one per maxSection slot; changing maxSection requires
                // changing these too.
                indexStart[a] = new int[] {-1,-1,-1,-1,-1,-1,-1,-1,-1,-1 };
                indexStop[a] = new int[] { -1, -1, -1, -1, -1, -1, -1, -1, -1, -1 };
                //------------------------------------------------------------
                for (int b = 0; b < maxSection; b++)
                {
                    pnlctrl[a][b] = new Panel();
                    pnlctrl[a][b].AutoScroll = true;
                    pnlctrl[a][b].BorderStyle = BorderStyle.FixedSingle;
                    // Hidden until refresh makes the first nSection[a] of them visible, so unused
                    // slots never show.
                    pnlctrl[a][b].Visible = false;
                    getPanelFromIndex(a).Controls.Add(pnlctrl[a][b]);
                }
            }
        }
        //------------------------------------------------------------
        private void frmPCR_Load(object sender, EventArgs e)
        {
            // Device must be assigned by the caller before the form loads; otherwise the form
            // stays empty.
            if (Device == null)
                return;
            if (Device.isCommercialAcqua() == false)
                return;
            
            // Position in cmb1 encodes the mode: 0 disabled, 1 PCR, 2 regulator, 3 regulator
            // PowerSpin; loadMainValue, showDisable, btOKSub_Click and cmb1_SelectedIndexChanged
            // compare against these indexes.
            cmb1.Items.Clear();
            cmb1.Items.Add(Configuratore.Properties.Resources.Disabilitata);
            cmb1.Items.Add("PCR");

            //--------------------------
            tabControl1.TabPages.Remove(tabCLRadio6); //NON UTILIZZATO PIU'

            if (Device.isAW_LOG() == false)
                tabControl1.TabPages.Remove(tab4_20);

            // cmb2 positions are cast straight to E_PCFUNZIONE in btOKSub_Click, so item order
            // must follow the enum values; the ninth item exists only for an AW_LOG device with
            // the regulator toggled.
            cmb2.Items.Clear();
            cmb2.Items.Add(Configuratore.Properties.Resources.Regolazione_pressione_manuale);
            cmb2.Items.Add(Configuratore.Properties.Resources.SP_fisso);
            cmb2.Items.Add(Configuratore.Properties.Resources.SP_fasce_orarie);
            cmb2.Items.Add("Flow Modulation");
            cmb2.Items.Add("SelfLearning");
            cmb2.Items.Add("Closed Loop SMS");
            cmb2.Items.Add("Closed Loop Radio");
            cmb2.Items.Add("RT Critical Point");


            if (Device.isRegolatoreToggled())
            {
                cmb1.Items.Add(Configuratore.Properties.Resources.Funzione_regolatore);
                if (Device.isAW_LOG())
                {
                    cmb1.Items.Add(Configuratore.Properties.Resources.Funzione_regolatore + " PowerSpin");
                    cmb2.Items.Add("Set point da 4/20mA");
                }
            }
            else

            {
                // Without the regulator only the PCR tab remains and the function choice is
                // hidden.
                label2.Visible = false;
                cmb2.Visible = false;
                foreach( TabPage tb in tabControl1.TabPages )
                {
                    tabControl1.TabPages.Remove(tb);
                }
                tabControl1.TabPages.Add(tabPCR9);
            }



            // Setting cmb1.SelectedIndex here fires cmb1_SelectedIndexChanged, which calls refresh
            // while nSection is still all zero, so that pass draws no sections; the refresh after
            // popolatePanel draws them.
            loadMainValue();

            popolatePanel();

            refresh();

        }

        private void loadMainValue()
        {
            // Regulator mode picks index 3 when bit 0x02 of Flags_AWLog is set and the PowerSpin
            // item exists, else 2; e.g. Flags_AWLog 0x03 with four items gives 3, 0x01 gives 2.
            if (Device.REGFunzione == 1 && Device.isRegolatoreToggled())
            {
                if (cmb1.Items.Count > 2)
                {
                    if (
                        (cmb1.Items.Count > 3) && ((Device.Flags_AWLog & 0x02) > 0))
                        cmb1.SelectedIndex = 3;
                    else
                        cmb1.SelectedIndex = 2;
                }
                else
                    cmb1.SelectedIndex = 0;
            }
            else
            {
                // Outside regulator mode the closed-loop bit alone chooses between PCR (1) and
                // disabled (0).
                if(Device.has_gLog_Exp( CManager.Device.GLOGEXPnBITMASK.PCR_closedloop))
                    cmb1.SelectedIndex = 1;
                else
                    cmb1.SelectedIndex = 0;
            }
            cmb2.SelectedIndex = 0;
            // Out-of-range values keep index 0; e.g. PCfunzione 8 on a device with eight cmb2
            // items (0 to 7) leaves the manual entry selected.
            if ((int)Device.PCfunzione >= 0 && (int)Device.PCfunzione < cmb2.Items.Count)
            {
                cmb2.SelectedIndex = (int)Device.PCfunzione;
            }
        }
        //------------------------------------------------------------
        private void refresh()
        {
            // Re-enables every tab panel before redrawing so that showDisable, called last, alone
            // decides which panels end up disabled.
            for (int a = 0; a < NUMTABS; a++)
            {
                getPanelFromIndex(a).Enabled = true;
                for (int b = 0; b < nSection[a]; b++)
                {
                    pnlctrl[a][b].Visible = true;
                    // Each visible section receives its parameter range with parChanged as its
                    // change handler.
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, indexStart[a][b], indexStop[a][b]), pnlctrl[a][b], Device, new EventHandler(parChanged), false, 1, 25, btnW, false, true, null, null);
                    
                }
            }

            resize();
            showDisable();
        }
        //------------------------------------------------------------
        private void resize()
        {
            
            // Stacks each tab's sections top to bottom, sizing each by its share of controls; e.g.
            // panel height 500, tot 10, first section with 4 controls gets 500*4/10-10 = 190 at
            // Top 0, leaving HeightAV 310, so the next section starts at Top 190.
            for (int gt = 0; gt < NUMTABS; gt++)
            {
                
                int HeightAVAll = getPanelFromIndex(gt).Height;
                int HeightAV = HeightAVAll;
                int tot = 0;
                for (int b = 0; b < nSection[gt]; b++)
                {
                    tot += pnlctrl[gt][b].Controls.Count;
                }
                for (int b = 0; b < nSection[gt]; b++)
                {

                    pnlctrl[gt][b].Top = HeightAVAll - HeightAV;
                    pnlctrl[gt][b].Left = 5;
                    pnlctrl[gt][b].Width = getPanelFromIndex(gt).Width - 15;
                    // The last section takes all remaining height, so rounding losses from the
                    // integer division end up there.
                    if (b == nSection[gt] - 1)
                        pnlctrl[gt][b].Height = HeightAV;
                    else
                    {
                        // Guard avoids dividing by zero when no section has controls; the height
                        // is then left unchanged.
                        if (tot > 0)
                            pnlctrl[gt][b].Height = HeightAVAll * (pnlctrl[gt][b].Controls.Count) / tot - maxSection;
                        // Sections with exactly two controls get one control's height plus 3
                        // extra.
                        if(pnlctrl[gt][b].Controls.Count==2)
                            pnlctrl[gt][b].Height += pnlctrl[gt][b].Controls[0].Height + 3;
                        HeightAV -= pnlctrl[gt][b].Height;
                    }
                    

                    VisPar.resizeParPanel(pnlctrl[gt][b], false, 1, 25, btnW);
                }
            }


        }
        //------------------------------------------------------------
        private void showDisable()
        {
            
            // Disabled mode: every tab whose first control is a Panel gets it disabled, including
            // panPCR9, so nothing is saved.
            if (cmb1.SelectedIndex == 0)
            {
                label2.Enabled = false;
                cmb2.Enabled = false;
                foreach (TabPage tb in tabControl1.TabPages)
                {
                    if(tb.Controls.Count>0 && tb.Controls[0].GetType()== panGen0.GetType())
                        tb.Controls[0].Enabled = false;
                }

            }
            else if (cmb1.SelectedIndex == 1)
            {
                label2.Enabled = false;
                cmb2.Enabled = false;
                // PCR mode leaves only panPCR9 editable.
                foreach (TabPage tb in tabControl1.TabPages)
                {
                    if (tb.Controls.Count > 0 && tb.Controls[0] != panPCR9)
                        tb.Controls[0].Enabled = false;
                }
            }
            else
            {
                // Regulator modes enable the function choice and lock only the PCR panel.
                label2.Enabled = true;
                cmb2.Enabled = true;
                panPCR9.Enabled = false;
            }
        }
        
        /// <summary>
        /// Fixed parameter ranges per tab. Some ranges overlap (1221 in tabs 0 and 2, 1220 in tabs
        /// 2 and 10, 1355 to 1363 in tabs 7 and 9); when both tabs are saved, the higher tab index
        /// is written last.
        /// </summary>
        private void popolatePanel()
        {
            //-------------------------------------------
            int gt = 0;
            //-------------------------------------------
            gt = 0;
            nSection[gt] = 5;
            indexStart[gt][0] = 1100; indexStop[gt][0] = 1119; 
            indexStart[gt][1] = 1142; indexStop[gt][1] = 1143; 
            indexStart[gt][2] = 1195; indexStop[gt][2] = 1196; 
            indexStart[gt][3] = 1099; indexStop[gt][3] = 1099; 
            indexStart[gt][4] = 1221; indexStop[gt][4] = 1221; 
            gt = 1; 
            nSection[gt] = 1;
            indexStart[gt][0] = 1120; indexStop[gt][0] = 1120;
            
            gt = 2; 
            nSection[gt] = 4;
            indexStart[gt][0] = 1148; indexStop[gt][0] = 1151; 
            indexStart[gt][1] = 1197; indexStop[gt][1] = 1217;
            indexStart[gt][2] = 1602; indexStop[gt][2] = 1621;
            indexStart[gt][3] = 1218; indexStop[gt][3] = 1221;  
            gt = 3;
            nSection[gt] = 2;
            indexStart[gt][0] = 1122; indexStop[gt][0] = 1141;
            indexStart[gt][1] = 1144; indexStop[gt][1] = 1145; 
            gt = 4;
            nSection[gt] = 1;
            indexStart[gt][0] = 1310; indexStop[gt][0] = 1320;

            gt = 5;
            nSection[gt] = 2;
            indexStart[gt][0] = 1178; indexStop[gt][0] = 1182;
            indexStart[gt][1] = 1382; indexStop[gt][1] = 1383;
            gt = 7;
            nSection[gt] = 1;
            indexStart[gt][0] = 1350; indexStop[gt][0] = 1363;
            gt = 8;
            nSection[gt] = 1;
            indexStart[gt][0] = 1381; indexStop[gt][0] = 1381;
            gt = 9;
            nSection[gt] = 5;
            indexStart[gt][0] = 1300; indexStop[gt][0] = 1300;
            indexStart[gt][1] = 1183; indexStop[gt][1] = 1194;
            indexStart[gt][2] = 1152; indexStop[gt][2] = 1152;
            indexStart[gt][3] = 1351; indexStop[gt][3] = 1351;
            indexStart[gt][4] = 1355; indexStop[gt][4] = 1363;

            gt = 10;
            nSection[gt] = 1;
            indexStart[gt][0] = 1220; indexStop[gt][0] = 1220;
        }
        //------------------------------------------------------------
        private Panel getPanelFromIndex(int index)
        {
            // Index 9 and any unlisted index fall to the default branch and return panPCR9.
            switch (index)
            {
                case 0:
                    return panGen0;
                case 1:
                    return panSPFisso1;
                case 2:
                    return panFasce2;
                case 3:
                    return panFlowMod3;
                case 4:
                    return panSelfLearning4;
                case 5:
                    return panCLSMS5;
                case 6:
                    return panCLRadio6;
                case 7:
                    return panStorico7;
                case 8:
                    return panAggiornaStima8;
                case 10:
                    return pan4_20;
                default:
                    return panPCR9;
            }
        }
        /// <summary>
        /// Mirrors getPanelFromIndex; the save loops use it to test whether a tab is still shown.
        /// </summary>
        private TabPage getTabPageFromIndex(int index)
        {
            switch (index)
            {
                case 0:
                    return tabGen0;
                case 1:
                    return tabSPFisso1;
                case 2:
                    return tabFasce2;
                case 3:
                    return tabFlowMod3;
                case 4:
                    return tabSelfLearning4;
                case 5:
                    return tabCLSMS5;
                case 6:
                    return tabCLRadio6;
                case 7:
                    return tabStorico7;
                case 8:
                    return tabAggiornaStima8;
                case 10:
                    return tab4_20;
                default:
                    return tabPCR9;
            }
        }
        //------------------------------------------------------------
        private void frmPCR_SizeChanged(object sender, EventArgs e)
        {

            // Before Load has run, nSection is all zero, so this does nothing.
            resize();
        }
        //------------------------------------------------------------
        //------------------------------------------------------------
        private void btOKSub_Click(object sender, EventArgs e)
        {
            
            //--------------------------------------------------------
            Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_Regolatore);
            
            // Regulator modes set REGFunzione and clear closed loop; bit 0x02 of Flags_AWLog is
            // set for PowerSpin and cleared otherwise.
            if(cmb1.SelectedIndex >= 2)
            {
                Device.REGFunzione = 1;
                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_closedloop);
                if (cmb1.SelectedIndex == 3)
                    Device.Flags_AWLog = Device.Flags_AWLog | 0x02;
                else
                    Device.Flags_AWLog = (Device.Flags_AWLog | 0x02) ^ 0x02;
            }
            else if (cmb1.SelectedIndex == 1)
            {
                // (x | 0x02) ^ 0x02 clears bit 0x02 whatever its prior state; e.g. 0x07 becomes
                // 0x05 and 0x05 stays 0x05.
                Device.Flags_AWLog = (Device.Flags_AWLog | 0x02) ^ 0x02;
                Device.REGFunzione = 0;
                Device.add_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_closedloop);
            }
            else
            {
                Device.REGFunzione = 0;
                Device.Flags_AWLog = (Device.Flags_AWLog | 0x02) ^ 0x02;
                Device.reset_gLog_Exp(CManager.Device.GLOGEXPnBITMASK.PCR_closedloop);
            }
            //-----------------------------
            Device.PCfunzione = CManager.Device.E_PCFUNZIONE.Manuale;
            try
            {
                // The cmb2 position becomes the enum value; Manuale is assigned first as the value
                // kept if this throws.
                Device.PCfunzione = (CManager.Device.E_PCFUNZIONE)(cmb2.SelectedIndex);
            }
            catch { };

            // Each eligible section is read from the device, merged with the panel edits by
            // saveParPanel, written back with setParamVIS, then redrawn from the stored values.
            for (int a = 0; a < NUMTABS; a++)
            {
                if (getPanelFromIndex(a).Enabled == false)
                    continue;
                if (!tabControl1.TabPages.Contains(getTabPageFromIndex(a)))
                    continue;
                for (int b = 0; b < nSection[a]; b++)
                {

                    PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, indexStart[a][b], indexStop[a][b]), pnlctrl[a][b], Device, false), indexStart[a][b], indexStop[a][b]);
                    VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, indexStart[a][b], indexStop[a][b]), pnlctrl[a][b], Device, new EventHandler(parChanged), false, 1, 25, 250, false, true, null, null);
                    
                }
                
            }
            
            // The device is already updated; the dialog only asks whether to close.
            if (MessageBox.Show(Configuratore.Properties.Resources.Chiudere_la_finestra, Configuratore.Properties.Resources.Modifica_effettuata, MessageBoxButtons.YesNo) == System.Windows.Forms.DialogResult.Yes)
                this.Close();
        
        }
        //------------------------------------------------------------
        private void parChanged(Object sender, EventArgs e)
        {
            // OK commits every eligible section like btOKSub_Click, without touching the
            // combo-driven fields; Cancel asks each eligible section to undo the edit of the
            // sending control.
            if (MessageBox.Show(Configuratore.Properties.Resources.Cambiando_questo_valore_la_var, Configuratore.Properties.Resources.Salvataggio, MessageBoxButtons.OKCancel,MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.OK)
            {
                for (int gt = 0; gt < NUMTABS; gt++)
                {
                    if (getPanelFromIndex(gt).Enabled == false)
                        continue;
                    if (!tabControl1.TabPages.Contains(getTabPageFromIndex(gt)))
                        continue;
                    for (int b = 0; b < nSection[gt]; b++)
                    {
                        PRITAZO.setParamVIS(ref Device, VisPar.saveParPanel(PRITAZO.getParamVIS(ref Device, indexStart[gt][b], indexStop[gt][b]), pnlctrl[gt][b], Device, false), indexStart[gt][b], indexStop[gt][b]);
                        VisPar.showParPanel(PRITAZO.getParamVIS(ref Device, indexStart[gt][b], indexStop[gt][b]), pnlctrl[gt][b], Device, new EventHandler(parChanged), false, 1, 25, 250, false, true, null, null);
                    }

                }

            }
            else
            {
                for (int gt = 0; gt < NUMTABS; gt++)
                {
                    if (getPanelFromIndex(gt).Enabled == false)
                        continue;
                    if (!tabControl1.TabPages.Contains(getTabPageFromIndex(gt)))
                        continue;
                    for (int b = 0; b < nSection[gt]; b++)
                    {
                        VisPar.undoEditSingleParPanel((Control)sender, PRITAZO.getParamVIS(ref Device, indexStart[gt][b], indexStop[gt][b]), pnlctrl[gt][b]);
                        
                    }

                }
            }
            // Saving or undoing can change the controls in a section, so the stacking is
            // recomputed.
            resize();
        }

        private void btnEsci_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void cmb1_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Temporary flags mirror the selection: index 1 sets tmp_is_at_PCR, index 3 sets
            // tmp_isPowerSpin.
            Device.tmp_is_at_PCR = (cmb1.SelectedIndex == 1);

            Device.tmp_Chk_Radio_PCR_per_CL = false;
            if (cmb1.SelectedIndex == 3)
                Device.tmp_isPowerSpin = true;
            else
                Device.tmp_isPowerSpin = false;
            if (!string.IsNullOrEmpty(Device.aquaComm.sOther))
            {
                // e.g. "5|a|b" gives anStrS[0] = "5"; the radio flag is set when SimulateVal.Val
                // of that first field is above zero.
                string[] anStrS = Device.aquaComm.sOther.Split(new string[] { "|" }, System.StringSplitOptions.None);
                if (anStrS.Length > 0)
                {
                    if( SimulateVal.Val(anStrS[0]) > 0)
                        Device.tmp_Chk_Radio_PCR_per_CL = true;
                }
            }

            // The flags are set before this refresh, so the redraw runs with the new mode.
            Device.tmp_settingChanged = -1;
            refresh();
        }
    }
}
