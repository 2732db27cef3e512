using System;
using System.Reflection;
using System.Threading;
using System.IO;
using System.Windows.Forms; //solo se show_msg attivo.

namespace Configuratore
{
public static class Logger
{
    private static Semaphore _pool = new Semaphore(1, 1);

    public enum LOG_LEVEL { FATAL = 100, ERROR = 200, WARN = 300, INFO = 400, DEBUG = 500, TRACE = 600 }

    public static void Log(string vsText, string sfilepar = "")
    {
        _pool.WaitOne();
        try
        {
            string sfilename;
            if (sfilepar != "")
            {
                if (Directory.Exists(Program.pathConfig))
                    sfilename = Program.pathConfig + sfilepar;
                else
                    sfilename = Program.path + sfilepar;
            }
            else
            {
                if (Program.isWeb)
                {
                    if (Directory.Exists(Program.pathConfig))
                        sfilename = Program.pathConfig + "ErrorLog.txt";
                    else
                        sfilename = Program.path + "ErrorLog.txt";

                }
                else
                {
                    if (Directory.Exists(Program.pathConfig))
                        sfilename = Program.pathConfig + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location) + ".log";
                    else
                        sfilename = Program.path + Path.GetFileNameWithoutExtension(Assembly.GetExecutingAssembly().Location) + ".log";
                }
            }
            try
            {
                if (vsText.Length > 2000)
                {
                    vsText = vsText.Substring(0, 2000) + " ... (truncated)";
                }
                if (Program.PrintOnFile)
                {
                    File.AppendAllText(sfilename, DateTime.UtcNow + " - " + vsText + "\r\n");
                    var fileInfo = new FileInfo(sfilename);
                    if (fileInfo.Exists && fileInfo.Length > 4000000)
                    {
                        int iLog = sfilename.LastIndexOf("log");
                        string destF = iLog > sfilename.LastIndexOfAny(new[] { '\\', '/' }) ? sfilename.Substring(0, iLog) + "bak" + sfilename.Substring(iLog + 3) : sfilename + "bak";

                        if (File.Exists(destF))
                        {
                            File.Delete(destF);
                        }

                        File.Move(sfilename, destF);
                    }
                    if (Program.gblSet.bSHOWMSG)
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.Messaggio + vsText);
                }
                else
                {
                    string source = (sfilepar != null && sfilepar == "CommLayer.log") ? "CommLayer.log" : "RainbowBroker.log";
                    Console.WriteLine(DateTime.UtcNow + " - " + source + " - " + vsText);
                    if (Program.gblSet.bSHOWMSG)
                        System.Windows.Forms.MessageBox.Show(Properties.Resources.Messaggio + vsText);
                }
            }
            catch (OutOfMemoryException) { CheckOutOfMemory(); }
            catch (Exception e)
            {
                //unused catch without log to avoid endless loop due to logger calls
                if (Program.gblSet.bSHOWMSG)
                    MessageBox.Show(Properties.Resources.Errore_scrittura_del_file_di_l + sfilename + "\r\nMessaggio: " + e.Message.ToString() + "\r\n" + vsText);
            }
        }
        catch (OutOfMemoryException) { CheckOutOfMemory(); }
        catch { }
        finally
        {
            _pool.Release();
        }
    }

    public static void Log(MethodBase method, string vsText)
    {
        Log("Func: " + method.Name + " - Err: " + vsText + "\r\n");
    }

    public static void Log(MethodBase method, Exception ex)
    {
        Log(ex.ToString() + "- Func: " + method.Name + " - Err: " + ex.Message + "\r\n " + ex.StackTrace + "\r\n");
    }

    public static void Log(MethodBase method, Exception ex, string custom)
    {
        Log(ex.ToString() + "- Func: " + method.Name + " - " + custom + " - Err: " + ex.Message + "\r\n " + ex.StackTrace + "\r\n");
    }

    public static void Log(MethodBase method, Exception ex, string custom, string file)
    {
        Log(ex.ToString() + "- Func: " + method.Name + " - " + custom + " - Err: " + ex.Message + "\r\n " + ex.StackTrace + "\r\n", file);
    }
    public static void CheckOutOfMemory()
    {
        Console.WriteLine(LOG_LEVEL.FATAL.ToString() + " Attenzione! Memoria terminata!");
        System.Threading.Thread.Sleep(1000);
        Environment.Exit(7);
    }
}
}
