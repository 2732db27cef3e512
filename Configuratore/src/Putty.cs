/*
 * Runs one command on a unit over SSH, as the cyber check in frmSendData.Open needs it. The
 * connection goes through Renci.SshNet with user name and password; no PuTTY/plink program is
 * started. The command's standard output comes back in retCmd, its error output (or the reason
 * the session could not run) in retPlink.
 */
using System;
using System.Reflection;
using System.Text;
using Renci.SshNet;
using Renci.SshNet.Common;

namespace Configuratore
{
    public static class Putty
    {
        /// <summary>
        /// Connects to ip:port as user/password and runs command, waiting at most timeout ms.
        /// When useCyber is set and lv3psw is not empty, lv3psw is written, followed by a new
        /// line, to the command's standard input, where a unit with the cyber shell reads the
        /// level-3 password. Returns true when the command ran (whatever it printed), false when
        /// the connection, the login or the command failed or timed out. showWindow and
        /// keepOpen choose a console window for the session; there is none here, so they change
        /// nothing. nTipoDevice names the unit type for the log.
        /// </summary>
        public static bool SendCommand(int timeout, out string retPlink, string ip, string user, string password, int port,
            bool showWindow, string command, bool keepOpen, out string retCmd, CManager.Device_Tipo.idCommerciale nTipoDevice, ref bool useCyber, string lv3psw)
        {
            retPlink = "";
            retCmd = "";
            try
            {
                ConnectionInfo ci = new ConnectionInfo(ip, port, user, new PasswordAuthenticationMethod(user, password));
                ci.Timeout = TimeSpan.FromMilliseconds(timeout);
                using (SshClient ssh = new SshClient(ci))
                {
                    ssh.Connect();
                    using (SshCommand cmd = ssh.CreateCommand(command))
                    {
                        cmd.CommandTimeout = TimeSpan.FromMilliseconds(timeout);
                        IAsyncResult ar = cmd.BeginExecute();
                        if (useCyber && !string.IsNullOrEmpty(lv3psw))
                        {
                            byte[] b = Encoding.ASCII.GetBytes(lv3psw + "\n");
                            try
                            {
                                // SSH.NET 2020 has no stdin stream on SshCommand: the bytes go
                                // through the command's channel.
                                SendInput(cmd, b);
                            }
                            catch (Exception ex)
                            {
                                Logger.Log(MethodBase.GetCurrentMethod(), ex, "stdin");
                            }
                        }
                        retCmd = cmd.EndExecute(ar);
                        retPlink = cmd.Error;
                    }
                    ssh.Disconnect();
                }
                return true;
            }
            catch (Exception ex)
            {
                retPlink = ex.Message;
                Logger.Log(MethodBase.GetCurrentMethod(), ex, "SSH " + ip + ":" + port + " type " + nTipoDevice);
                return false;
            }
        }

        /// <summary>
        /// Writes bytes to the remote command's standard input through its session channel.
        /// </summary>
        static void SendInput(SshCommand cmd, byte[] data)
        {
            object channel = typeof(SshCommand).GetField("_channel", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(cmd);
            channel.GetType().GetMethod("SendData", new Type[] { typeof(byte[]) }).Invoke(channel, new object[] { data });
        }
    }
}
