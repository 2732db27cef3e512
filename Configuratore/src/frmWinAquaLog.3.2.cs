/*
 * Runs the console's background monitoring loop. While m_bMonitor is set, it repeatedly drains the
 * command queue lm_Cmd over Modbus through cModbus and pushes the results to the form through
 * SetText, SetEnable, SetBackColor, SetTextValueDynHW, addPoint and a ListView update. Each cycle
 * either seeds an empty queue with MONITOR and TINMON or drops duplicate entries, then runs the
 * commands that were queued when the cycle started, in queue order. A command that ends with a
 * nonzero error clears m_bMonitor, which ends the loop and leads to fenotypeDisconnect. The stopIT
 * flag blocks a second start while monitoring runs, and each cycle is paced to last at least two
 * seconds.
 */
using System;
using System.Text;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Threading;
using System.Drawing;


namespace Configuratore
{
    /// <summary>
    /// Classe gestione console Aqualog
    /// </summary>
    public partial class frmWinAquaLog
    {
        /// <summary>
        /// Gestione della connessione e invio comandi per monitoring
        /// </summary>
        private void bw_DoWork(object sender, DoWorkEventArgs e)
        {
            // Re-entry guard: if a previous run has set stopIT and monitoring is still on, this
            // call returns at once. It skips the disconnect at the end, so only the running loop
            // handles shutdown.
            if (stopIT == true && m_bMonitor == true)
			{
			    return;
			}
			// Stays true until the first command that succeeds with monitoring still on resets it
			// at the bottom of the command loop.
			stopIT = true;
			
            // One pass of this loop is one cycle. It ends when m_bMonitor is cleared, either from
            // outside or by the error handling after each command.
            while (m_bMonitor)
			{
			    System.Threading.Thread.Sleep(10);
			    whatIsShow();
			    System.Threading.Thread.Sleep(10);
			    
				// dt marks the start of the cycle and is used at the end to stretch the cycle to
				// two seconds.
				DateTime dt = default(System.DateTime);
				byte[] b = new byte[256];
				CommLayer.CommQuality err = CommLayer.CommQuality.SUCCESS;
				dt = System.DateTime.Now;
				commandFull command;
				// An empty queue means nothing was requested, so the default pair is queued:
				// MONITOR for status, then TINMON for measurements and totals.
				if (lm_Cmd.Count == 0)
				{
					lm_Cmd.Add(new commandFull(RtuCommand.MONITOR));
					lm_Cmd.Add(new commandFull(RtuCommand.TINMON));
				}
				else if (lm_Cmd.Count > 1)
				{
					// Removes later duplicates and keeps the first one. An entry at i is dropped
					// when an earlier entry has the same command and either that command's enum
					// value is zero or both are READPARGEN with equal len, area and mbReg. For
					// example, with [READPARGEN HR 100 len 2, TINMON, READPARGEN HR 100 len 2],
					// the third entry goes. Other repeated commands, such as two SETPARAMGEN
					// writes, are kept.
					for (int i = 1; i < lm_Cmd.Count; i++)
					{
						for (int j = i - 1; j >= 0; j--)
						{
							if (lm_Cmd[i].m_Cmd == lm_Cmd[j].m_Cmd)
							{
								if ((RtuCommand)lm_Cmd[j].m_Cmd == 0 ||
									(lm_Cmd[i].len == lm_Cmd[j].len &&
									lm_Cmd[i].area == lm_Cmd[j].area &&
									lm_Cmd[i].mbReg == lm_Cmd[j].mbReg &&
									lm_Cmd[i].m_Cmd == RtuCommand.READPARGEN))
								{
									// After RemoveAt the next element moves into slot i, so i is
									// stepped back and the inner search stops, because the removed
									// entry no longer exists.
									lm_Cmd.RemoveAt(i);
									i--;
									break;
								}
							}
						}
					}
				}
				// z takes the queue length once, so commands added during this cycle wait for the
				// next one. If the queue runs out first, the remaining passes run MONITOR instead.
				for (int z = (lm_Cmd.Count), n = 0; n < z; n++)
				{
					err = CommLayer.CommQuality.SUCCESS;
					// A fresh buffer for each command keeps data from one read out of the next
					// command's parsing.
					b = new byte[256];
					if (lm_Cmd.Count > 0)
					{
						try
						{
							// Takes the head of the queue (FIFO). If that access throws, the catch
							// turns this pass into a MONITOR request.
							command = lm_Cmd[0];
							lm_Cmd.RemoveAt(0);
						}
						catch
						{
							command = new commandFull(RtuCommand.MONITOR);
						}
					}
					else
					{
						command = new commandFull(RtuCommand.MONITOR);
					}
					SetText(lblCommand, command.m_Cmd.ToString());
					// Inside this switch, an early break only leaves the switch and skips the
					// remaining reads of that command. The err value that caused it then stops
					// monitoring in the check after the switch.
					switch (command.m_Cmd)
					{
						case RtuCommand.MONITOR:
							// The code treats zero as success throughout. The two registers read
							// here are taken as a 32-bit count of seconds since 1 Jan 2000.
							err = cModbus.modbusReadIR(255, 65001, 2, b);
							if (err == 0)
							{
								DateTime tm = new DateTime(2000, 1, 1);
								// Example: 86400 seconds gives 2 Jan 2000 00:00:00. If the local
								// time zone says that moment is in daylight saving time, one hour
								// is added, which reverses the hour taken off by CLOCKSYNC.
								tm = tm.AddSeconds(BitConverter.ToInt32(b, 0));
								if (tm.IsDaylightSavingTime())
								{
									tm = tm.AddHours(1);
								}
								SetText(valClock, tm.ToString());
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Lettura_Orologio_fallita_error + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								break;
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadHR(255, 9998, 2, b);
								if (err == 0)
								{
									// The first two bytes of the reply are shown as a signed
									// 16-bit number.
									SetText(valCSQ, Convert.ToString(BitConverter.ToInt16(b, 0)));
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_Campo_GSM_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadIR(255, 65003, 1, b);
								if (err == 0)
								{
									StringBuilder a = new StringBuilder(128);
									// nStatoModem is kept in a field because the scan block below
									// uses it too. The native getModemString turns it into text in
									// the selected language, and a failure there only shows its
									// message, so a blank or partial text is displayed.
									nStatoModem = BitConverter.ToInt16(b, 0);
									try
									{
										CommLayerFuncs.getModemString(nStatoModem, a, Program.gblSet.nLanguage);
									}
									catch (Exception ex)
									{
										MessageBox.Show(ex.Message);
									}
									SetText(valMODEM, a.ToString());
									// State zero sets optCmd1's label to the Accendi_Gsm_DATI text
									// and enables the other modem-related buttons. Any other state
									// sets the Spegni_modem label and disables them.
									if (nStatoModem == 0)
									{
										SetText(optCmd1, Configuratore.Properties.Resources.Accendi_Gsm_DATI);
										SetEnable(optCmd2, true);
										SetEnable(optCmd3, true);
										SetEnable(optCmd4, true);
										SetEnable(optCmd11, true);
									}
									else
									{
										SetText(optCmd1, Configuratore.Properties.Resources.Spegni_modem);
										SetEnable(optCmd2, false);
										SetEnable(optCmd3, false);
										SetEnable(optCmd4, false);
										SetEnable(optCmd11, false);
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_Stato_Modem_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							// This block does not check err: every earlier failure has already
							// left the switch. Its own read may return EXCEPTION, which the next
							// two blocks accept.
							if (m_bMonitor)
							{
								err = cModbus.modbusReadHR(255, 10100, 5, b);
								if (err == 0)
								{
									int aa = 0;
									aa = 0;
									// The name occupies up to the first 8 bytes, ending at the
									// first zero byte, so aa is its length (0 to 8). Byte 8 holds
									// the number shown next to it.
									for (; aa < 8; aa++)
									{
										if (b[aa] == 0)
										{
											break;
										}
									}
									// The scan text is only shown for modem states 20 and 21. An
									// empty name or a zero value in byte 8 shows "scanning..."
									// instead of a pair.
									if (nStatoModem != 20 && nStatoModem != 21)
									{
										SetText(valSCAN, "");
									}
									else
									{
										if (aa == 0 || b[8] == 0)
										{
											SetText(valSCAN, "scanning...");
										}
										else
										{
											System.Text.Encoding ar = System.Text.Encoding.UTF8;
											SetText(valSCAN, "\"" + ar.GetString(b, 0, aa) + "\" = " + b[8].ToString());
											// The ListView is changed on its own thread through
											// Invoke. A row whose text matches the name gets its
											// second column updated; otherwise a new row is added,
											// so each name builds up one row over the cycles.
											valSCANbis.Invoke((MethodInvoker)delegate
											{
											bool newrow = false;
											foreach (ListViewItem lvi in valSCANbis.Items)
											{
												if (lvi.Text == ar.GetString(b, 0, aa))
												{
													lvi.SubItems[1].Text = (b[8]).ToString();
													newrow = true;
												}
											}
											if (!newrow)
											{
												ListViewItem lvi = new ListViewItem(ar.GetString(b, 0, aa));
												lvi.SubItems.Add(b[8].ToString());
												valSCANbis.Items.Add(lvi);
											}
											});
										}
									}
								}
							}
							// EXCEPTION from the scan read is let through here. This read then
							// overwrites err, and a failure of its own only skips the sleep and
							// discovery display without a message.
							if ((err == 0 || err == CommLayer.CommQuality.EXCEPTION) && m_bMonitor)
							{
								err = cModbus.modbusReadCO(255, 2216, 8, b);
								if (err == 0)
								{
									// m_Status keeps the whole first byte. Bit 5 set shows the
									// sleep indicator red and turns the button into "WakeUp"; bit
									// 1 chooses between the disable and enable discovery labels.
									m_Status = b[0];
									if ((m_Status & 1 << 5) != 0)
									{
										SetBackColor(oSLEEP, Color.Red);
										SetText(optCmd7, "WakeUp");
									}
									else
									{
										SetBackColor(oSLEEP, Color.Gray);
										SetText(optCmd7, "Sleep");
									}
									if ((m_Status & 1 << 1) != 0)
									{
										SetText(optCmd8, Configuratore.Properties.Resources.Disabilita_Discovery);
									}
									else
									{
										SetText(optCmd8, Configuratore.Properties.Resources.Abilita_Discovery);
									}
								}
							}
							if ((err == 0 || err == CommLayer.CommQuality.EXCEPTION) && m_bMonitor)
							{
								err = cModbus.modbusReadCO(255, 2235, 6, b);
								if (err == 0)
								{
									// Bits 0 to 5 of the first byte map in order to indicators
									// oDG1 to oDG6: red when set, black when clear.
									for (int i = 0; i < 6; i++)
									{
										switch (i)
										{
											case 0:
												if ((b[0] & 1 << 0) != 0)
												{
													SetBackColor(oDG1, Color.Red);
												}
												else
												{
													SetBackColor(oDG1, Color.Black);
												}
												break;
											case 1:
												if ((b[0] & 1 << 1) != 0)
												{
													SetBackColor(oDG2, Color.Red);
												}
												else
												{
													SetBackColor(oDG2, Color.Black);
												}
												break;
											case 2:
												if ((b[0] & 1 << 2) != 0)
												{
													SetBackColor(oDG3, Color.Red);
												}
												else
												{
													SetBackColor(oDG3, Color.Black);
												}
												break;
											case 3:
												if ((b[0] & 1 << 3) != 0)
												{
													SetBackColor(oDG4, Color.Red);
												}
												else
												{
													SetBackColor(oDG4, Color.Black);
												}
												break;
											case 4:
												if ((b[0] & 1 << 4) != 0)
												{
													SetBackColor(oDG5, Color.Red);
												}
												else
												{
													SetBackColor(oDG5, Color.Black);
												}
												break;
											case 5:
												if ((b[0] & 1 << 5) != 0)
												{
													SetBackColor(oDG6, Color.Red);
												}
												else
												{
													SetBackColor(oDG6, Color.Black);
												}
												break;
											default:
												break;
										}
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_diagnostica_fallita_er + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							// The number of digital inputs read depends on the hardware: 10 for
							// GLOGPlus, 2 for PQ and 6 for the rest, including AQL.
							int iunit = 6;
							if (gcCurrentUnit.hwv == CManager.Device.HWV.GLOGPlus)
							{
								iunit = 10;
							}
							else if (gcCurrentUnit.hwv == CManager.Device.HWV.PQ)
							{
								iunit = 2;
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadIS(255, 0, iunit, b);
								if (err == 0)
								{
									// Bit i of the packed reply drives oD(i+1). Inputs 0 to 7 come
									// from the first byte and inputs 8 and 9 from bits 0 and 1 of
									// the second byte. Each input is also written as "1" or an
									// empty string under index i of the DI entries on tabPage8.
									if (gcCurrentUnit.hwv != CManager.Device.HWV.AQL)
									{
										for (int i = 0; i < iunit; i++)
										{
											bool sr = false;
											switch (i)
											{
												case 0:
													if ((b[0] & 1 << 0) != 0)
													{
														sr = true;
														SetBackColor(oD1, Color.Red);
													}
													else
													{
														SetBackColor(oD1, Color.Black);
													}
													break;
												case 1:
													if ((b[0] & 1 << 1) != 0)
													{
														sr = true;
														SetBackColor(oD2, Color.Red);
													}
													else
													{
														SetBackColor(oD2, Color.Black);
													}
													break;
												case 2:
													if ((b[0] & 1 << 2) != 0)
													{
														sr = true;
														SetBackColor(oD3, Color.Red);
													}
													else
													{
														SetBackColor(oD3, Color.Black);
													}
													break;
												case 3:
													if ((b[0] & 1 << 3) != 0)
													{
														sr = true;
														SetBackColor(oD4, Color.Red);
													}
													else
													{
														SetBackColor(oD4, Color.Black);
													}
													break;
												case 4:
													if ((b[0] & 1 << 4) != 0)
													{
														sr = true;
														SetBackColor(oD5, Color.Red);
													}
													else
													{
														SetBackColor(oD5, Color.Black);
													}
													break;
												case 5:
													if ((b[0] & 1 << 5) != 0)
													{
														sr = true;
														SetBackColor(oD6, Color.Red);
													}
													else
													{
														SetBackColor(oD6, Color.Black);
													}
													break;
												case 6:
													if ((b[0] & 1 << 6) != 0)
													{
														sr = true;
														SetBackColor(oD7, Color.Red);
													}
													else
													{
														SetBackColor(oD7, Color.Black);
													}
													break;
												case 7:
													if ((b[0] & 1 << 7) != 0)
													{
														sr = true;
														SetBackColor(oD8, Color.Red);
													}
													else
													{
														SetBackColor(oD8, Color.Black);
													}
													break;
												case 8:
													if ((b[1] & 1 << 0) != 0)
													{
														sr = true;
														SetBackColor(oD9, Color.Red);
													}
													else
													{
														SetBackColor(oD9, Color.Black);
													}
													break;
												case 9:
													if ((b[1] & 1 << 1) != 0)
													{
														sr = true;
														SetBackColor(oD10, Color.Red);
													}
													else
													{
														SetBackColor(oD10, Color.Black);
													}
													break;
												default:
													break;
											}
											SetTextValueDynHW(tabPage8, sr ? "1" : "", CVariabile.ECanTypeLog.DI, i);
										}
									}
									else
									{
										// AQL packs its six inputs in reverse, so oD1 takes bit 5
										// and oD6 takes bit 0. For example, a first byte of 0x21
										// lights oD1 and oD6.
										for (int i = 0; i < 6; i++)
										{
											bool sr = false;
											switch (i)
											{
												case 0:
													if ((b[0] & 1 << 5) != 0)
													{
														sr = true;
														SetBackColor(oD1, Color.Red);
													}
													else
													{
														SetBackColor(oD1, Color.Black);
													}
													break;
												case 1:
													if ((b[0] & 1 << 4) != 0)
													{
														sr = true;
														SetBackColor(oD2, Color.Red);
													}
													else
													{
														SetBackColor(oD2, Color.Black);
													}
													break;
												case 2:
													if ((b[0] & 1 << 3) != 0)
													{
														sr = true;
														SetBackColor(oD3, Color.Red);
													}
													else
													{
														SetBackColor(oD3, Color.Black);
													}
													break;
												case 3:
													if ((b[0] & 1 << 2) != 0)
													{
														sr = true;
														SetBackColor(oD4, Color.Red);
													}
													else
													{
														SetBackColor(oD4, Color.Black);
													}
													break;
												case 4:
													if ((b[0] & 1 << 1) != 0)
													{
														sr = true;
														SetBackColor(oD5, Color.Red);
													}
													else
													{
														SetBackColor(oD5, Color.Black);
													}
													break;
												case 5:
													if ((b[0] & 1 << 0) != 0)
													{
														sr = true;
														SetBackColor(oD6, Color.Red);
													}
													else
													{
														SetBackColor(oD6, Color.Black);
													}
													break;
												default:
													break;
											}
											SetTextValueDynHW(tabPage8, sr ? "1" : "", CVariabile.ECanTypeLog.DI, i);
										}
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_digitali_fallita_error + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadCO(255, 0, 2, b);
								if (err == 0)
								{
									// m_DO keeps the raw byte of the first two coils. Bit 0 drives
									// oDO1 and the Set/Reset label of optCmd9; bit 1 does the same
									// for oDO2 and optCmd10.
									m_DO = b[0];
									for (int i = 0; i < 2; i++)
									{
										bool sr = false;
										switch (i)
										{
											case 0:
												if ((m_DO & 1 << 0) != 0)
												{
													sr = true;
													SetBackColor(oDO1, Color.Red);
													SetText(optCmd9, "Reset DO1");
												}
												else
												{
													SetBackColor(oDO1, Color.Black);
													SetText(optCmd9, "Set DO1");
												}
												break;
											case 1:
												if ((m_DO & 1 << 1) != 0)
												{
													sr = true;
													SetBackColor(oDO2, Color.Red);
													SetText(optCmd10, "Reset DO2");
												}
												else
												{
													SetBackColor(oDO2, Color.Black);
													SetText(optCmd10, "Set DO2");
												}
												break;
											default:
												break;
										}
										SetTextValueDynHW(tabPage8, sr ? "1" : "", CVariabile.ECanTypeLog.DO, i);
									}
								}
								else
								{
									// An EXCEPTION reply is tolerated silently. err is reset to
									// success so the battery and event reads still run, and the
									// outputs keep their last display.
									if (err != CommLayer.CommQuality.EXCEPTION)
									{
										MessageBox.Show(Configuratore.Properties.Resources.Lettura_uscite_digitali_fallit + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
										break;
									}
									else
									{
										err = CommLayer.CommQuality.SUCCESS;
									}
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadHR(255, 10000, 2, b);
								if (err == 0)
								{
									// Two registers are read as an unsigned 32-bit value in
									// hundredths and subtracted from 100 to give the percentage
									// shown. Example: 2550 gives 74.5% (green, above 50), 6000
									// gives 40% (yellow, above 20) and 8500 gives 15% (red). Both
									// thresholds are strictly greater-than.
									SetText(valBAT1, System.Convert.ToString(100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) + "%");
									if ((100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) > 50.0f)
									{
										SetBackColor(valBAT1, Color.Green);
									}
									else if ((100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) > 20.0f)
									{
										SetBackColor(valBAT1, Color.Yellow);
									}
									else
									{
										SetBackColor(valBAT1, Color.Red);
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_consumo_batteria_1_fal + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadHR(255, 10002, 2, b);
								if (err == 0)
								{
									// Same conversion and colour thresholds as the first battery,
									// applied to the next register pair.
									SetText(valBAT2, System.Convert.ToString(100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) + "%");
									if ((100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) > 50.0f)
									{
										SetBackColor(valBAT2, Color.Green);
									}
									else if ((100.0f - System.Convert.ToSingle(((float)BitConverter.ToUInt32(b, 0)) / 100.0f)) > 20.0f)
									{
										SetBackColor(valBAT2, Color.Yellow);
									}
									else
									{
										SetBackColor(valBAT2, Color.Red);
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_consumo_batteria_2_fal + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								// cl is the number of events read and cn the starting event index.
								// Each event is EV_BYTES bytes, so the register offset and count
								// are the byte figures divided by two.
								int cl = 10;
								int cn = 0;
								byte[] reg = new byte[256];
								// The unmanaged buffer holds one event for the native decoder. It
								// is freed at the end of this block, on success and on read
								// failure alike.
								IntPtr psEvento = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * EV_BYTES);
								StringBuilder sEvento = new StringBuilder(1024);
								// A failure here shows a message but does not break. err stays
								// nonzero, so the remaining MONITOR steps are skipped and
								// monitoring stops after the switch.
								err = cModbus.modbusReadIR(255, EVT_ADDR + cn * EV_BYTES / 2, cl * EV_BYTES / 2, b);
								if (err == 0)
								{
									Array.Copy(b, 0, reg, 0, cl * EV_BYTES);
									// interpreto ultimi 10 eventi
									for (int i = (cl - 1); i >= 0; i--)
									{
										// A slot counts as filled only when its byte at offset
										// EV_PASSW is nonzero. Slots are handed to shortEvents
										// from the last one read down to the first. A slot that
										// fails to decode is skipped.
										if (reg[i * EV_BYTES + EV_PASSW] != 0)
										{
											Marshal.Copy(reg, i * EV_BYTES, psEvento, EV_BYTES);
											try
											{
												CommLayerFuncs.getEventString(psEvento, sEvento, Program.gblSet.nLanguage);
											}
											catch { continue; }
											shortEvents(sEvento.ToString());
										}
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura + " EVENTS_SHORT " + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								Marshal.FreeCoTaskMem(psEvento);
							}
							break;
						case RtuCommand.TINMON:
							if ((err == 0) && m_bMonitor)
							{
								// Seven float measurements are read, or one on PQ. Each takes two
								// registers and four bytes of the reply.
								int iunitmis = 7;
								if (gcCurrentUnit.hwv == CManager.Device.HWV.PQ)
								{
									iunitmis = 1;
								}
								err = cModbus.modbusReadHR(255, 4000, iunitmis * 2, b);
								if (err == 0)
								{
									for (int i = 0; i < iunitmis; i++)
									{
										// A NaN value is shown as "n.v." and is not plotted. Valid
										// values go to chart series 0 to 6 and to the AI entries
										// on tabPage8 with five decimals.
										float p = BitConverter.ToSingle(b, 4 * i);
										if (!float.IsNaN(p))
										{
											addPoint(i, p);
										}
										SetTextValueDynHW(tabPage8, float.IsNaN(p) ? "n.v." : p.ToString("F5"), CVariabile.ECanTypeLog.AI, i);
										switch (i)
										{
											case 0:
												if (float.IsNaN(p)) SetText(valP1, "n.v.");
												else SetText(valP1, Convert.ToString(p));
												break;
											case 1:
												if (float.IsNaN(p)) SetText(valP2, "n.v.");
												else SetText(valP2, Convert.ToString(p));
												break;
											case 2:
												if (float.IsNaN(p)) SetText(valP3, "n.v.");
												else SetText(valP3, Convert.ToString(p));
												break;
											case 3:
												if (float.IsNaN(p)) SetText(valA1, "n.v.");
												else SetText(valA1, Convert.ToString(p));
												break;
											case 4:
												if (float.IsNaN(p)) SetText(valA2, "n.v.");
												else SetText(valA2, Convert.ToString(p));
												break;
											case 5:
												if (float.IsNaN(p)) SetText(valA3, "n.v.");
												else SetText(valA3, Convert.ToString(p));
												break;
											case 6:
												if (float.IsNaN(p)) SetText(valPT, "n.v.");
												else SetText(valPT, Convert.ToString(p));
												break;
											default:
												break;
										}
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_misure_fallita_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								// Totals are 8-byte doubles, four registers each. There are 10 on
								// GLOGPlus, 2 on PQ and 6 otherwise.
								int iunittot = 6;
								if (gcCurrentUnit.hwv == CManager.Device.HWV.GLOGPlus)
								{
									iunittot = 10;
								}
								else if (gcCurrentUnit.hwv == CManager.Device.HWV.PQ)
								{
									iunittot = 2;
								}
								err = cModbus.modbusReadHR(255, 9160, iunittot * 4, b);
								if (err == 0)
								{
									for (int i = 0; i < iunittot; i++)
									{
										// Only the first six totals are plotted, on series 7 to
										// 12. Every total is also recorded under CNT key 940 +
										// 2·i, so for example total 3 goes to 946.
										double tol = BitConverter.ToDouble(b, i * 8);
										if (!double.IsNaN(tol) && i < 6)
										{
											addPoint(i + 7, tol);
										}
										SetTextValueDynHW(tabPage8, double.IsNaN(tol) ? "n.v." : Convert.ToString(tol), CVariabile.ECanTypeLog.CNT, 940 + (i * 2));
										switch (i)
										{
											case 0:
												SetText(valTOT1, Convert.ToString(tol));
												break;
											case 1:
												SetText(valTOT2, Convert.ToString(tol));
												break;
											case 2:
												SetText(valTOT3, Convert.ToString(tol));
												break;
											case 3:
												SetText(valTOT4, Convert.ToString(tol));
												break;
											case 4:
												SetText(valTOT5, Convert.ToString(tol));
												break;
											case 5:
												SetText(valTOT6, Convert.ToString(tol));
												break;
											case 6:
												SetText(valTOT7, Convert.ToString(tol));
												break;
											case 7:
												SetText(valTOT8, Convert.ToString(tol));
												break;
											case 8:
												SetText(valTOT9, Convert.ToString(tol));
												break;
											case 9:
												SetText(valTOT10, Convert.ToString(tol));
												break;
											default:
												break;
										}
									}
								}
								else if (err == CommLayer.CommQuality.EXCEPTION)
								{
									// When the unit rejects the totals read with EXCEPTION, two
									// 4-byte floats from one register range fill TOT1 and TOT2,
									// and four more from another fill TOT3 to TOT6.
									err = cModbus.modbusReadHR(255, 6128, 2 * 2, b);
									if (err == 0)
									{
										for (int i = 0; i < 2; i++)
										{
											float p = BitConverter.ToSingle(b, 4 * i);
											switch (i)
											{
												case 0:
													if (float.IsNaN(p)) SetText(valTOT1, "n.v.");
													else SetText(valTOT1, Convert.ToString(p));
													break;
												case 1:
													if (float.IsNaN(p)) SetText(valTOT2, "n.v.");
													else SetText(valTOT2, Convert.ToString(p));
													break;
												default:
													break;
											}
										}
										err = cModbus.modbusReadHR(255, 6132, 4 * 2, b);
										if (err == 0)
										{
											for (int i = 0; i < 4; i++)
											{
												float p = BitConverter.ToSingle(b, 4 * i);
												switch (i)
												{
													case 0:
														if (float.IsNaN(p)) SetText(valTOT3, "n.v.");
														else SetText(valTOT3, Convert.ToString(p));
														break;
													case 1:
														if (float.IsNaN(p)) SetText(valTOT4, "n.v.");
														else SetText(valTOT4, Convert.ToString(p));
														break;
													case 2:
														if (float.IsNaN(p)) SetText(valTOT5, "n.v.");
														else SetText(valTOT5, Convert.ToString(p));
														break;
													case 3:
														if (float.IsNaN(p)) SetText(valTOT6, "n.v.");
														else SetText(valTOT6, Convert.ToString(p));
														break;
													default:
														break;
												}
											}
										}
										else if (err == CommLayer.CommQuality.EXCEPTION)
										{
											// If the second fallback read is also rejected, totals
											// 3 to 10 show dashes and err is cleared, so
											// monitoring continues. If the first fallback read
											// fails, err stays nonzero and the message below is
											// shown.
											SetText(valTOT3, "-----");
											SetText(valTOT4, "-----");
											SetText(valTOT5, "-----");
											SetText(valTOT6, "-----");
											SetText(valTOT7, "-----");
											SetText(valTOT8, "-----");
											SetText(valTOT9, "-----");
											SetText(valTOT10, "-----");
											err = CommLayer.CommQuality.SUCCESS;
										}
									}
								}

								if (err != 0)
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_totali_fallita_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							if ((err == 0) && m_bMonitor)
							{
								err = cModbus.modbusReadHR(255, 6032, 2 * 2, b);
								if (err == 0)
								{
									for (int i = 0; i < 2; i++)
									{
										// The two float values are plotted on series 13 and 14 and
										// recorded under FV keys 6032 and 6034.
										float p = BitConverter.ToSingle(b, 4 * i);
										if (!float.IsNaN(p))
										{
											addPoint(i + 13, p);
										}
										SetTextValueDynHW(tabPage8, float.IsNaN(p) ? "n.v." : p.ToString("F5"), CVariabile.ECanTypeLog.FV, 6032 + i * 2);
										switch (i)
										{
											case 0:
												if (float.IsNaN(p)) SetText(valQ1, "n.v.");
												else SetText(valQ1, Convert.ToString(p));
												break;
											case 1:
												if (float.IsNaN(p)) SetText(valQ2, "n.v.");
												else SetText(valQ2, Convert.ToString(p));
												break;
											default:
												break;
										}
									}
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Lettura_totali_fallita_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									break;
								}
							}
							// Reads of the regulator values run only while btRegolatorepressione
							// is enabled. Floats at byte offsets 0 and 12 of the first read go to
							// series 15 and 16, and the first float of the second read goes to
							// series 17.
							if (btRegolatorepressione.Enabled)
							{
								if ((err == 0) && m_bMonitor)
								{
									// readHR hands back its own buffer through out b, replacing
									// the 256-byte one. A failure here shows a message; a failure
									// of the second read is silent, but either nonzero err ends
									// monitoring after the switch.
									err = cModbus.readHR(17036, 16, out b);
									if (err == 0)
									{
										float p = BitConverter.ToSingle(b, 0);
										if (!float.IsNaN(p))
										{
											addPoint(15, p);
										}

										p = BitConverter.ToSingle(b, 12);
										if (!float.IsNaN(p))
										{
											addPoint(16, p);
										}
									}
									else
									{
										MessageBox.Show(Configuratore.Properties.Resources.Lettura + " SP&OUT REG" + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
									}
								}
								if ((err == 0) && m_bMonitor)
								{
									err = cModbus.readHR(17126, 4, out b);
									if (err == 0)
									{
										float p = BitConverter.ToSingle(b, 0);
										if (!float.IsNaN(p))
										{
											addPoint(17, p);
										}
									}
								}
							}
							break;
						case RtuCommand.READPARGEN:
							// area chooses the Modbus read. HR goes through readHR with len
							// doubled, CO and IR use len as given, and any other area is read as
							// input status.
							if (command.area == CMappatore.AREA.HR)
							{
								err = cModbus.readHR(command.mbReg, (ushort)(command.len * 2), out b);
							}
							else if (command.area == CMappatore.AREA.CO)
							{
								err = cModbus.modbusReadCO(255, command.mbReg, (ushort)(command.len), b);
							}
							else if (command.area == CMappatore.AREA.IR)
							{
								err = cModbus.modbusReadIR(255, command.mbReg, (ushort)(command.len), b);
							}
							else
							{
								err = cModbus.modbusReadIS(255, command.mbReg, (ushort)(command.len), b);
							}
							if (err == 0)
							{
								// On success the raw reply goes to the parse callback together
								// with iPan, if the command has one. A failed read shows the area,
								// register and length, and its nonzero err stops monitoring.
								if (command.parse != null)
								{
									command.parse(b, command.iPan);
								}
							}
							else
							{
								MessageBox.Show("Error " + command.area + command.mbReg + "(" + command.len + ") (err " + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.SETPARAMGEN:
							if (command.area == CMappatore.AREA.HR)
							{
								// Holding-register writes send at least two registers: a len of 0
								// or 1 is raised to 2. Every other area is written as a single
								// coil.
								err = cModbus.modbusWriteHR((byte)255, command.mbReg, (ushort)(command.len < 2 ? 2 : command.len), command.val);
							}
							else
							{
								err = cModbus.modbusWriteSingleCO((byte)255, command.mbReg, command.val);
							}
							if (err != 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ") " + command.area + command.mbReg, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.COIL:
							// The coil value is sent as a two-byte payload: the command value
							// followed by a zero byte.
							b[0] = command.m_CmdVal;
							b[1] = 0;
							err = cModbus.modbusWriteSingleCO((byte)255, command.m_CmdCoil, b);
							// Coil 2399 is handled apart. For it, a TIMEOUT is reported as a reset
							// in progress and EXCEPTION as insufficient privileges. Any nonzero
							// err still clears m_bMonitor after the switch.
							if (command.m_CmdCoil != 2399)
							{
								if (err == 0)
								{
									MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
							else
							{
								if (err == CommLayer.CommQuality.TIMEOUT)
								{
									MessageBox.Show(Configuratore.Properties.Resources.Reset_in_corso_su_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
								}
								else if (err == CommLayer.CommQuality.EXCEPTION)
								{
									MessageBox.Show(Configuratore.Properties.Resources.Privilegi_insufficienti_per_ef, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
								else
								{
									MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
								}
							}
							break;
						case RtuCommand.SETBATT1:
							// SETBATT1, SETBATT2 and PCR each write two registers of command.val
							// to a fixed address and report the outcome in a message box.
							err = cModbus.modbusWriteHR(255, 19000, 2, command.val);
							if (err == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.SETBATT2:
							err = cModbus.modbusWriteHR(255, 19002, 2, command.val);
							if (err == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.EVENTS:
							int blocco;
							int ix = 0;
							// The full log holds 128 events and is read in blocks of at most
							// EVENTS events. For example, if EVENTS were 40, the reads would cover
							// 40, 40, 40 and 8 events. ix counts the events already read and sets
							// the register offset of the next block.
							int numeroEventi = 128;
							byte[] raw = new byte[numeroEventi * EV_BYTES];
							while (numeroEventi > 0)
							{
								if (numeroEventi < EVENTS)
								{		// restante disponibilita'
									blocco = numeroEventi;
								}
								else
								{
									blocco = EVENTS;
								}
								err = cModbus.modbusReadIR(255, EVT_ADDR + ix * EV_BYTES / 2, blocco * EV_BYTES / 2, b);			// DIA02752
								// The first failed block ends the read, and the error branch below
								// reports it with nothing written to disk.
								if (err != 0) break;

								Array.Copy(b, 0, raw, ix * EV_BYTES, blocco * EV_BYTES);		// DIA02752
								ix += blocco;
								numeroEventi -= blocco;
							}
							if (err == 0)
							{
								StringBuilder sEvento2 = new StringBuilder(1024);
								// folderCsv is joined directly to the file name, so it must end
								// with a path separator. The timestamp in the name keeps each dump
								// separate.
								string buffer = folderCsv;
								if (!Directory.Exists(buffer)) Directory.CreateDirectory(buffer);
								buffer += "EvLog" + System.DateTime.Now.ToString("yyyy_MM_dd HH_mm_ss") + ".txt";
								IntPtr psEvento = Marshal.AllocCoTaskMem(Marshal.SizeOf(typeof(byte)) * EV_BYTES);
								try
								{
								FileInfo fi = new FileInfo(buffer);
								// An existing file with the same name is deleted, because the
								// lines below are appended.
								if (fi.Exists)
								{
									File.Delete(buffer);
								}
								for (int i = 0; i < 128; i++)
								{
									// Only filled slots (nonzero byte at EV_PASSW) are decoded and
									// written, one line each ending in CRLF. An exception from
									// decoding or writing passes through after finally frees the
									// buffer.
									if (raw[i * EV_BYTES + EV_PASSW] > 0)
									{
										Marshal.Copy(raw, i * EV_BYTES, psEvento, EV_BYTES);
										CommLayerFuncs.getEventString(psEvento, sEvento2, Program.gblSet.nLanguage);
										File.AppendAllText(buffer, sEvento2.ToString() + "\r\n");
									}
								}
								}
								finally
								{
									Marshal.FreeCoTaskMem(psEvento);
								}
								if (MessageBox.Show(Configuratore.Properties.Resources.Lettura_Log_eventi_Aqualog_com +
									buffer + "\r\n" + Configuratore.Properties.Resources.Visualizzazione + "?", Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.YesNo,
									MessageBoxIcon.Information) == DialogResult.Yes)
									System.Diagnostics.Process.Start("explorer.exe", buffer);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Lettura_Log_eventi_fallita_err + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.TRENDS:
							// stopIT is set again while the archive is read. The progress label
							// and bar are shown only during readArchives.
							stopIT = true;
							SetVisible(lblLetturaStorici, true);
							SetVisible(barLetturaStorici, true);
							if (readArchives(Program.gblSet.pSeparatoreCSV, Program.gblSet.pSeparatoreDecimale))
							{
								System.Diagnostics.Process.Start("explorer.exe", folderCsv);
								// After a successful read, the explorer window opens on the
								// folder, and saving runs on its own thread so this loop can go
								// on.
								Thread wt = new Thread(new ThreadStart(WorkThreadFunctionSaveHist));
								wt.Start();
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Lettura_archivio_storico_falli, Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							SetVisible(lblLetturaStorici, false);
							SetVisible(barLetturaStorici, false);
							break;
						case RtuCommand.CLOCKSYNC:
							// The reverse of the MONITOR clock conversion: one hour is taken off
							// during daylight saving time, and the fields are packed into bytes in
							// the order month, year mod 1000, hour, day, second, minute, plus two
							// zero bytes (four registers). For 2024 the year byte is 24.
							DateTime dt2 = System.DateTime.Now;
							if (dt2.IsDaylightSavingTime())
							{
								dt2 = dt2.AddHours(-1);
							}
							b[0] = (byte)dt2.Month;
							b[1] = (byte)(dt2.Year % 1000);
							b[2] = (byte)dt2.Hour;
							b[3] = (byte)dt2.Day;
							b[4] = (byte)dt2.Second;
							b[5] = (byte)dt2.Minute;
							b[6] = 0;
							b[7] = 0;
							err = cModbus.modbusWriteHR(255, 65001, 4, b);
							if (err == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, "RtuConsole", MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.PRESET:
							// The target register pair comes from the counter chosen in cmbCNT:
							// index 3 writes at 1906.
							err = cModbus.modbusWriteHR(255, 1900 + 2 * cmbCNT.SelectedIndex, 2, command.val);
							if (err == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
						case RtuCommand.PCR:
							err = cModbus.modbusWriteHR(255, 19006, 2, command.val);
							if (err == 0)
							{
								MessageBox.Show(Configuratore.Properties.Resources.Comando_inviato_ad_Aqualog, Configuratore.Properties.Resources.RtuConsole, MessageBoxButtons.OK, MessageBoxIcon.Information);
							}
							else
							{
								MessageBox.Show(Configuratore.Properties.Resources.Invio_comando_fallito_errore + err + ")", Configuratore.Properties.Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
							}
							break;
					}
					// After a successful command, if monitoring has been turned off meanwhile,
					// endComm is called and the batch stops. Otherwise stopIT is cleared so a
					// later start is allowed again.
					if (err == 0)
					{
						if (!m_bMonitor)
						{
							endComm();
							break;
						}
						else
						{
							stopIT = false;
						}
					}
					else
					{
						// Any failure ends monitoring. The outer while then exits and the
						// disconnect below runs.
						m_bMonitor = false;
						break;
					}
					Thread.Sleep(10);
				}
				SetText(lblCommand, "");
				if (m_bMonitor)
				{
					// Stretches each cycle to at least two seconds from dt. If the batch took 700
					// ms, this waits about 1.3 s; a longer batch gets no wait.
					while ((DateTime.Now - dt).TotalSeconds < 2)
					{
						System.Threading.Thread.Sleep(10);
					}
				}
			}
			// m_bMonitor is false here whenever the outer loop has ended, so the link is closed
			// and disconnectDone is set.
			if (m_bMonitor == false)
			{
			    fenotypeDisconnect();
			    disconnectDone = true;
            }
        }
    }
}
