/*
 * Launches the LogicLab executable, opening the existing project or creating a new one, and
 * returns its COM interface once it is fully ready. StartLogicLab polls for the process's COM
 * instance, then waits in turn for the "logiclab" extension, for opening to finish and for the
 * project to be opened, each stage up to 30 one-second tries. Only after all stages succeed does
 * it set the communication string to the device IP and return the interface. sendIoCfg,
 * sendGlobalVars and CloseLogicLab all take that interface.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;
using Configuratore.Properties;
using System.ComponentModel;
using System.Net.NetworkInformation;
using System.Runtime.Remoting;
using System.Timers;
using System.Security.Cryptography;
using System.Text;
using System.Security.Cryptography.X509Certificates;
using AlFrameworkLib;
using System.Management;
using System.Threading;
using System.Text.RegularExpressions;
using System.Linq;
using Renci.SshNet;
using Renci.SshNet.Sftp;
using ICSharpCode.SharpZipLib.Zip;
using System.IO;
using System.Net.Sockets;
using ICSharpCode.SharpZipLib.Tar;

namespace Configuratore
{
using static Configuratore.CManager;
using static Configuratore.CUtility;

public static partial class CUtilityDesktop
{
    public partial class LogicLab
    {
        /// <summary>
        /// Starts LogicLab and get the COM interface to it
        /// </summary>
		public static AlCOMInterface StartLogicLab(string path, string projectname, CManager.DeviceMainInfo.HWV hwID, string sIPAddr)
		{
			// All failures show a message box and return null, so callers only need a null check.
			try
			{
				string strLlExe = GetLogicLabExePath();
				if ( !string.IsNullOrEmpty( strLlExe ) )
				{
					string str;
					// An existing project file is opened directly; otherwise a new project is
					// created, but only when its folder does not exist yet.
					if ( System.IO.File.Exists( path + "\\" + projectname + LogicLab.EXTENSION ) )
					{
						str = "\"" + path + "\\" + projectname + ".plcprj\" /NOSPLASH";
					}
					else
					{
						if (System.IO.Directory.Exists(path))
						{
							// A folder without the project file would collide with the new
							// project's destination, so the method stops here.
							MessageBox.Show("Progetto LogicLab " + projectname + ".plcprj non trovato e impossibile creare nuovo progetto poichè la cartella esiste già", Resources.Errore, MessageBoxButtons.OK);
							return null;
						}

						// The destination is quoted so paths with spaces stay one command-line
						// argument.
						string sDestDir = "\"" + path + "\"";
						// The hardware version picks the /TGT target: SB2 gets StarboxLX2_1p0,
						// while SB3, SB3PLUS and any other value get StarboxSmart_1p0.
						switch ( hwID )
                        {
							case CManager.DeviceMainInfo.HWV.SB3:
							case CManager.DeviceMainInfo.HWV.SB3PLUS:
								{
									str = "/NEWPRJ:" + projectname + " /DESTDIR:" + sDestDir + " /TGT:StarboxSmart_1p0 /NOSPLASH";
									break;
								}
							case CManager.DeviceMainInfo.HWV.SB2:
                                {
									str = "/NEWPRJ:" + projectname + " /DESTDIR:" + sDestDir + " /TGT:StarboxLX2_1p0 /NOSPLASH";
									break;
								}
							default:
                                {
									str = "/NEWPRJ:" + projectname + " /DESTDIR:" + sDestDir + " /TGT:StarboxSmart_1p0 /NOSPLASH";
									break;
								}
						}
					}
					Process process = Process.Start( strLlExe, str );
					dynamic llIntf = null;
					try
					{
					//Limit the number of attempt to 30 to avoid dead loop if the return.IID from GetLogicLabInstance didn't changed or GetLogicLabInstance didn't find the new LogicLab or any other problems
					for ( int i=0; i<30; i++ )
					{
						// The COM instance is matched by the new process's Id, with up to 30 tries
						// one second apart (about 30 s).
						llIntf = GetLogicLabInstance( process.Id );
						if ( llIntf != null )
							break;
						else
							Thread.Sleep( 1000 );
					}
					}
					finally
					{
						// Disposing the Process object only releases the handle; LogicLab itself
						// keeps running.
						process?.Dispose();
					}
					if ( llIntf != null )
					{
						AlCOMInterface LIntf = (AlCOMInterface)llIntf;
						bool bSuccess = false;
						//Limit the number of attempt to 30 to avoid dead loop
						for ( int i= 0; i<30; i++ )
						{
							// Each readiness stage runs only if the previous one succeeded, so a
							// failure skips the later waits and reaches the matching error
							// message.
							if ( LIntf.ExtensionExists( "logiclab" ) )
							{
								bSuccess = true;
								break;
							}
							else
								Thread.Sleep( 1000 );
						}
						//wait 500 ms to be sure that the extension logiclab is correctly active
						Thread.Sleep( 500 );
						if ( bSuccess )
                        {
							bSuccess = false;
							//Limit the number of attempt to 30 to avoid dead loop
							for ( int i=0; i<30; i++ )
                            {
								// The wait ends when get_Opening returns false, meaning the open
								// operation is no longer in progress.
								if ( !LIntf.CallFunction( "logiclab.get_Opening", new object[0] ) )
								{
									bSuccess = true;
									break;
								}
								else
									Thread.Sleep( 1000 );
							}
						}
                        else
                        {
							MessageBox.Show( Resources.Errore + ": ExtensionExists(logiclab) failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
						}
						//wait logiclab is Opened
						if ( bSuccess )
						{
							bSuccess = false;
							//Limit the number of attempt to 30 to avoid dead loop
							for ( int i=0; i<30; i++ )
							{
								// The opposite test: here the wait ends when get_Opened returns
								// true.
								if ( LIntf.CallFunction( "logiclab.get_Opened", new object[0] ) )
								{
									bSuccess = true;
									break;
								}
								else
									Thread.Sleep( 1000 );
							}
						}
						else
                        {
							MessageBox.Show( Resources.Errore + ": logiclab.get_Opening failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
						}
						
						if ( bSuccess )
						{
							LIntf.CallFunction( "logiclab.put_CommString", "GDB:0,1000#TCPIP:" + sIPAddr + "/5000" );
							return LIntf;
						}
                        else
                        {
							MessageBox.Show( Resources.Errore + ": logiclab.get_Opened failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
						}
					}
                    else
                    {
						MessageBox.Show( Resources.Errore + ": GetLogicLabInstance failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
					}
				}
                else
                {
					MessageBox.Show( Resources.Errore + ": LogicLab not found", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show(Resources.Errore + ": " + ex.Message, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
				Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
			}
			return null;
		}

		/// <summary>
		/// Send IO configuration to LogicLab
		/// </summary>
		public static bool sendIoCfg( AlCOMInterface llIntf, Device dev )
		{
			try
            {
				if ( llIntf != null )
				{
					// The device's IO configuration is serialised by getJsonExportToLogicLab and
					// imported as variables; the COM call's result is the return value.
					return llIntf.CallFunction( "target.importVarsString", getJsonExportToLogicLab( dev ) );
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show( Resources.Errore + ": " + ex.Message, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
				Logger.Log( System.Reflection.MethodInfo.GetCurrentMethod(), ex );
			}
			// Reached for a null interface or after an exception.
			return false;
		}

		/// <summary>
		/// Send Global Variables to LogicLab
		/// </summary>
		public static bool sendGlobalVars( AlCOMInterface llIntf, Device dev )
		{
			try
			{
				if ( llIntf != null )
				{
					CLLPumping llp = null;
					// Global variables come from the device's pumping file; an empty or blank path
					// skips the sync, yet the method still returns true.
					if ( !string.IsNullOrWhiteSpace( dev.Files[(int)CManager.Device.enFILES.enLLPUMP_FILE] ) )
					{
						llp = CLLPumping.Load( dev.Files[(int)CManager.Device.enFILES.enLLPUMP_FILE] );
					}
					if ( llp != null )
					{
						StringBuilder initValError = null;
						foreach ( CLLPumping.GlobVar glob in llp.GetGlobalVariables() )
						{
							// Existing variables only get their initial value updated.
							dynamic ob = llIntf.CallFunction( "logiclab.GetGlobalVariable", glob.Name );
							if ( ob != null )
							{
								ob.Initvalue = glob.Value;
							}
							else
							{
								// Missing variables are created with the file's type, group, value
								// and description.
								ob = llIntf.CallFunction( "logiclab.AddGlobalVariable", glob.Name, glob.Type, string.Empty, glob.Group, 0, glob.Value, 1, glob.Description );
								if ( initValError == null )
								{
									// The list names every created variable; names whose creation
									// returned null get " :-(" appended, e.g. "A; B :-(".
									initValError = new StringBuilder( glob.Name + ( ob != null ? "" : " :-(" ) );
								}
								else
								{
									initValError.Append( "; " + glob.Name + ( ob != null ? "" : " :-(" ) );
								}
							}
						}
						if ( initValError != null )
						{
							MessageBox.Show( "Le seguenti variabili globali sono state create nel progetto LogicLab poichè non esistevano: " + initValError.ToString(), Resources.Attenzione, MessageBoxButtons.OK, MessageBoxIcon.Error );
						}
					}
					// True means the interface was usable; it does not report whether individual
					// variables were created.
					return true;
				}
			}
			catch (Exception ex)
			{
				MessageBox.Show( Resources.Errore + ": " + ex.Message, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error );
				Logger.Log( System.Reflection.MethodInfo.GetCurrentMethod(), ex );
			}
			return false;
		}

		/// <summary>
		/// Close LogicLab
		/// </summary>
		public static bool CloseLogicLab( AlCOMInterface llIntf )
        {
			// Requires a non-null interface, and with no try/catch here, exceptions reach the
			// caller. The result is true when the Close call returns 0.
			bool bLnk = llIntf.CallFunction( "logiclab.Close", new object[0] ) == 0;
			Thread.Sleep( 1000 );
			// After a one-second pause, WM_CLOSE is also sent to the LogicLab window.
			llIntf.SendWindowsMessage( (uint)CUtilityWinSystem.WindowMessage.WM_CLOSE, 0, false );
			return bLnk;
		}
    }

}
}
