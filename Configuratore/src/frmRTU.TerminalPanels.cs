/*
 * Rebuilds the terminal map of a form in four passes: digital inputs, analog inputs, digital
 * outputs and analog outputs. Each pass fills its own panel, then re-adds its tab page only if the
 * panel ended up with controls. A pass first lays out the model's own terminals from the
 * CMappatore tables. When Device.expBitMask is non-zero, it then appends each fitted expansion's
 * channels in enum value order, using a model-specific rule for numbering, colour and visibility.
 * Expansion blocks begin on multiples of eight, and every control is sized to one eighth of its
 * panel width. The passes share only local counters, which each pass sets again, and the selected
 * tab is restored at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Resources;
using NPOI.SS.UserModel;
using NPOI.HSSF.UserModel;

namespace Configuratore
{
    public partial class frmRTU : Form
    {
        /// <summary>
        /// Clears and repopulates panelDI, panelAI, panelDO and panelAO from the current Device,
        /// then rebuilds tabControl1 from tp0 to tp3 in that fixed order. It reads Device and the
        /// CMappatore tables and writes only these controls. Any exception is logged and swallowed.
        /// A failure midway therefore leaves the tab control holding only the pages re-added before
        /// the failure.
        /// </summary>
        private void clearIO()
        {
            try
            {
                // Returns before touching anything when any of the four tab pages is missing, so
                // panels and tabs keep what they showed before. Because of this early return, the
                // later null checks on the pages always pass.
                if (tp0 == null || tp1 == null || tp2 == null || tp3 == null) return;

                // Read now because every page is about to be removed; if this page is re-added, it
                // is selected again at the end.
                TabPage curTp = tabControl1.SelectedTab;

                // Removes from index 0 until the collection is empty, so the pages can be re-added
                // in DI, AI, DO, AO order with empty ones left out.
                while (tabControl1.TabPages.Count > 0)
                    tabControl1.TabPages.RemoveAt(0);

                // numChannels is the running logical channel index where the next block begins.
                // numControllerChannels is the size of the current expansion block. lblPos is the
                // slot where the next expansion block starts. All are reused by every pass and set
                // again before each use.
                int numChannels, numControllerChannels, j, lblPos = 0;
                bool disabled;

                // Needed because every pass only adds controls; without clearing, a second call
                // would stack new controls on top of the old ones.
                panelDI.Controls.Clear();
                // Base digital-input count for the model, called with 0 as the last argument.
                // Expansion block sizes come from the two-argument overload further down.
                numChannels = CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.DI, 0);
                for (j = 0; j < numChannels; j++)
                {
                    // The flag handed to the create methods is the negation of isMorsettoEnabled.
                    // The two false flags are the digital-input combination; analog inputs pass
                    // true,false, digital outputs false,true and analog outputs true,true.
                    disabled = !CMappatore.isMorsettoEnabled(Device.nTipoDevice, j + 1, false, false);
                    // Colour and description are both looked up by the 1-based terminal number.
                    // getMorsettoDescr also receives the generic Morsetto0 text as its last
                    // argument. Only this base DI loop uses model colours and descriptions; the
                    // other base loops use generic labels.
                    System.Drawing.Color c = CMappatore.getMorsettoColor(Device.nTipoDevice, j + 1, false, false);
                    string adc = CMappatore.getMorsettoDescr(Device.nTipoDevice, j + 1, false, false, Configuratore.Properties.Resources.Morsetto0 + (j + 1).ToString());

                    // Each digital input gets five controls: a LiS, two Pib controls named
                    // configDI and strumDI, and two labels, the second flagged true and named
                    // lblLink. All share the size (panelDI.Width - 2) / 8, so a 642-pixel panel
                    // gives 80. These overloads receive only the channel index j, with no colour
                    // or slot position.
                    panelDI.Controls.Add(createLiS(j, (panelDI.Width - 2) / 8, "lisDI"));
                    panelDI.Controls.Add(createPib(true, j, (panelDI.Width - 2) / 8, "configDI", c, -1, disabled));
                    panelDI.Controls.Add(createPib(false, j, (panelDI.Width - 2) / 8, "strumDI", c, -1, disabled));
                    panelDI.Controls.Add(createLbl(j, (panelDI.Width - 2) / 8, "lblDI", adc, false, c, -1, disabled));
                    panelDI.Controls.Add(createLbl(j, (panelDI.Width - 2) / 8, "lblLink", adc, true, c, -1, disabled));
                }

                // Check bitmask expansions
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    // Nothing is appended unless at least one expansion bit is set; in that case
                    // lblPos is not used by this pass.
                    if (Device.expBitMask > 0)
                    {
                        // Rounds the base count up to the next multiple of eight, so the first
                        // expansion block starts on an eight-slot boundary: 12 base channels give
                        // lblPos 16, while exactly 16 stays 16.
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        // Enum.GetValues returns the members sorted by value, so expansions are
                        // laid out and numbered in ascending enum value.
                        foreach (CManager.Device.GLOGEXPnBITMASK e in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                        {
                            // The block size is read before the presence test because numChannels
                            // advances by it below, whether or not the expansion is fitted.
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DI, e);

                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                // i runs over the block's logical indices, so the label shows i +
                                // 1 and continues the device numbering. The slot is i -
                                // numChannels + lblPos: the offset within the block added to the
                                // block's aligned start.
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    // For expansion channels, the enabled state is looked up with
                                    // the whole expansion mask and 0 as extra arguments; the
                                    // negated result is again passed on as the disabled flag.
                                    disabled = !CMappatore.isMorsettoEnabled(Device.nTipoDevice, i + 1, false, false, Device.expBitMask, 0);
                                    panelDI.Controls.Add(createLiS(i, (panelDI.Width - 2) / 8, "lisDI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelDI.Controls.Add(createPib(true, i, (panelDI.Width - 2) / 8, "configDI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelDI.Controls.Add(createPib(false, i, (panelDI.Width - 2) / 8, "strumDI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelDI.Controls.Add(createLbl(i, (panelDI.Width - 2) / 8, "lblDI", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelDI.Controls.Add(createLbl(i, (panelDI.Width - 2) / 8, "lblLink", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), true, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                }

                                // Moves lblPos past the block and up to the next multiple of
                                // eight. From 16 with a 4-channel block, 20 is not a multiple, so
                                // lblPos becomes 24; a 16-channel block from 16 lands exactly on
                                // 32.
                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                                
                                
                            }
                            // Sits outside the presence test, so an absent expansion still
                            // reserves its logical numbers but takes no slots. With 12 base
                            // channels and blocks A=4 fitted, B=8 absent, C=6 fitted: A gets slots
                            // 16..19 and labels 13..16; B moves numChannels to 24 with no
                            // controls; C gets slots 24..29 and labels 25..30.
                            numChannels += numControllerChannels;
                        }
                    }
                }
                else if (Device.isAW_LOG())
                {
                    // AW_LOG devices use their own bit enum, presence test and colours; here too
                    // nothing is added when the mask is zero.
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.AW_BITMASK e in Enum.GetValues(typeof(CManager.Device.AW_BITMASK)))
                        {
                            // Unlike the gLog branch, the block size is read and numChannels
                            // advanced only for fitted expansions, so logical numbers stay
                            // contiguous across gaps. With 8 base channels, a fitted 4-channel
                            // block after an absent one gets slots 8..11 and labels 9..12.
                            if (CManager.Device.has_AWLog_Exp(e, Device.expBitMask))
                            {
                                numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DI, e);
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    // Every AW_LOG digital-input expansion control is created with
                                    // false as its last flag, with no per-terminal lookup.
                                    panelDI.Controls.Add(createLiS(i, (panelDI.Width - 2) / 8, "lisDI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos));
                                    panelDI.Controls.Add(createPib(true, i, (panelDI.Width - 2) / 8, "configDI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDI.Controls.Add(createPib(false, i, (panelDI.Width - 2) / 8, "strumDI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDI.Controls.Add(createLbl(i, (panelDI.Width - 2) / 8, "lblDI", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDI.Controls.Add(createLbl(i, (panelDI.Width - 2) / 8, "lblLink", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), true, CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                }
                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                                // Inside the presence test, so absent AW_LOG expansions consume
                                // neither logical numbers nor slots.
                                numChannels += numControllerChannels;
                            }
                        }
                    }
                }
                else if(Device.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY && Device.expBitMask > 0)
                {
                    // TL gateway layout, entered only with a non-empty mask; the first block again
                    // starts at the base count rounded up to a multiple of eight.
                    if (numChannels % 8 == 0) lblPos = numChannels;
                    else lblPos = (numChannels / 8 + 1) * 8;

                    // Becomes true at the first member other than TL_15, TL_5 or TL_20, or at the
                    // first fitted one of those three. After that, every later TL_15, TL_5 or
                    // TL_20 member is skipped entirely. At most one of the three therefore
                    // contributes channels, and only if it comes before any other member in value
                    // order.
                    bool bExpFound = false;

                    // Starts equal to numChannels but is stepped once per created channel. It
                    // supplies each control's index and label number, while numChannels only
                    // anchors each block's slot offsets through i.
                    int mirrorNumChannels = numChannels;
                    foreach (CManager.Device.TL_Config_Main e in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        // The skip applies only to the three TL_ members; other members merely
                        // raise the flag and are always processed.
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (bExpFound == true)
                                continue;
                        }
                        else
                        {
                            if (bExpFound == false) bExpFound = true;
                            // do nothing at the moment for HB and TL_RS485_2, keep traditional numbering
                        }

                        if(e == CManager.Device.TL_Config_Main.T_POWER)
                        {
                            // In the digital-input pass only, the mirror counter is set to 62 when
                            // T_POWER is reached, fitted or not. A fitted T_POWER's first terminal
                            // is therefore labelled 63 whatever precedes it, and later members
                            // continue from there.
                            mirrorNumChannels = 62;
                        }

                        // Read before the presence test because members other than the three TL_
                        // ones advance the counters even when absent.
                        numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DI, e);

                        // Presence is tested with has_TLGTW_Exp, and block colours come from
                        // color_TLGTW_Exp rather than the gLog or AW helpers.
                        if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                        {
                            for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                            {
                                // All five controls take mirrorNumChannels as their index and
                                // label number, while the slot still comes from i. Every control
                                // is created with false as its last flag.
                                panelDI.Controls.Add(createLiS(mirrorNumChannels, (panelDI.Width - 2) / 8, "lisDI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos));
                                panelDI.Controls.Add(createPib(true, mirrorNumChannels, (panelDI.Width - 2) / 8, "configDI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelDI.Controls.Add(createPib(false, mirrorNumChannels, (panelDI.Width - 2) / 8, "strumDI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelDI.Controls.Add(createLbl(mirrorNumChannels, (panelDI.Width - 2) / 8, "lblDI", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), false, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelDI.Controls.Add(createLbl(mirrorNumChannels, (panelDI.Width - 2) / 8, "lblLink", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), true, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));

                                // One step per created channel, so after a fitted block the mirror
                                // counter has moved by exactly the block size.
                                mirrorNumChannels++;
                            }
                            // Same eight-slot rounding as elsewhere, applied only after a fitted
                            // block.
                            if ((lblPos + numControllerChannels) % 8 == 0)
                                lblPos += numControllerChannels;
                            else
                                lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                        }
                        // A fitted TL_15, TL_5 or TL_20 moves numChannels by its size and raises
                        // bExpFound; an absent one moves nothing, so it reserves no numbers.
                        // Example: base 8, then a fitted 4-channel TL_5, an absent 6-channel
                        // member and a fitted 2-channel member. The result is labels 9..12 in
                        // slots 8..11, then labels 19..20 in slots 16..17.
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                            {
                                numChannels += numControllerChannels;
                                bExpFound = true;
                            }
                        }
                        else
                        {
                            // Any other member always moves numChannels. It moves the mirror
                            // counter only when absent, because a fitted block already stepped it
                            // channel by channel; the two counters then stay in step until T_POWER
                            // resets the mirror.
                            numChannels += numControllerChannels;
                            if (!CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                                mirrorNumChannels += numControllerChannels;
                        }
                    }
                }

                // The tab returns only when the pass produced controls, so a model with no digital
                // inputs and no fitted expansions shows no DI tab.
                if (panelDI.Controls.Count > 0 && tp0 != null)
                    tabControl1.TabPages.Add(tp0);

                // Analog-input pass, laid out like the DI pass, but each channel gets four
                // controls and its label text depends on the model.
                panelAI.Controls.Clear();
                numChannels = CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.AI, 0);
                // Per-category counters for AqlLike labels, so Cel, PT and AN terminals are each
                // numbered from 1 independently of the terminal number.
                int iTemp = 0;
                int iPress = 0;
                int iAnemo = 0;
                for (int i = 0; i < numChannels; i++)
                {
                    // Unlike the other base loops, enablement here also takes Device.expBitMask
                    // and Device.Flags_AWLog; the negated result is passed on as before.
                    disabled = !CMappatore.isMorsettoEnabled(Device.nTipoDevice, i + 1, true, false, Device.expBitMask, Device.Flags_AWLog);
                    panelAI.Controls.Add(createLiS(i, (panelAI.Width - 2) / 8, "lisAI"));
                    panelAI.Controls.Add(createPib(true, i, (panelAI.Width - 2) / 8, "configAI", disabled));
                    panelAI.Controls.Add(createPib(false, i, (panelAI.Width - 2) / 8, "strumAI", disabled));
                    // The integer list returned for this terminal drives the AqlLike label choice
                    // below; it is fetched for every model but used only there.
                    List<int> lstInt = CMappatore.getListIntECanTypeMorsettoAI(Device.nTipoDevice, i + 1, false);
                    // Generic text with a space before the 1-based number; AqlLike and C_LOG_PS
                    // devices replace it.
                    string txt = Configuratore.Properties.Resources.Morsetto + " " + (i + 1);
                    if (Device.isAqlLike())
                    {
                        txt = "T " + (i + 1) + " - ";
                        // List<int>.Find returns the first match, or 0 when none matches, so the
                        // test is true only for a non-zero match whose low nibble is 4, 6 or 7. A
                        // terminal whose list holds 0x14 gets "T 1 - Cel 1", and the next such
                        // terminal gets Cel 2.
                        if (lstInt.Find(x => (x & 0x0F) == 4 || (x & 0x0F) == 7 || (x & 0x0F) == 6) > 0)
                        {
                            txt = txt + "Cel " + (iTemp + 1);
                            iTemp++;
                        }
                        else if (lstInt.Find(x => (x) == 5) > 0)
                        {
                            // Reached only when no Cel match exists, and it requires an element
                            // exactly equal to 5, not merely a low nibble of 5.
                            txt = txt + "PT " + (iPress + 1);
                            iPress++;
                        }
                        else
                        {
                            // The fallback category, covering every terminal whose list matched
                            // neither test, including an empty list.
                            txt = txt + "AN " + (iAnemo + 1);
                            iAnemo++;
                        }
                    }
                    else if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
                    {
                        // Only indices 0 to 2 get fixed names; any further C_LOG_PS terminal keeps
                        // the generic text.
                        switch (i)
                        {
                            case 0:
                                txt = "DDP";
                                break;
                            case 1:
                                txt = "Corr Erog";
                                break;
                            case 2:
                                txt = "Tens Alim";
                                break;
                        }
                    }
                    // The false argument selects the regular label; no lblLink label is created in
                    // any analog-input branch.
                    panelAI.Controls.Add(createLbl(i, (panelAI.Width - 2) / 8, "lblAI", txt, false, disabled));
                }

                // For the gLog-family models, every expansion analog-input control is created with
                // false as its last flag.
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.GLOGEXPnBITMASK e in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                        {
                            // Read before the presence test because most members advance
                            // numChannels below even when absent.
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AI, e);
                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    panelAI.Controls.Add(createLiS(i, (panelAI.Width - 2) / 8, "lisAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelAI.Controls.Add(createPib(true, i, (panelAI.Width - 2) / 8, "configAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAI.Controls.Add(createPib(false, i, (panelAI.Width - 2) / 8, "strumAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAI.Controls.Add(createLbl(i, (panelAI.Width - 2) / 8, "lblAI", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                }
                                
                                // T_MON and SICK leave lblPos unchanged, so the next fitted block
                                // starts at the same slot these did.
                                switch (e)
                                {
                                    case CManager.Device.GLOGEXPnBITMASK.T_MON:
                                    case CManager.Device.GLOGEXPnBITMASK.SICK:
                                        {
                                            // in this case we don't need to move logically
                                            break;
                                        }
                                    default:
                                        {
                                            if ((lblPos + numControllerChannels) % 8 == 0)
                                                lblPos += numControllerChannels;
                                            else
                                                lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;

                                            break;
                                        }
                                }
                            }

                            // T_MON and SICK also leave numChannels unchanged, so the next block
                            // reuses their logical indices; every other member advances whether
                            // fitted or not. Example: base 8, a fitted 2-channel T_MON, then a
                            // fitted 4-channel block. T_MON takes slots 8..9 with indices 8..9,
                            // and the following block takes slots 8..11 with indices 8..11.
                            switch(e)
                            {
                                case CManager.Device.GLOGEXPnBITMASK.T_MON:
                                case CManager.Device.GLOGEXPnBITMASK.SICK:
                                    {
                                        // in this case we don't need to move logically
                                        break;
                                    }
                                default:
                                    {
                                        numChannels += numControllerChannels;
                                        break;
                                    }
                            }
                            
                        }
                    }
                }
                else if (Device.isAW_LOG())
                {
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.AW_BITMASK e in Enum.GetValues(typeof(CManager.Device.AW_BITMASK)))
                        {
                            // When PORTATA_STRAMAZZO is fitted, ULTRASONIC is skipped even if its
                            // own bit is set, so its channels are neither drawn nor counted.
                            if (e == CManager.Device.AW_BITMASK.ULTRASONIC && CManager.Device.has_AWLog_Exp(CManager.Device.AW_BITMASK.PORTATA_STRAMAZZO, Device.expBitMask))
                                continue;
                            // Fetched for every member not skipped, but only fitted blocks use it,
                            // since numChannels advances inside the presence test.
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AI, e);
                            if (CManager.Device.has_AWLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    // Enablement is looked up per expansion using the 1-based
                                    // terminal number inside the block, (i + 1) - numChannels,
                                    // which is 1 for the block's first channel.
                                    disabled = !CMappatore.isMorsettoEnabled(CVariabile.ECanTypeLog.AI, e, (i + 1) - numChannels);
                                    panelAI.Controls.Add(createLiS(i, (panelAI.Width - 2) / 8, "lisAI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos));
                                    panelAI.Controls.Add(createPib(true, i, (panelAI.Width - 2) / 8, "configAI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelAI.Controls.Add(createPib(false, i, (panelAI.Width - 2) / 8, "strumAI", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, disabled));
                                    // The label text comes from labeblEmpty_Morsetto for the same
                                    // block-relative number rather than from the generic Morsetto0
                                    // text.
                                    panelAI.Controls.Add(createLbl(i, (panelAI.Width - 2) / 8, "lblAI", CMappatore.labeblEmpty_Morsetto(CVariabile.ECanTypeLog.AI, e, (i + 1) - numChannels), false, CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, disabled));
                                }

                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;

                                // Only fitted blocks advance, so AW_LOG analog indices stay
                                // contiguous.
                                numChannels += numControllerChannels;
                            }

                        }
                    }
                }
                else if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQL_MON_PLUS)
                {
                    // The AqlLike base labelling above still applies to this model; its expansions
                    // are iterated over AQLEXPnBITMASK members.
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.AQLEXPnBITMASK e in Enum.GetValues(typeof(CManager.Device.AQLEXPnBITMASK)))
                        {
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AI, e);
                            // Presence is tested with the gLog helper on AQLEXPnBITMASK members,
                            // and colours come from color_gLog_Exp.
                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    // Same block-relative enablement lookup as for AW_LOG, here
                                    // keyed by the AQL expansion member.
                                    disabled = !CMappatore.isMorsettoEnabled(CVariabile.ECanTypeLog.AI, e, (i + 1) - numChannels);
                                    panelAI.Controls.Add(createLiS(i, (panelAI.Width - 2) / 8, "lisAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelAI.Controls.Add(createPib(true, i, (panelAI.Width - 2) / 8, "configAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelAI.Controls.Add(createPib(false, i, (panelAI.Width - 2) / 8, "strumAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelAI.Controls.Add(createLbl(i, (panelAI.Width - 2) / 8, "lblAI", CMappatore.labeblEmpty_Morsetto(CVariabile.ECanTypeLog.AI, e, (i + 1) - numChannels), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                }
                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                            }
                            // Sits outside the presence test, so absent AQL expansions still
                            // reserve their logical indices.
                            numChannels += numControllerChannels;
                        }
                    }
                }
                else if (Device.isPQLike())
                {
                    // For PQ-like devices, the table count is replaced after the base loop.
                    // Expansion indices therefore start after 4 channels for PQEVO and PQEVO_THOR,
                    // and after 2 for the others, whatever the base loop drew.
                    if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                        numChannels = 4;
                    else
                        numChannels = 2;

                    if (Device.expBitMask > 0)
                    {
                        // With 2 or 4, rounding gives lblPos 8, so the first fitted block starts
                        // at slot 8 with first channel index 2 or 4.
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.PQ_BITMASK e in Enum.GetValues(typeof(CManager.Device.PQ_BITMASK)))
                        {
                            // Same ULTRASONIC exclusion as for AW_LOG, tested with has_gLog_Exp on
                            // PQ_BITMASK members.
                            if (e == CManager.Device.PQ_BITMASK.ULTRASONIC && CManager.Device.has_gLog_Exp(CManager.Device.PQ_BITMASK.PORTATA_STRAMAZZO, Device.expBitMask))
                                continue;
                            
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AI, e);
                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    // Every PQ expansion channel is drawn with the flag false,
                                    // with no enablement lookup.
                                    disabled = false;
                                    panelAI.Controls.Add(createLiS(i, (panelAI.Width - 2) / 8, "lisAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelAI.Controls.Add(createPib(true, i, (panelAI.Width - 2) / 8, "configAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelAI.Controls.Add(createPib(false, i, (panelAI.Width - 2) / 8, "strumAI", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, disabled));
                                    panelAI.Controls.Add(createLbl(i, (panelAI.Width - 2) / 8, "lblAI", CMappatore.labeblEmpty_Morsetto(CVariabile.ECanTypeLog.AI, e, (i + 1) - numChannels), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                }
                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                            }
                            // Absent PQ blocks still reserve their logical indices.
                            numChannels += numControllerChannels;
                        }
                    }
                }
                else if (Device.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY && Device.expBitMask > 0)
                {
                    // Same two-counter TL gateway numbering as in the DI pass, but with no T_POWER
                    // restart and no lblLink labels.
                    if (numChannels % 8 == 0) lblPos = numChannels;
                    else lblPos = (numChannels / 8 + 1) * 8;

                    bool bExpFound = false;

                    // Here the mirror counter differs from numChannels only through the TL_15,
                    // TL_5 and TL_20 handling below.
                    int mirrorNumChannels = numChannels;
                    foreach (CManager.Device.TL_Config_Main e in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (bExpFound == true)
                                continue;
                        }
                        else
                        {
                            if (bExpFound == false) bExpFound = true;
                            // do nothing at the moment for HB and TL_RS485_2, keep traditional numbering
                        }

                        numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AI, e);

                        if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                        {
                            for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                            {
                                // As in the DI pass, control index and label come from the mirror
                                // counter and the slot from i.
                                panelAI.Controls.Add(createLiS(mirrorNumChannels, (panelAI.Width - 2) / 8, "lisAI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos));
                                panelAI.Controls.Add(createPib(true, mirrorNumChannels, (panelAI.Width - 2) / 8, "configAI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelAI.Controls.Add(createPib(false, mirrorNumChannels, (panelAI.Width - 2) / 8, "strumAI", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelAI.Controls.Add(createLbl(mirrorNumChannels, (panelAI.Width - 2) / 8, "lblAI", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), false, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                mirrorNumChannels++;
                            }
                            if ((lblPos + numControllerChannels) % 8 == 0)
                                lblPos += numControllerChannels;
                            else
                                lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                        }
                        // Same advancing rules as in the DI pass: a skipped or absent TL_15, TL_5
                        // or TL_20 reserves no indices.
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                            {
                                numChannels += numControllerChannels;
                                bExpFound = true;
                            }
                        }
                        else
                        {
                            numChannels += numControllerChannels;
                            if (!CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                                mirrorNumChannels += numControllerChannels;
                        }
                    }
                }

                // The AI tab is re-added only when at least one analog control was created.
                if (panelAI.Controls.Count > 0 && tp1 != null) tabControl1.TabPages.Add(tp1);

                // Digital-output pass, with four controls per channel and no lblLink label.
                panelDO.Controls.Clear();
                numChannels = CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.DO, 0);
                for (int i = 0; i < numChannels; i++)
                {
                    // The flags false,true give the digital-output combination, with no expansion
                    // mask.
                    disabled = !CMappatore.isMorsettoEnabled(Device.nTipoDevice, i + 1, false, true);
                    // The configDO Pib is added before the LiS, unlike in the input passes, which
                    // changes the order of controls within panelDO.Controls.
                    panelDO.Controls.Add(createPib(true, i, (panelDO.Width - 2) / 8, "configDO", disabled));
                    panelDO.Controls.Add(createLiS(i, (panelDO.Width - 2) / 8, "lisDO"));
                    panelDO.Controls.Add(createPib(false, i, (panelDO.Width - 2) / 8, "strumDO", disabled));
                    // The label uses the generic Morsetto0 text with the 1-based terminal number.
                    panelDO.Controls.Add(createLbl(i, (panelDO.Width - 2) / 8, "lblDO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, disabled));
                }

                // Check bitmask expansions
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    if (Device.expBitMask > 0)
                    {
                        // The first expansion block again starts at the base count rounded up to a
                        // multiple of eight.
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.GLOGEXPnBITMASK e in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                        {
                            // Read before the presence test, because numChannels advances for
                            // absent expansions too.
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DO, e);

                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    panelDO.Controls.Add(createLiS(i, (panelDO.Width - 2) / 8, "lisDO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelDO.Controls.Add(createPib(true, i, (panelDO.Width - 2) / 8, "configDO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDO.Controls.Add(createPib(false, i, (panelDO.Width - 2) / 8, "strumDO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDO.Controls.Add(createLbl(i, (panelDO.Width - 2) / 8, "lblDO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                }

                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                            }

                            // Absent gLog-family expansions reserve their digital-output indices,
                            // as in the DI pass.
                            numChannels += numControllerChannels;
                        }                        
                    }
                }
                else if (Device.isAW_LOG())
                {
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.AW_BITMASK e in Enum.GetValues(typeof(CManager.Device.AW_BITMASK)))
                        {
                            // For AW_LOG, only fitted blocks are sized, drawn and counted.
                            if (CManager.Device.has_AWLog_Exp(e, Device.expBitMask))
                            {
                                numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DO, e);
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    panelDO.Controls.Add(createLiS(i, (panelDO.Width - 2) / 8, "lisDO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos));
                                    panelDO.Controls.Add(createPib(true, i, (panelDO.Width - 2) / 8, "configDO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDO.Controls.Add(createPib(false, i, (panelDO.Width - 2) / 8, "strumDO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelDO.Controls.Add(createLbl(i, (panelDO.Width - 2) / 8, "lblDO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                }

                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;

                                // Inside the presence test, so AW_LOG digital-output indices stay
                                // contiguous.
                                numChannels += numControllerChannels;
                            }
                        }
                    }
                }
                else if (Device.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY && Device.expBitMask > 0)
                {
                    // TL gateway digital outputs follow the same two-counter rules as the DI pass,
                    // without the T_POWER restart and without lblLink labels.
                    if (numChannels % 8 == 0) lblPos = numChannels;
                    else lblPos = (numChannels / 8 + 1) * 8;

                    bool bExpFound = false;

                    int mirrorNumChannels = numChannels;
                    foreach (CManager.Device.TL_Config_Main e in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (bExpFound == true)
                                continue;
                        }
                        else
                        {
                            if (bExpFound == false) bExpFound = true;
                            // do nothing at the moment for HB and TL_RS485_2, keep traditional numbering
                        }

                        // Fetched before the presence test because members other than the three
                        // TL_ ones advance both counters even when absent.
                        numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.DO, e);

                        if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                        {
                            for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                            {
                                panelDO.Controls.Add(createLiS(mirrorNumChannels, (panelDO.Width - 2) / 8, "lisDO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos));
                                panelDO.Controls.Add(createPib(true, mirrorNumChannels, (panelDO.Width - 2) / 8, "configDO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelDO.Controls.Add(createPib(false, mirrorNumChannels, (panelDO.Width - 2) / 8, "strumDO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelDO.Controls.Add(createLbl(mirrorNumChannels, (panelDO.Width - 2) / 8, "lblDO", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), false, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                mirrorNumChannels++;
                            }
                            if ((lblPos + numControllerChannels) % 8 == 0)
                                lblPos += numControllerChannels;
                            else
                                lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                        }
                        // A fitted TL_15, TL_5 or TL_20 ends the handling of those three members
                        // for the rest of this loop.
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                            {
                                numChannels += numControllerChannels;
                                bExpFound = true;
                            }
                        }
                        else
                        {
                            numChannels += numControllerChannels;
                            if (!CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                                mirrorNumChannels += numControllerChannels;
                        }
                    }
                }

                // The DO tab is re-added only when the pass produced controls.
                if (panelDO.Controls.Count > 0 && tp2 != null) tabControl1.TabPages.Add(tp2);
                
                // Analog-output pass, same structure as the digital-output pass.
                panelAO.Controls.Clear();
                numChannels = CMappatore.GetNumMorsettiFromDevice(Device.nTipoDevice, CVariabile.ECanTypeLog.AO, 0);
                for (int i = 0; i < numChannels; i++)
                {
                    // The flags true,true give the analog-output combination.
                    disabled = !CMappatore.isMorsettoEnabled(Device.nTipoDevice, i + 1, true, true);
                    panelAO.Controls.Add(createPib(true, i, (panelAO.Width - 2) / 8, "configAO", disabled));
                    panelAO.Controls.Add(createLiS(i, (panelAO.Width - 2) / 8, "lisAO"));
                    panelAO.Controls.Add(createPib(false, i, (panelAO.Width - 2) / 8, "strumAO", disabled));
                    panelAO.Controls.Add(createLbl(i, (panelAO.Width - 2) / 8, "lblAO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, disabled));
                }

                // Check bitmask expansions
                if (Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.G_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.M_LOG_PLUS || Device.nTipoDevice == CManager.Device_Tipo.idCommerciale.GENIUS3)
                {
                    if (Device.expBitMask > 0)
                    {
                        // The first expansion block starts at the base count rounded up to a
                        // multiple of eight.
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.GLOGEXPnBITMASK e in Enum.GetValues(typeof(CManager.Device.GLOGEXPnBITMASK)))
                        {
                            // Read before the presence test, since absent blocks advance
                            // numChannels below.
                            numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AO, e);
                            
                            if (CManager.Device.has_gLog_Exp(e, Device.expBitMask))
                            {
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    panelAO.Controls.Add(createLiS(i, (panelAO.Width - 2) / 8, "lisAO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos));
                                    panelAO.Controls.Add(createPib(true, i, (panelAO.Width - 2) / 8, "configAO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAO.Controls.Add(createPib(false, i, (panelAO.Width - 2) / 8, "strumAO", CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAO.Controls.Add(createLbl(i, (panelAO.Width - 2) / 8, "lblAO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_gLog_Exp(e), i - numChannels + lblPos, false));

                                    
                                }
                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;

                            }
                            // Sits outside the presence test, so absent gLog-family analog outputs
                            // still reserve indices.
                            numChannels += numControllerChannels;
                        }
                    }
                }
                else if (Device.isAW_LOG())
                {
                    if (Device.expBitMask > 0)
                    {
                        if (numChannels % 8 == 0) lblPos = numChannels;
                        else lblPos = (numChannels / 8 + 1) * 8;

                        foreach (CManager.Device.AW_BITMASK e in Enum.GetValues(typeof(CManager.Device.AW_BITMASK)))
                        {
                            // For AW_LOG, only fitted blocks are sized, drawn and counted.
                            if (CManager.Device.has_AWLog_Exp(e, Device.expBitMask))
                            {
                                numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AO, e);
                                for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                                {
                                    panelAO.Controls.Add(createLiS(i, (panelAO.Width - 2) / 8, "lisAO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos));
                                    panelAO.Controls.Add(createPib(true, i, (panelAO.Width - 2) / 8, "configAO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAO.Controls.Add(createPib(false, i, (panelAO.Width - 2) / 8, "strumAO", CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                    panelAO.Controls.Add(createLbl(i, (panelAO.Width - 2) / 8, "lblAO", Configuratore.Properties.Resources.Morsetto0 + (i + 1).ToString(), false, CManager.Device.color_AWLog_Exp(e), i - numChannels + lblPos, false));
                                }

                                if ((lblPos + numControllerChannels) % 8 == 0)
                                    lblPos += numControllerChannels;
                                else
                                    lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;

                                // Inside the presence test, keeping AW_LOG analog-output indices
                                // contiguous.
                                numChannels += numControllerChannels;
                            }
                        }
                    }
                }
                else if (Device.hwv == CManager.DeviceMainInfo.HWV.TL_GATEWAY && Device.expBitMask > 0)
                {
                    // TL gateway analog outputs use the same two-counter rules, without the
                    // T_POWER restart.
                    if (numChannels % 8 == 0) lblPos = numChannels;
                    else lblPos = (numChannels / 8 + 1) * 8;

                    bool bExpFound = false;

                    // Starts equal to numChannels and supplies the index and label number of each
                    // created control.
                    int mirrorNumChannels = numChannels;
                    foreach (CManager.Device.TL_Config_Main e in Enum.GetValues(typeof(CManager.Device.TL_Config_Main)))
                    {
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (bExpFound == true)
                                continue;
                        }
                        else
                        {
                            if (bExpFound == false) bExpFound = true;
                            // do nothing at the moment for HB and TL_RS485_2, keep traditional numbering
                        }

                        // Fetched before the presence test because non-TL_ members advance
                        // numChannels even when absent.
                        numControllerChannels = CMappatore.GetNumMorsettiFromDevice(CVariabile.ECanTypeLog.AO, e);

                        if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                        {
                            for (int i = numChannels; i < numControllerChannels + numChannels; i++)
                            {
                                panelAO.Controls.Add(createLiS(mirrorNumChannels, (panelAO.Width - 2) / 8, "lisAO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos));
                                panelAO.Controls.Add(createPib(true, mirrorNumChannels, (panelAO.Width - 2) / 8, "configAO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelAO.Controls.Add(createPib(false, mirrorNumChannels, (panelAO.Width - 2) / 8, "strumAO", CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                panelAO.Controls.Add(createLbl(mirrorNumChannels, (panelAO.Width - 2) / 8, "lblAO", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), false, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                // Unlike the other output passes, each TL gateway analog output
                                // also gets a second label flagged true and named lblLink.
                                panelAO.Controls.Add(createLbl(mirrorNumChannels, (panelAO.Width - 2) / 8, "lblLink", Configuratore.Properties.Resources.Morsetto0 + (mirrorNumChannels + 1).ToString(), true, CManager.Device.color_TLGTW_Exp(e), i - numChannels + lblPos, false));
                                mirrorNumChannels++;
                            }
                            if ((lblPos + numControllerChannels) % 8 == 0)
                                lblPos += numControllerChannels;
                            else
                                lblPos = ((lblPos + numControllerChannels) / 8 + 1) * 8;
                        }
                        // Same advancing rules as in the DI pass: an absent TL_15, TL_5 or TL_20
                        // reserves no indices.
                        if (e == CManager.Device.TL_Config_Main.TL_15 || e == CManager.Device.TL_Config_Main.TL_5 || e == CManager.Device.TL_Config_Main.TL_20)
                        {
                            if (CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                            {
                                numChannels += numControllerChannels;
                                bExpFound = true;
                            }
                        }
                        else
                        {
                            numChannels += numControllerChannels;
                            if (!CManager.Device.has_TLGTW_Exp(e, Device.expBitMask))
                                mirrorNumChannels += numControllerChannels;
                        }
                    }
                }

                // The AO tab is re-added only when the pass produced controls.
                if (panelAO.Controls.Count > 0 && tp3 != null) tabControl1.TabPages.Add(tp3);

                // Restores the previous tab only if its pass re-added it; otherwise whatever
                // selection the TabControl holds after the rebuild stands.
                if (curTp != null && tabControl1.TabPages.Contains(curTp)) tabControl1.SelectedTab = curTp;
            }
            catch (Exception ex)
            {
                // Logs the exception with the current method and does not rethrow, so callers
                // never see the failure and the form keeps its partly rebuilt state.
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }
        }
    }
}
