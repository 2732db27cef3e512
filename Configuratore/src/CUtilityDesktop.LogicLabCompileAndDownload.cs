/*
 * Drives an external LogicLab process to open a project, point its saved communication string at a
 * given IP address, compile the project and download it to the target. The method starts the
 * executable with the project file and a console-only switch and captures its standard output. It
 * then gets an automation object for that process and polls it once a second, up to 30 times per
 * stage, through opening, compiling and downloading. Each stage runs only if the one before
 * succeeded, and the Reported flag lets only the first failure show a message box. It returns true
 * only when the download wait finishes.
 */
using System;
using System.Windows.Forms;
using System.Text;
using System.IO.Compression;
using Configuratore.Properties;
using System.IO.Ports;
using System.Threading;
using System.Net.NetworkInformation;
using System.IO;
using System.Web;
using System.Diagnostics;
using Renci.SshNet;
using static Configuratore.CUtilityDesktop;
using Newtonsoft.Json;
using System.Runtime.Remoting.Metadata.W3cXsd2001;
using System.Security.AccessControl;
using AlFrameworkLib;
using System.Runtime.InteropServices;
using System.Reflection;
using System.Runtime.ConstrainedExecution;

namespace Configuratore
{
    public static partial class CUtilityDesktop
    {
        public partial class LogicLab
        {
            /// <param name="projectname">nome del progetto istanziato da LogicLab Istanziatore Progetti (senza estensione)</param>
            public static bool LogicLabCompileAndDownload(string path, string projectname, CManager.DeviceMainInfo.HWV hwID, string sIPAddr)
            {
                // The outer try catches anything thrown outside the inner block, including
                // failures while locating the executable, and turns it into a message box plus a
                // log entry.
                try
                {
                    // An empty or null path means the executable was not located; that case goes
                    // to the "LogicLab non trovato" message and returns false.
                    string lllabpath = GetLogicLabExePath();
                    if (!string.IsNullOrEmpty(lllabpath))
                    {
                        // The project file is the folder, a backslash, the name and EXTENSION; the
                        // same path, in quotes, is passed to the process below.
                        string fullprojfilename = path + "\\" + projectname + EXTENSION;
                        if (!File.Exists(fullprojfilename))
                        {
                            _ = MessageBox.Show("Progetto LogicLab " + projectname + EXTENSION + " non trovato",
                                                Resources.Errore, MessageBoxButtons.OK);
                            return false;
                        }

                        bool Success = false;
                        // Reported is set by the first failure that shows a message, so later
                        // checks of the same failed Success stay silent and the user sees a single
                        // error.
                        bool Reported = false;

                        AlCOMInterface ll = null;

                        string args = "\"" + path + "\\" + projectname + EXTENSION + "\" /CONSOLEONLY"; // apre progetto LL
                        Process llproc = null;
                        try
                        {
                            llproc = new Process();
                            llproc.StartInfo.FileName = lllabpath;
                            llproc.StartInfo.Arguments = args;
                            llproc.StartInfo.UseShellExecute = false;
                            llproc.StartInfo.RedirectStandardOutput = true;
                            // The buffer is recreated before the process starts so the error
                            // messages below show only this run's output; output lines arrive
                            // through StandardOutputHandler.
                            llprocStout = new StringBuilder("");
                            llproc.OutputDataReceived += StandardOutputHandler;
                            _ = llproc.Start();
                            // Asynchronous reading must begin after Start because standard output
                            // is redirected; otherwise the child could block once its output pipe
                            // fills.
                            llproc.BeginOutputReadLine();

                            object o = null;
                            // The automation object for this exact process id may not be
                            // registered right after start, so it is looked up once a second for
                            // about 30 seconds.
                            for (int i = 0; i < 30; i++)
                            {
                                o = GetLogicLabInstance(llproc.Id);
                                if (o != null)
                                {
                                    break;
                                }
                                Thread.Sleep(1000);
                            }
                            if (o != null)
                            {
                                ll = (AlCOMInterface)o;
                                Success = false;
                                // Polls until the logiclab extension reports itself as present; if
                                // it never does, Success stays false and the extension error below
                                // is shown.
                                for (int i = 0; i < 30; i++)
                                {
                                    if (ll.ExtensionExists("logiclab"))
                                    {
                                        Success = true;
                                        break;
                                    }
                                    Thread.Sleep(1000);
                                }
                                // A fixed half-second pause after the extension appears, before
                                // the opening state is queried.
                                Thread.Sleep(500);

                                if (Success) // ci aspettiamo che logiclab sia aperto
                                {                                 
                                    Success = false;
                                    // Waits for get_Opening to become false, then the next loop
                                    // waits for get_Opened to become true; both must happen within
                                    // their 30 tries.
                                    for (int i = 0; i < 30; i++)
                                    {
                                        if (!ll.CallFunction("logiclab.get_Opening"))
                                        {
                                            Success = true;
                                            break;
                                        }
                                        Thread.Sleep(1000);
                                    }
                                }
                                else if (!Reported)
                                {
                                    Reported = true;
                                    _ = MessageBox.Show(Resources.Errore + ": ExtensionExists(logiclab) failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // If get_Opened never turns true, no message is shown here;
                                // Success stays false through the compile steps and the compile
                                // failure message at the next report is the one displayed.
                                if (Success)
                                {
                                    Success = false;
                                    for (int i = 0; i < 30; i++)
                                    {
                                        if (ll.CallFunction("logiclab.get_Opened"))
                                        {
                                            Success = true;
                                            break;
                                        }
                                        Thread.Sleep(1000);
                                    }
                                }
                                else if (!Reported)
                                {
                                    Reported = true;
                                    _ = MessageBox.Show(Resources.Errore + ": logiclab.get_Opening failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (Success)
                                {
                                    // Only a non-empty saved communication string is replaced; the
                                    // new value puts sIPAddr between "TCPIP:" and "/5000". An
                                    // empty string is left as it is and the sequence continues.
                                    if (!string.IsNullOrEmpty((string)ll.CallFunction("logiclab.get_CommStringSaved")))
                                    {
                                        _ = ll.CallFunction("logiclab.put_CommStringSaved", "GDB:0,1000#TCPIP:" + sIPAddr + "/5000");
                                        // Marking the project modified before Save makes the new
                                        // communication string get written to the project file.
                                        ll.ModifiedFlag = true;

                                        // A Save result of 5 is reported as a save error, but
                                        // Success is still set true afterwards, so compiling goes
                                        // ahead.
                                        if ((long)ll.CallFunction("logiclab.Save") == 5)
                                        {
                                            _ = MessageBox.Show(Resources.Errore + ": Errore nel salvataggio del progetto", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        }
                                    }
                                    Success = true;
                                }
                                if (Success)
                                {
                                    // Question dialogs are suppressed so that compile and download
                                    // do not stop waiting for user input.
                                    ll.CallFunction("logiclab.put_SuppressQuestions", true);
                                }
                                if (Success)
                                {
                                    // Compile is called with false and only a result of 0 counts
                                    // as started successfully.
                                    Success = 0 == ll.CallFunction("logiclab.Compile", false);
                                }
                                if (Success)
                                {
                                    // aspettiamo per un massimo di 30 secondi che lo ambiente generi istanziato la compilazione
                                    Success = false;
                                    // The sleep comes before the check, so each wait lasts at
                                    // least one second and at most about 30 while get_Compiling
                                    // stays true.
                                    for (int i = 0; i < 30; i++)
                                    {
                                        Thread.Sleep(1000);
                                        if (!ll.CallFunction("logiclab.get_Compiling"))
                                        {
                                            Success = true;
                                            break;
                                        }
                                    }
                                }
                                if (!Success && !Reported)
                                {
                                    Reported = true;
                                    _ = MessageBox.Show(Resources.Errore + ": Compilazione progetto Logiclab su Starbox fallito: " + llprocStout.ToString(), Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (Success)
                                {
                                    // Connect with true opens the link to the target; Download is
                                    // attempted only if this returns 0.
                                    Success = 0 == ll.CallFunction("logiclab.Connect", true);
                                }
                                if (Success)
                                {
                                    Success = 0 == ll.CallFunction("logiclab.Download");
                                }
                                else if (!Reported)
                                {
                                    Reported = true;
                                    // Shown only when compiling succeeded but connecting did not,
                                    // because an earlier compile failure has already set Reported.
                                    _ = MessageBox.Show(Resources.Errore + ": Connessione Logiclab a Starbox fallita: " + llprocStout.ToString(), Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                if (Success)
                                {
                                    // aspettiamo per un massimo di 30 secondi che lo ambiente effettui il download
                                    Success = false;
                                    for (int i = 0; i < 30; i++)
                                    {
                                        Thread.Sleep(1000);
                                        // A failed Download call also skips this wait and leads to
                                        // the download failure message below.
                                        if (!ll.CallFunction("logiclab.get_Downloading"))
                                        {
                                            Success = true;
                                            break;
                                        }
                                    }
                                }
                                if (!Success && !Reported)
                                {
                                    Reported = true;
                                    _ = MessageBox.Show(Resources.Errore + ": Download progetto Logiclab su Starbox fallito: " + llprocStout.ToString(), Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                // Disconnect, close the project and send WM_CLOSE run on the
                                // success and failure results of the sequence alike, with
                                // one-second pauses so each request can take effect.
                                _ = ll.CallFunction("logiclab.Connect", false);
                                Thread.Sleep(1000);
                                _ = ll.CallFunction("logiclab.Close");
                                Thread.Sleep(1000);
                                ll.SendWindowsMessage((uint)CUtilityWinSystem.WindowMessage.WM_CLOSE, 0, false);

                                // Clearing ll stops the cleanup after the catch from closing the
                                // project a second time if an exception is thrown after this
                                // point.
                                ll = null;

                                // FUNZIONA solo in modalita console
                                for (int i = 0; i < 30; i++)
                                {
                                    try
                                    {
                                        // ExitCode throws InvalidOperationException while the
                                        // process is still running, so this loop waits up to about
                                        // 30 seconds for it to end.
                                        _ = llproc.ExitCode;
                                        break;
                                    }
                                    catch (InvalidOperationException)
                                    {
                                        // questa se il processo non è ancora terminato
                                        Thread.Sleep(1000);
                                    }
                                }
                                if (Success)
                                {
                                    _ = MessageBox.Show("Compilazione e Download progetto Logiclab su Starbox terminato", Resources.Operazione_completata, MessageBoxButtons.OK, MessageBoxIcon.Information);
                                }
                                // On this path the result of the sequence is returned directly and
                                // the kill step below is not reached.
                                return Success;
                            }
                            else
                            {
                                // Without an automation object nothing else can be driven;
                                // execution falls through to the cleanup and returns false.
                                _ = MessageBox.Show(Resources.Errore + ": GetLogicLabInstance failed", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                            }
                        }
                        catch (Exception ex)
                        {
                            // Any exception from the sequence is shown with its message; the
                            // cleanup below then still runs.
                            _ = MessageBox.Show(Resources.Errore + ": Compilazione e Download progetto Logiclab su Starbox fallito (" + ex.Message + ")", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                        // ll is non-null here only when the exception came after the automation
                        // object was obtained and before it was cleared, so the project is closed
                        // and the window asked to close.
                        if (ll != null)
                        {
                            ll.CallFunction("logiclab.Close");
                            Thread.Sleep(1000);
                            ll.SendWindowsMessage((uint)CUtilityWinSystem.WindowMessage.WM_CLOSE, 0, false);
                        }
                        if (llproc != null)
                        {
                            try
                            {
                                // HasExited can throw if the process was never started, which is
                                // why this check and Kill are wrapped and their exceptions
                                // ignored.
                                if (!llproc.HasExited)
                                {
                                    llproc.Kill();
                                }
                            }
                            catch (Exception)
                            {
                                // processo non avviato o già terminato
                            }
                            llproc.Dispose();
                        }
                        // Every path that reaches the cleanup counts as a failure.
                        return false;
                    }
                    else
                    {
                        _ = MessageBox.Show(Resources.Errore + ": LogicLab non trovato", Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }

                }
                catch (Exception e)
                {
                    _ = MessageBox.Show(Resources.Errore + ": " + e.Message, Resources.Errore, MessageBoxButtons.OK, MessageBoxIcon.Error);
                    // Besides the message box, the exception is logged with the current method for
                    // diagnosis.
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), e);
                }
                return false;
            }
        }
    }
}
