/*
 * Backs the device-list actions of the desktop tool: opening a web page, an SFTP session or an SSH
 * session to the selected device, saving or emailing devices as .JZ files, and exporting one
 * Modbus map CSV per device. The connection actions share LocalPublic, which reads the Device in
 * the first selected ListView item's Tag and gets back a local or public address; when it is
 * public, the device's public port is used instead of the default one. Backup and email handle
 * each device the same way: they clone it, reload it through the database calls, rebuild its
 * variable list, serialize it to JSON and pass the text through MBroker.EncriptZipString2. Most
 * errors are logged through Log or shown in a message box, and the caller never sees them.
 */
using Microsoft.VisualBasic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Configuratore.Properties;
using static Configuratore.CManager;
using static Configuratore.Logger;
using static Configuratore.CVariabile;

namespace Configuratore
{
	public static partial class CUtilityDesktop
	{
		public static void btWeb_Click(ref System.Windows.Forms.ListView LBDevice)
		{
			bool bPublic;
			string ssAdd = LocalPublic(out bPublic, ref LBDevice);
			if (!string.IsNullOrEmpty(ssAdd))
				openUrl("http://" + ssAdd + (bPublic ? ":" + ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicHTTP.ToString() : ""));
		}

		/// <summary>Opens url in the browser, or a document in its program. Mono's shell execute looks up xdg-open for a URL but
		/// never starts it, and refuses a document: then xdg-open is started here (a document on its path with '/').</summary>
		public static void openUrl(string url)
		{
			// Only a Win32Exception leads to the xdg-open fallback; any other exception reaches
			// the caller.
			try { Process.Start(url); }
			catch (System.ComponentModel.Win32Exception) { Process.Start("xdg-open", "\"" + (File.Exists(url) ? url.Replace('\\', '/') : url) + "\""); }
		}

		public static void btwinscp_Click(ref System.Windows.Forms.ListView LBDevice)
		{
			bool bPublic;
			string ssAdd = LocalPublic(out bPublic, ref LBDevice);
			if (!string.IsNullOrEmpty(ssAdd))
			{
				ProcessStartInfo startInfo = new();
				// The path is joined with backslashes, so it resolves only as a Windows path.
				startInfo.FileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Utility\\putty\\winscp.exe";
				startInfo.Arguments = " sftp://root@" + ssAdd + ":" + (bPublic ? ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicSSH.ToString() : "22");
				if (!Program.gblSet.cyberSecurity)
					startInfo.Arguments = " sftp://root@" + ssAdd + ":" + (bPublic ? ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicSSH.ToString() : "22");
				else
				{
					startInfo.Arguments = " sftp://" + ssAdd + ":" + (bPublic ? ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicSSH.ToString() : "22");
				}
				Process.Start(startInfo);
			}
		}

		/// <summary>
		/// Starts PuTTY from the same Utility\putty folder, passing the host and a "-P" port. The
		/// port is pnPublicSSH for a public address, otherwise 22.
		/// </summary>
		public static void btPutty_Click(ref System.Windows.Forms.ListView LBDevice)
		{
			bool bPublic;
			string ssAdd = LocalPublic(out bPublic, ref LBDevice);
			if (!string.IsNullOrEmpty(ssAdd))
			{
				ProcessStartInfo startInfo = new();
				startInfo.FileName = Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location) + "\\Utility\\putty\\putty.exe";

				// With cyberSecurity off the arguments read " root@host -P 22". With it on they
				// read " host -P 22", so PuTTY asks for the user name.
				if (!Program.gblSet.cyberSecurity)
					startInfo.Arguments = " root@" + ssAdd + " -P " + (bPublic ? ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicSSH.ToString() : "22");
				else
				{
					startInfo.Arguments = " " + ssAdd + " -P " + (bPublic ? ((CManager.Device)(LBDevice.SelectedItems[0].Tag)).pnPublicSSH.ToString() : "22");
				}
				Process.Start(startInfo);
			}
		}

		/// <summary>
		/// Saves every device in devsList as a .JZ file in a folder the user picks. The dialog
		/// opens at Program.path, which is created first if needed; a failure to create it is
		/// ignored. Cancelling the dialog returns without writing anything.
		/// </summary>
		public static void backupToJZ(List<Device> devsList)
		{
			try
			{
				try
				{
					if (!Directory.Exists(Program.path)) Directory.CreateDirectory(Program.path);
				}
				catch { }

				FolderBrowserDialog fSaveBackup = new();
				fSaveBackup.RootFolder = Environment.SpecialFolder.Desktop;
				fSaveBackup.ShowNewFolderButton = true;
				fSaveBackup.SelectedPath = Program.path;
				fSaveBackup.Description = Resources.Selezione_percorso_backup;
				if (fSaveBackup.ShowDialog() != DialogResult.OK) return;

				for (int i = 0; i < devsList.Count; i++)
				{
					Cursor.Current = Cursors.WaitCursor;
					// The clone is filled by GetDevice with -1 and by getAllFromDB, and genAllVar
					// then rebuilds its arrVar. All of this happens before serialization, so the
					// saved JSON holds the reloaded device with its full variable list.
					Device d = devsList[i].clone();
					CManagerDB.GetDevice(ref d, -1);
					d.getAllFromDB(Program.m_clsDBManager, true);
					d.arrVar = d.arrVar.genAllVar(ref Program.m_clsDBManager, d);
					// The file name is tag, RTU address and a UTC timestamp to the second.
					// File.WriteAllText overwrites, so two devices with the same tag and address
					// saved in the same second end up in one file, and the later one wins.
					File.WriteAllText(fSaveBackup.SelectedPath + "\\" + d.tag + "_" + d.nIdRtuAddr.ToString() + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".JZ", MBroker.EncriptZipString2(JsonConvert.SerializeObject(d)));
					// The cursor is reset after each device. An exception stops the loop and goes
					// to the outer catch, which resets the cursor and logs it; files already
					// written stay on disk.
					Cursor.Current = Cursors.Default;
				}
			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				Log(MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Asks for recipients, writes one .JZ file per device into Program.path, zips those files
		/// and mails the zip through the SMTP settings in Program.gblSet. The user may then delete
		/// the zip.
		/// </summary>
		public static void emailJZ(List<Device> devsList)
		{
			try
			{

				List<string> devs = new();
				string[] email_destinatario;

				// The InputBox text is split on commas, so "a@x, b@y" gives "a@x" and " b@y".
				// Entries are not trimmed here. Cancelling returns an empty string, which yields a
				// single empty entry.
				email_destinatario = Regex.Split(Interaction.InputBox(Resources.Inserire_email_destinatari_sep, Resources.E_mail_Destinatari, string.Empty, -1, -1), ",");

				// Only the first entry is checked. Any empty or blank first entry stops the method
				// before any file is written.
				if (string.IsNullOrEmpty(email_destinatario[0].Trim()))
				{
					MessageBox.Show(Resources.Non_hai_inserito_destinatari);
					return;
				}

				Cursor.Current = Cursors.WaitCursor;
				List<string> files = new();
				Cursor.Current = Cursors.WaitCursor;

				for (int i = 0; i < devsList.Count; i++)
				{
					Device d = devsList[i].clone();
					CManagerDB.GetDevice(ref d, -1);
					d.getAllFromDB(Program.m_clsDBManager, true);
					d.arrVar = d.arrVar.genAllVar(ref Program.m_clsDBManager, d);
					// The name is appended directly to Program.path with no separator, so the file
					// lands in that folder only if Program.path ends with one.
					string fname = Program.path + d.tag + "_" + d.nIdRtuAddr.ToString() + "_" + DateTime.UtcNow.ToString("yyyyMMdd_HHmmss") + ".JZ";
					File.WriteAllText(fname, MBroker.EncriptZipString2(JsonConvert.SerializeObject(d)));
					files.Add(fname);
					// Each device is recorded as "tag_address", and these entries are listed line
					// by line in the mail body after server_smtp_contenuto_email.
					devs.Add(d.tag + "_" + d.nIdRtuAddr.ToString());
				}

				string zip;
				// An empty result from ZipFiles is taken as "no archive". It blocks both the
				// sending and the delete prompt below.
				zip = ZipFiles(files, "");

				Cursor.Current = Cursors.Default;
				if (zip != string.Empty)
				{
					// The subject adds "JZ da user@machine@domain" from Environment after the
					// configured subject. server_smtp_SSL goes through Convert.ToBoolean, so it
					// must hold a value that converts to a boolean.
					CUtility.sendEmail(email_destinatario, Program.gblSet.server_smtp_from, Program.gblSet.server_smtp_password != string.Empty ? Program.gblSet.server_smtp_password : "<SMTP_PASSWORD>", Program.gblSet.server_smtp_oggetto_email + " JZ da " + Environment.UserName + "@" + Environment.MachineName + "@" + Environment.UserDomainName, Program.gblSet.server_smtp_contenuto_email + ":\r\n" + string.Join("\r\n", devs), new string[] { zip }, Program.gblSet.server_smtp_host, Program.gblSet.server_smtp_port, Convert.ToBoolean(Program.gblSet.server_smtp_SSL));
				}

				Cursor.Current = Cursors.Default;
				// Only the zip is offered for deletion. The individual .JZ files written into
				// Program.path stay there.
				if (zip!=string.Empty && MessageBox.Show(Resources.Eliminare_il_file_inviato, Resources.Backup, MessageBoxButtons.YesNo) == DialogResult.Yes)
				{
					if (File.Exists(zip)) File.Delete(zip);
				}

			}
			catch (Exception ex)
			{
				Cursor.Current = Cursors.Default;
				Log(MethodBase.GetCurrentMethod(), ex);
			}
		}

		/// <summary>
		/// Resolves only the first selected item, even when several are selected. With no
		/// selection, bPublic stays false and the result is an empty string, which every caller
		/// here treats as "do nothing".
		/// </summary>
		public static string LocalPublic(out bool bPublic, ref System.Windows.Forms.ListView LBDevice)
		{
			bPublic = false;
			if (LBDevice.SelectedItems.Count > 0)
				return CUtility.LocalPublic((Device)LBDevice.SelectedItems[0].Tag, out bPublic);
			else
				return string.Empty;
		}

		/// <summary>
		/// Returns only the variable's sDescrizione. The device argument does not change the text.
		/// </summary>
		static string sbModbusMap(Device dd, CManager.Variabile CCan)
		{
			StringBuilder sb = new();
			sb.Append(CCan.sDescrizione);
			return sb.ToString();
		}

		/// <summary>
		/// Writes one CSV per device into a chosen folder. Each file has a device header block,
		/// then four tables: holding-register measures, HF input registers, IS digitals and CO
		/// digitals. When the device maps to IEC 104, each table gets extra IEC columns. Fields are
		/// joined with Program.gblSet.pSeparatoreCSV.
		/// </summary>
		public static void esportaMappaModbus(List<Device> devicese)
		{
			if (!Directory.Exists(Program.path))
			{
				// Unlike backupToJZ, a failure to create Program.path is not caught here and ends
				// the method.
				Directory.CreateDirectory(Program.path);
			}

			var folderDialog = new FolderBrowserDialog();

			folderDialog.RootFolder = Environment.SpecialFolder.Desktop;
			folderDialog.ShowNewFolderButton = true;
			folderDialog.SelectedPath = Program.path;
			folderDialog.Description = "Output Directory";
			if (folderDialog.ShowDialog() != DialogResult.OK)
			{
				return;
			}
			string sName = folderDialog.SelectedPath;

			// A null list skips the loop, and the completion message is still shown.
			if (devicese != null)
				foreach (var dd in devicese)
				{
					// The variable list is generated from dd itself, while the IEC 104 lookups
					// below use the clone d.
					var lstVarLevel = dd.arrVar.genAllVar(ref Program.m_clsDBManager, dd);
					Device.Mapping104 m104 = new();
					var d = dd.clone();
					// BR becomes true when the interoperability value equals OnlyWrite; in that
					// case every "Interop Standard" column is left out. Any exception from
					// getMapping104 or from the lookup is swallowed, and m104 keeps what it had at
					// that point.
					bool BR = false;
					try
					{
						CManager.getMapping104(ref d, ref m104);
						try
						{
							if (m104.vp104[Device.Mapping104.adVal.interoperabilit] == (long)Device.Mapping104.INOP_IEC60870.OnlyWrite) BR = true;
						}
						catch
						{
						}
					}
					catch
					{
					}

					try
					{
						string sFileName = "ModbusMap_" + dd.tag + "_" + dd.nIdRtuAddr.ToString() + ".csv";
						// Any old file is deleted first, so the AppendText below always starts a
						// new file.
						if (File.Exists(sName + "\\" + sFileName)) File.Delete(sName + "\\" + sFileName);
						using var objStreamWriter = File.AppendText(sName + "\\" + sFileName);
						//RTU & Descriptions
						objStreamWriter.WriteLine(string.Join(Program.gblSet.pSeparatoreCSV, new string[] { "RTU", "Descr", "IDRTU", "IDMODBUS","PUBLIC IP", "PHONE", "COMM PATTERN", "OUTBOUND", "ON-LINE", "MODEL" }));
						// The Modbus ID is the low byte of nIdRtuAddr, so 300 & 255 gives 44. The
						// address is the public IP with pnPublicMODBUS when pbPublic is set,
						// otherwise the IP with ":502". Because && binds tighter than ||, ON-LINE
						// is Y when the state text contains "OnLine", or when the device isAqlLike
						// and lSecON >= 65534 or nPeriodoMeseInBound == 255. Each field has the
						// separator replaced by "--" so it cannot add columns.
						objStreamWriter.WriteLine(string.Join(Program.gblSet.pSeparatoreCSV, (new string[] { dd.tag, dd.sDescrizione, dd.nIdRtuAddr.ToString(), (dd.nIdRtuAddr & 255).ToString(), dd.pbPublic == true ? dd.psPublic + ":" + dd.pnPublicMODBUS.ToString() : dd.psIPaddr + ":502", dd.psNumTelefono, dd.onlyread_StateCL_more, dd.onlyread_StateCL_more.Contains("OutBound") ? "Y" : "N" , dd.onlyread_StateCL_more.Contains("OnLine") || dd.isAqlLike()  &&  (dd.aquaComm.lSecON >= 65534 || dd.aquaComm.nPeriodoMeseInBound == 255) ? "Y" : "N", Program.device_tipo.FirstOrDefault(p => p.ID == dd.nTipoDevice)?.sDescrizione}).Select(p => p?.Replace(Program.gblSet.pSeparatoreCSV, "--"))));
						objStreamWriter.WriteLine();
						objStreamWriter.WriteLine();

						//Var
						string t1 = Program.gblSet.pSeparatoreCSV + Resources.Descrizione;

						// Holding-register table header. Column order: tag, unit, history type,
						// address, var code, interval, samples, history file, duration, threshold
						// enable, scale low, scale high, description, Write, Int. Rows below must
						// keep this order.
						objStreamWriter.Write(Resources.Misure + Program.gblSet.pSeparatoreCSV + Resources.Unità_di_misura0 + Program.gblSet.pSeparatoreCSV + Resources.Storico1 + Program.gblSet.pSeparatoreCSV + "ModBus Addr (HR)" + Program.gblSet.pSeparatoreCSV + "Var Code" + Program.gblSet.pSeparatoreCSV + Resources.Intervallo_storicizzazione_sec + Program.gblSet.pSeparatoreCSV + Resources.N_campioni + Program.gblSet.pSeparatoreCSV + Resources.Numero_file_storico0 + Program.gblSet.pSeparatoreCSV + Resources.Durata_storico + Program.gblSet.pSeparatoreCSV + Resources.Abil_Soglia + "@CO" + Program.gblSet.pSeparatoreCSV + "UMisL" + Program.gblSet.pSeparatoreCSV + "UMisH" + t1 + Program.gblSet.pSeparatoreCSV + "Write" + Program.gblSet.pSeparatoreCSV + "Int");
						if (m104.Is104)
						{
							objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Address Iec104");
							if (BR == false)
								objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Interop Standard");
						}
						objStreamWriter.WriteLine();

						foreach (var CCan in lstVarLevel)
						{
							// Digital variables are skipped here and appear in the IS and CO
							// tables.
							if (!CCan.isDigital())
							{
								// Only variables for which this returns 1 or 5 are exported; the
								// same filter is used in the IS and CO tables.
								int pn = dd.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CCan.varTypeLogic, CCan.lMBAddr, dd, CCan.psParam.ED.pnEdDatiStarbox, true);
								if (pn == 1 || pn == 5)
								{
									// This call is made before cMap.numeroStorico and
									// cMap.indirizzoSoglia are read below, so keep that order when
									// changing this block.
									dd.arrVar.cMap.setIndirizzo(CMappatore.realMbAddress(CCan.varTypeLogic, CCan.lMBAddr, 0), (CCan.varTypeLogic == ECanTypeLog.AI ? "HR" : CMappatore.LogicTypeTostringArea(CCan.varTypeLogic, CCan.psParam.ED.pnEdDatiStarbox)));
									// A variable with histories gets one row per enabled non-HF
									// history; HF histories go to the IR table. kh counts only the
									// rows written, so the second written history reads
									// numeroStorico[1].
									if (CCan.nHistLev0() > 0)
									{
										int kh = 0;
										foreach (PSHist h in CCan.psHist)
										{
											if (h.enabled && h.type != EHistType.HF)
											{
												objStreamWriter.Write(CCan.sTag);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CCan.sUmis);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(h.type.ToString());
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CMappatore.realMbAddress(CCan.varTypeLogic, CCan.lMBAddr, 0));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CCan.GetLogicNumber(dd.hwv));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(PSHist.SecFreqStorefromCode(h.plTimeIntervalStore));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(h.getnumSample());
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(dd.arrVar.cMap.numeroStorico[kh]);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												// Duration in days: 2,592,000 seconds gives 30,
												// followed by the localized "days" suffix.
												objStreamWriter.Write(PSHist.getSecondi(h.plDurata) / 86400 + Resources._giorni);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												// The second separator leaves the threshold-enable
												// column empty for measure rows.
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												// Scale limits are written only for AI variables;
												// every other type gets "0" and "0".
												if (CCan.varTypeLogic == ECanTypeLog.AI)
												{
													objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_min);
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
													objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_max);
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												}
												else
												{
													objStreamWriter.Write("0");
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
													objStreamWriter.Write("0");
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												}
												objStreamWriter.Write(sbModbusMap(dd, CCan));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CCan.bWriteableHMI ? "Y" : "N");
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CCan.isFormatLONGnotFloat() ? "Y" : "N");
												if (m104.Is104)
												{
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
													// The IEC 104 address comes from the clone d. The
													// type is M_IT_TB_1 for integer format; otherwise it
													// shows the float read type and the setpoint write
													// type.
													objStreamWriter.Write(d.getString_iec_104(true, CCan, ref m104));
													if (BR == false)
														objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + (CCan.isFormatLONGnotFloat() ? "M_IT_TB_1" : "R: M_ME_TF_1 / W: C_SE_NC_1"));
												}
												objStreamWriter.WriteLine();
												kh += 1;
											}
										}
									}
									else
									{
										// Row without history: the history column is empty, and
										// the five separators after the var code leave interval,
										// samples, history file, duration and threshold enable
										// empty.
										objStreamWriter.Write(CCan.sTag);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(CCan.sUmis);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(CMappatore.realMbAddress(CCan.varTypeLogic, CCan.lMBAddr, 0));
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(CCan.GetLogicNumber(dd.hwv));
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										if (CCan.varTypeLogic == ECanTypeLog.AI)
										{
											objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_min);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_max);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										}
										else
										{
											objStreamWriter.Write("0");
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write("0");
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										}
										objStreamWriter.Write(sbModbusMap(dd, CCan));
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(CCan.bWriteableHMI ? "Y" : "N");
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(CCan.isFormatLONGnotFloat() ? "Y" : "N");
										if (m104.Is104)
										{
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(d.getString_iec_104(true, CCan, ref m104));
											if (BR == false)
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + (CCan.isFormatLONGnotFloat() ? "M_IT_TB_1" : "R: M_ME_TF_1 / W: C_SE_NC_1"));
										}
										objStreamWriter.WriteLine();
									}

									// For an alarmed variable, up to four threshold rows follow.
									// Each is found by matching cMap.indirizzoSoglia[k] against
									// lMBAddr in the list, and a slot with no match is skipped.
									// These rows carry no IEC 104 columns.
									if (CCan.bAllarme)
									{
										for (int k = 0; k < 4; k++)
										{
											var CThrCan = lstVarLevel.FirstOrDefault(p => p.lMBAddr == dd.arrVar.cMap.indirizzoSoglia[k]);
											if (CThrCan != null)
											{
												objStreamWriter.Write(CThrCan.sTag);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CThrCan.sUmis);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CMappatore.realMbAddress(CThrCan.varTypeLogic, CThrCan.lMBAddr, 0));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CThrCan.GetLogicNumber(dd.hwv));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												// The four separators before this leave interval,
												// samples, history file and duration empty, so the
												// enable address lands in the threshold-enable
												// column.
												objStreamWriter.Write(dd.arrVar.cMap.indirizzoAbilitazioneSoglie[k]);
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												// The scale limits are taken from the alarmed
												// variable CCan, not from the threshold variable.
												if (CCan.varTypeLogic == ECanTypeLog.AI)
												{
													objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_min);
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
													objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_max);
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												}
												else
												{
													objStreamWriter.Write("0");
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
													objStreamWriter.Write("0");
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												}
												objStreamWriter.Write(sbModbusMap(dd, CThrCan));
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CThrCan.bWriteableHMI ? "Y" : "N");
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(CThrCan.isFormatLONGnotFloat() ? "Y" : "N");
												objStreamWriter.WriteLine();
											}
										}
									}

								}
							}
						}

						//IR
						//Var
						objStreamWriter.WriteLine();
						objStreamWriter.WriteLine();
						// Input-register table: it lists only AI variables with enabled HF
						// histories, with no threshold, Write or Int columns.
						objStreamWriter.Write(Resources.Misure_IR + Program.gblSet.pSeparatoreCSV + Resources.Unità_di_misura0 + Program.gblSet.pSeparatoreCSV + Resources.Storico1 + Program.gblSet.pSeparatoreCSV + "ModBus Addr (IR)" + Program.gblSet.pSeparatoreCSV + "Var Code" + Program.gblSet.pSeparatoreCSV + Resources.Intervallo_storicizzazione_sec + Program.gblSet.pSeparatoreCSV + Resources.N_campioni + Program.gblSet.pSeparatoreCSV + Resources.Numero_file_storico0 + Program.gblSet.pSeparatoreCSV + Resources.Durata_storico + Program.gblSet.pSeparatoreCSV + "UMisL" + Program.gblSet.pSeparatoreCSV + "UMisH" + t1);
						if (m104.Is104)
						{
							objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Address Iec104");
							if (BR == false)
								objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Interop Standard");
						}
						objStreamWriter.WriteLine();

						foreach (var CCan in lstVarLevel)
						{
							if (!CCan.isDigital())
							{
								if (CCan.varTypeLogic == ECanTypeLog.AI)
								{
									int kh = 0;
									foreach (PSHist h in CCan.psHist)
									{
										if (h.enabled && h.type == EHistType.HF)
										{
											objStreamWriter.Write(CCan.sTag + "_HF");
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CCan.sUmis);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(h.type.ToString());
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											// This table uses UNrealMbAddress where the
											// holding-register table uses realMbAddress, and the
											// tag gets an "_HF" suffix.
											objStreamWriter.Write(CMappatore.UNrealMbAddress(CCan.varTypeLogic, CCan.lMBAddr, 0));
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CCan.GetLogicNumber(dd.hwv));
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											// Interval and samples are left empty. The
											// history-file column is numeroStoricoHFStart plus the
											// variable's lMBAddr, so lMBAddr 5 gives
											// numeroStoricoHFStart + 5.
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CMappatore.numeroStoricoHFStart + CCan.lMBAddr);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_min);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(CCan.psParam.ANL.dFondoScala_max);
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
											objStreamWriter.Write(sbModbusMap(dd, CCan));
											if (m104.Is104)
											{
												objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
												objStreamWriter.Write(d.getString_iec_104(true, CCan, ref m104));
												if (BR == false)
													objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + (CCan.isFormatLONGnotFloat() ? "M_IT_TB_1" : "R: M_ME_TF_1 / W: C_SE_NC_1"));
											}
											objStreamWriter.WriteLine();
											kh += 1;
										}
									}
								}
							}
						}

						//DIGITALI CHIAVATE
						//Var
						objStreamWriter.WriteLine();
						objStreamWriter.WriteLine();
						// The two blank header cells line up the address with the fourth column,
						// as in the measure tables.
						objStreamWriter.Write(Resources.DIGITALI + Program.gblSet.pSeparatoreCSV + " " + Program.gblSet.pSeparatoreCSV + " " + Program.gblSet.pSeparatoreCSV + "ModBus Addr (IS)" + Program.gblSet.pSeparatoreCSV + "Var Code" + Program.gblSet.pSeparatoreCSV + "NC" + t1);
						if (m104.Is104)
						{
							objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Address Iec104");
							if (BR == false)
								objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Interop Standard");
						}
						objStreamWriter.WriteLine();

						foreach (var CCan in lstVarLevel)
						{
							// IS rows write lMBAddr as it is, without realMbAddress, with NC taken
							// from psParamAlm.DIGIT.bNC.
							if (CCan.area() == CMappatore.AREA.IS)
							{
								int pn = dd.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CCan.varTypeLogic, CCan.lMBAddr, dd, CCan.psParam.ED.pnEdDatiStarbox, true);
								if (pn == 1 || pn == 5)
								{
									objStreamWriter.Write(CCan.sTag);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.lMBAddr);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.GetLogicNumber(dd.hwv));
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.psParamAlm.DIGIT.bNC ? "Y" : "N");
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(sbModbusMap(dd, CCan));
									if (m104.Is104)
									{
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(d.getString_iec_104(true, CCan, ref m104));
										if (BR == false)
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "M_SP_TB_1");
									}
									objStreamWriter.WriteLine();

								}
							}
						}

						//DIGITALI DA CHIAVARE
						//Var
						objStreamWriter.WriteLine();
						objStreamWriter.WriteLine();
						// CO table, laid out like the IS table plus a Write column after the
						// description.
						objStreamWriter.Write(Resources.DIGITALI_CO + Program.gblSet.pSeparatoreCSV + " " + Program.gblSet.pSeparatoreCSV + " " + Program.gblSet.pSeparatoreCSV + "ModBus Addr (CO)" + Program.gblSet.pSeparatoreCSV + "Var Code" + Program.gblSet.pSeparatoreCSV + "NC" + t1 + Program.gblSet.pSeparatoreCSV + "Write");
						if (m104.Is104)
						{
							objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Address Iec104");
							if (BR == false)
								objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "Interop Standard");
						}
						objStreamWriter.WriteLine();

						foreach (var CCan in lstVarLevel)
						{
							if (CCan.area() == CMappatore.AREA.CO)
							{
								int pn = dd.arrVar.cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(CCan.varTypeLogic, CCan.lMBAddr, dd, CCan.psParam.ED.pnEdDatiStarbox, true);
								if (pn == 1 || pn == 5)
								{
									objStreamWriter.Write(CCan.sTag);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.lMBAddr);
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.GetLogicNumber(dd.hwv));
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.psParamAlm.DIGIT.bNC ? "Y" : "N");
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(sbModbusMap(dd, CCan));
									objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
									objStreamWriter.Write(CCan.bWriteableHMI ? "Y" : "N");
									if (m104.Is104)
									{
										objStreamWriter.Write(Program.gblSet.pSeparatoreCSV);
										objStreamWriter.Write(d.getString_iec_104(true, CCan, ref m104));
										if (BR == false)
											objStreamWriter.Write(Program.gblSet.pSeparatoreCSV + "R: M_SP_TB_1 / W: C_SC_NA_1");
									}
									// Each CO row ends after Write or after its IEC 104 fields, so
									// these rows are one column wider than the IS rows.
									objStreamWriter.WriteLine();

								}
							}
						}

						objStreamWriter.WriteLine();
						objStreamWriter.WriteLine();

						// The using declaration would also dispose the writer; this Close flushes
						// it before the catch block is reached.
						objStreamWriter.Close();
					}
					catch (Exception exx)
					{
						// A failure for one device shows its stack trace and moves on to the next
						// device. The completion message is shown in any case.
						MessageBox.Show(Resources.Errore + " " + exx.StackTrace, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
					}

				}
			MessageBox.Show(Resources.Operazione_completata);
		}

		/// <summary>
		/// Tries to open the file for reading with FileShare.None. Any IOException, including
		/// FileNotFoundException for a missing file, is reported as locked. Other exceptions, such
		/// as UnauthorizedAccessException, reach the caller.
		/// </summary>
		public static bool IsFileLocked(string fileFullPath)
		{
			try
			{
				FileInfo file = new(fileFullPath);
				using (FileStream stream = file.Open(FileMode.Open, FileAccess.Read, FileShare.None)) stream.Close();
			}
			catch (IOException)
			{
				return true;
			}

			return false;
		}
	}
}
