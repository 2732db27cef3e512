using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using Configuratore;
using Xunit;

namespace Configuratore.Tests
{
    /// <summary>Starts a device stand-in of stubs/ as a child process and stops it at the end.</summary>
    internal sealed class StandIn : IDisposable
    {
        private readonly Process p;
        public readonly string FirstLine;

        public static string Root
        {
            get
            {
                string d = AppDomain.CurrentDomain.BaseDirectory;
                while (d != null && !Directory.Exists(Path.Combine(d, "stubs", "RtuStandIn")))
                    d = Path.GetDirectoryName(d.TrimEnd(Path.DirectorySeparatorChar));
                return d ?? throw new InvalidOperationException("stubs/ not found above " + AppDomain.CurrentDomain.BaseDirectory);
            }
        }

        public StandIn(string program, string args, bool waitFirstLine = true)
        {
            p = Process.Start(new ProcessStartInfo(program, args)
            {
                UseShellExecute = false,
                RedirectStandardOutput = true,
                RedirectStandardError = true,
                WorkingDirectory = Root,
            });
            if (waitFirstLine)
                FirstLine = p.StandardOutput.ReadLine() ?? throw new InvalidOperationException(program + " " + args + ": " + p.StandardError.ReadToEnd());
            // Keep both pipes drained, so a stand-in that logs every request never blocks on a full pipe.
            new Thread(() => p.StandardOutput.ReadToEnd()) { IsBackground = true }.Start();
            new Thread(() => p.StandardError.ReadToEnd()) { IsBackground = true }.Start();
        }

        public static StandIn Python(string script, string args)
        {
            return new StandIn("python3", Path.Combine(Root, "stubs", script) + " " + args);
        }

        /// <summary>The port in a first line such as "...on 127.0.0.1:40123".</summary>
        public int Port { get { return int.Parse(FirstLine.Split(':').Last().Split(',')[0].Trim()); } }

        public void Dispose()
        {
            try { if (!p.HasExited) p.Kill(); } catch { }
            p.Dispose();
        }
    }

    [Collection("Program state")]
    public class CommunicationTests
    {
        private const string PWD = "pw3";

        private static string TempDir()
        {
            string d = Path.Combine(Path.GetTempPath(), "cfgcomm-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(d);
            return d;
        }

        /// <summary>Runs a worker to its end; returns its Result and the progress messages.</summary>
        private static object Run(BackgroundWorker bw, List<string> messages, int seconds = 240)
        {
            ConcurrentQueue<string> q = new ConcurrentQueue<string>();
            object result = null;
            Exception error = null;
            ManualResetEvent done = new ManualResetEvent(false);
            bw.ProgressChanged += (s, e) => { if (e.UserState is string m) q.Enqueue(m); };
            bw.RunWorkerCompleted += (s, e) => { error = e.Error; result = e.Cancelled ? null : e.Result; done.Set(); };
            bw.RunWorkerAsync();
            Assert.True(done.WaitOne(seconds * 1000), "worker did not end: " + string.Concat(q));
            Thread.Sleep(200);
            messages.AddRange(q);
            Assert.Null(error);
            return result;
        }

        private static BackgroundWorker Worker()
        {
            return new BackgroundWorker { WorkerReportsProgress = true, WorkerSupportsCancellation = true };
        }

        private static CModbusLayer Connect(int port)
        {
            CModbusLayer m = new CModbusLayer(3000);
            Assert.True(m.tcpConnect("127.0.0.1", port));
            return m;
        }

        private static CManager.Device SampleDevice()
        {
            CManager.Device dev = new CManager.Device(CManager.Device_Tipo.idCommerciale.G_LOG);
            dev.clearForRead();
            dev.tag = "PUMP7";
            dev.nIdRtuAddr = 7;
            dev.password3 = PWD;
            CManager.Variabile ai = dev.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "LEVEL", true, 0);
            ai.psParam.ANL.dFondoScala_min = 0;
            ai.psParam.ANL.dFondoScala_max = 10;
            ai.sUmis = "m";
            ai.psHist[0].enabled = true;
            ai.psHist[0].type = CVariabile.EHistType.MED;
            ai.psHist[0].numSample = 1440;
            CManager.Variabile di = dev.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.DI, "DOOR", true, 1);
            di.bDigHist = true;
            return dev;
        }

        private static CommandCFGFast Fast(ref BackgroundWorker bw, ref CModbusLayer m, CommandCFG.VERSO v, string pwd)
        {
            CSQLGlobal db = new CSQLGlobal();
            return new CommandCFGFast(ref db, ref db, true, ref bw, ref m, v, "127.0.0.1", 22, false, false, false, false, pwd, false);
        }

        [Fact]
        public void ModbusConfiguration_WrittenToTheRtu_IsReadBackEqual()
        {
            string dir = TempDir();
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password " + PWD + " --state " + Path.Combine(dir, "rtu.json")))
            {
                CManager.Device sent = SampleDevice();
                BackgroundWorker bw = Worker();
                CModbusLayer m = Connect(rtu.Port);
                CommandCFGFast cmd = Fast(ref bw, ref m, CommandCFG.VERSO.SEND, PWD);
                cmd.gcCurrentUnit = sent;
                List<string> log = new List<string>();
                Assert.Equal(100, Run(bw, log));
                m.closeAll();

                bw = Worker();
                m = Connect(rtu.Port);
                CManager.Device read = new CManager.Device(CManager.Device_Tipo.idCommerciale.G_LOG);
                cmd = Fast(ref bw, ref m, CommandCFG.VERSO.READ, PWD);
                cmd.gcCurrentUnit = read;
                Assert.Equal(100, Run(bw, log));
                m.closeAll();

                Assert.Equal(sent.tag, read.tag);
                Assert.Equal(sent.nIdRtuAddr, read.nIdRtuAddr);
                Assert.Equal(sent.password3, read.password3);
                List<CManager.Variabile> io = sent.arrVar.Where(x => x.genType == CVariabile.EGenType.VAR || x.genType == CVariabile.EGenType.CNTD).ToList();
                Assert.Equal(io.Count, read.arrVar.Count);
                foreach (CManager.Variabile v in io)
                {
                    CManager.Variabile r = read.arrVar.Single(x => x.sTag == v.sTag);
                    Assert.Equal(v.varTypeLogic, r.varTypeLogic);
                    Assert.Equal(v.lMBAddr, r.lMBAddr);
                    Assert.Equal(v.sUmis.Trim(), r.sUmis.Trim());
                    Assert.Equal(v.bDigHist, r.bDigHist);
                    Assert.Equal(v.psParam.ANL.dFondoScala_max, r.psParam.ANL.dFondoScala_max);
                    Assert.Equal(v.psHist[0].enabled, r.psHist[0].enabled);
                    Assert.Equal(v.psHist[0].numSample, r.psHist[0].numSample);
                }
            }
        }

        [Fact]
        public void ParameterOnlyReads_SafeAndItg_EndWithThePresetsRead_AndKeepTheUnit()
        {
            // The unit holds a SAFE parameter (120.0 at HR 5000, where FillParam writes an FV preset), another preset
            // (HR 5010) and an ITG payload; the editor's unit has other values.
            string dir = TempDir(), state = Path.Combine(dir, "rtu.json");
            File.WriteAllText(state, "{\"password\": \"" + PWD + "\", \"blocks\": {\"22\": \"" + BitConverter.ToString(Encoding.ASCII.GetBytes("{\"sensors\":[]}")).Replace("-", "") + "\"}}");
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --hr 5001=61506 --hr 5011=61506 --state " + state))
            {
                CManager.Device devisu = new CManager.Device(CManager.Device_Tipo.idCommerciale.DEVISU) { password3 = PWD };
                CManager.Variabile safe = devisu.arrVar.addnewVarVirtual(CVariabile.EDSBVar.FV, "SAFE_SP", devisu, true, 5000);
                devisu.arrVar.addnewVarVirtual(CVariabile.ECanTypeLog.FV, "OTHER_SP", devisu, true, 5010);
                safe.fPreset = 2.5;
                CManager.Device itg = new CManager.Device(CManager.Device_Tipo.idCommerciale.GLOG_EVO_ITG) { password3 = PWD };
                itg.arrVar.addnewVarHardwired(CVariabile.ECanTypeLog.AI, "PRESS", true, 0);
                // As frmSendData.readCfgTask sets them: tsParamSAFE; Send on an ITG type (onlyParam + readOnlyParamCOHR_ITG); btItg.
                foreach (string mode in new[] { "SAFE", "COHR_ITG", "ITG" })
                {
                    CManager.Device dev = mode == "SAFE" ? devisu : itg;
                    int vars = dev.arrVar.Count;
                    frmRTU.sRetSend = "";
                    BackgroundWorker bw = Worker();
                    CModbusLayer m = Connect(rtu.Port);
                    CommandCFGFast cmd = Fast(ref bw, ref m, CommandCFG.VERSO.READ, PWD);
                    cmd.gcCurrentUnit = dev;
                    cmd.readOnlyParamSafe = mode == "SAFE";
                    cmd.readOnlyparam = cmd.readOnlyParamCOHR_ITG = mode == "COHR_ITG";
                    cmd.readOnlyParamITG = mode == "ITG";
                    List<string> log = new List<string>();
                    Assert.Equal(100, Run(bw, log));
                    m.closeAll();

                    // READPARAM: frmSendData shows frmImportParam with these presets (the ITG Send then offers the write).
                    Assert.Equal("READPARAM", frmRTU.sRetSend);
                    if (mode == "SAFE")
                        Assert.Equal(120.0, frmRTU.listVarPresetReaded.Single().fPreset);
                    else
                        Assert.Empty(frmRTU.listVarPresetReaded);
                    Assert.Equal(mode == "ITG" ? "{\"sensors\":[]}" : null, dev.Files[13] == null ? null : CUtility.FileContentFromHexString(dev.Files[13].Split(new[] { CManager.SPLITTER_HEX_OTHER }, StringSplitOptions.None)[1]));
                    // Only the parameters: the editor's unit is left whole, as the write after the ITG read sends it.
                    Assert.Equal(vars, dev.arrVar.Count);
                    Assert.Equal(2.5, safe.fPreset);
                    Assert.DoesNotContain(log, l => l.StartsWith("R_READ_AH_IO"));
                }
            }
        }

        [Fact]
        public void TlogConfiguration_WrittenToTheUnit_IsReadBackEqual()
        {
            using (StandIn unit = StandIn.Python("TlogStandIn/tlog_standin.py", "--tcp 0 --id TL42"))
            {
                CManager.Device sent = new CManager.Device(CManager.Device_Tipo.idCommerciale.TLOG);
                TLog._tag_TLOGCFG.FillCfg(out byte[] before, sent);
                CSQLGlobal db = new CSQLGlobal();
                BackgroundWorker bw = Worker();
                CTLogLayer t = new CTLogLayer(3000);
                Assert.True(t.tcpConnect("127.0.0.1", unit.Port));
                new CommandCFGTlog(ref db, ref db, true, ref bw, ref t, CommandCFG.VERSO.SEND, false, false, "") { gcCurrentUnit = sent };
                List<string> log = new List<string>();
                Assert.Equal(100, Run(bw, log));
                t.closeAll();

                CManager.Device read = new CManager.Device(CManager.Device_Tipo.idCommerciale.TLOG);
                bw = Worker();
                t = new CTLogLayer(3000);
                Assert.True(t.tcpConnect("127.0.0.1", unit.Port));
                new CommandCFGTlog(ref db, ref db, true, ref bw, ref t, CommandCFG.VERSO.READ, false, false, "") { gcCurrentUnit = read };
                Assert.Equal(100, Run(bw, log));
                t.closeAll();

                TLog._tag_TLOGCFG.FillCfg(out byte[] a, sent);
                TLog._tag_TLOGCFG.FillCfg(out byte[] b, read);
                Assert.Equal(a, b);
            }
        }

        [Fact]
        public void TlogConfiguration_AnsweredInOneReply_IsReadWhole()
        {
            // A unit holding at most 243 configuration bytes answers the read in one reply.
            byte[] cfg = Enumerable.Range(1, 200).Select(i => (byte)i).ToArray();
            string state = Path.Combine(TempDir(), "tlog.hex");
            File.WriteAllText(state, BitConverter.ToString(cfg).Replace("-", ""));
            using (StandIn unit = StandIn.Python("TlogStandIn/tlog_standin.py", "--tcp 0 --id TL42 --state " + state))
            {
                CTLogLayer t = new CTLogLayer(3000);
                Assert.True(t.tcpConnect("127.0.0.1", unit.Port));
                Assert.Equal(CommLayerSimple.CommQuality.SUCCESS, t.doAuthentication(0, new byte[16]));
                Assert.Equal(CommLayerSimple.CommQuality.SUCCESS, t.readCfg(out byte[] read));
                t.closeAll();
                Assert.Equal(cfg, read);
            }
        }

        [Fact]
        public void TlogListener_EndingOnAClosedPort_LeavesTheLayerFree()
        {
            NewDb(TempDir());
            // The job list closed the port (under the layer's mutex) before the listener's next poll.
            CTLogLayer t = new CTLogLayer(3000);
            t.closeAll();
            BackgroundWorker bw = Worker();
            new CommandCFGTlog(ref Program.m_clsDBManager, ref Program.m_SuperVisor, true, ref bw, ref t);
            Run(bw, new List<string>(), 60);
            // File > Exit and the job list take the mutex on their own thread.
            bool taken = false;
            Thread other = new Thread(() => { try { taken = t.mut.WaitOne(2000); } catch (AbandonedMutexException) { } if (taken) t.mut.ReleaseMutex(); });
            other.Start();
            other.Join();
            Assert.True(taken);
        }

        [Fact]
        public void LivePoll_ReturnsTheValuesOfTheRtu()
        {
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password " + PWD + " --hr 1030=4321 --co 1400=1"))
            {
                CModbusLayer m = Connect(rtu.Port);
                byte[] pwd = new byte[256];
                Encoding.UTF8.GetBytes(PWD).CopyTo(pwd, 0);
                Assert.Equal(CommLayerSimple.CommQuality.SUCCESS, m.modbusWriteHR(255, AddrSM.STARBOXCFG_PSW_FIRST_ACC, 8, pwd));
                Assert.Equal(CommLayerSimple.CommQuality.SUCCESS, m.readHR(1030, 2, out byte[] hr));
                Assert.Equal(4321, CommandCFG.Bytes2ToUnsingInt(hr[0], hr[1]));
                byte[] co = new byte[2];
                Assert.Equal(CommLayerSimple.CommQuality.SUCCESS, m.modbusReadCO(255, 1400, 1, co));
                Assert.Equal(1, co[0] & 1);
                m.closeAll();
            }
        }

        [Fact]
        public void RepliesToSeveralSendsOverTcp_ArriveWholeInOrderOnce()
        {
            TcpListener server = new TcpListener(IPAddress.Loopback, 0);
            server.Start();
            CommLayerSimple layer = new CommLayerSimple(3000);
            Assert.True(layer.tcpConnect("127.0.0.1", ((IPEndPoint)server.LocalEndpoint).Port));
            using (Socket unit = server.AcceptSocket())
            {
                // Twenty requests, then the unit's replies in 1 KB writes.
                for (int i = 0; i < 20; i++)
                    Assert.True(layer.Send(new byte[] { (byte)i }));
                byte[] replies = Enumerable.Range(0, 64 * 1024).Select(i => (byte)(i % 251)).ToArray();
                for (int off = 0; off < replies.Length; off += 1024)
                    unit.Send(replies, off, 1024, SocketFlags.None);
                byte[] got = new byte[2 * replies.Length];
                int n = 0;
                for (DateTime end = DateTime.Now.AddSeconds(10); n < replies.Length && DateTime.Now < end; Thread.Sleep(10))
                    n += layer.Receive(got, n, got.Length - n);
                Thread.Sleep(500);
                n += layer.Receive(got, n, got.Length - n);
                Assert.Equal(replies, got.Take(n).ToArray());
            }
            layer.closeAll();
            server.Stop();
        }

        /// <summary>A new configuration database from the program's template, as Program.newDB makes it.</summary>
        private static void NewDb(string dir)
        {
            Program.path = dir + Path.DirectorySeparatorChar;
            typeof(Program).GetField("bICompactEditionSqlCE", System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.NonPublic).SetValue(null, true);
            if (Program.gblSet == null) Program.gblSet = new GBLSettings();
            string file = Path.Combine(dir, "Comm.sdf");
            File.WriteAllBytes(file, Properties.Resources.DataBase_sdf);
            if (Program.m_clsDBManager != null) Program.m_clsDBManager.Disconnect();
            Program.m_strNomeDB = file;
            Program.sNuovoDBSelezionato = file;
            Program.setStrConnAndclsDbManager(file);
            Program.m_clsDBManager.Connect();
            Program.pathConfig = file.Substring(0, file.Length - 4) + Path.DirectorySeparatorChar;
            Directory.CreateDirectory(Program.pathConfig);
            Program.checkDBTable();
            CManagerDB.CheckTableImpostazioniInternzionaliExist();
        }

        [Fact]
        public void RtuCallingTheListener_IsServed()
        {
            string dir = TempDir();
            string state = Path.Combine(dir, "rtu.json");
            NewDb(dir);
            // The RTU got its configuration earlier.
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password " + PWD + " --state " + state))
            {
                BackgroundWorker w = Worker();
                CModbusLayer m = Connect(rtu.Port);
                CommandCFGFast send = Fast(ref w, ref m, CommandCFG.VERSO.SEND, PWD);
                send.gcCurrentUnit = SampleDevice();
                Assert.Equal(100, Run(w, new List<string>()));
                m.closeAll();
            }

            CModbusLayer listener = new CModbusLayer(3000);
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            Assert.True(listener.tcpListen("127.0.0.1", port));
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--call 127.0.0.1:" + port + " --password " + PWD + " --state " + state))
            {
                CModbusLayer incoming = listener.tcpAccept();
                Assert.NotNull(incoming);
                BackgroundWorker bw = Worker();
                CommandCFGFast cmd = new CommandCFGFast(ref Program.m_clsDBManager, ref Program.m_SuperVisor, true, ref bw, ref incoming) { bPassword_Unknown = PWD };
                Assert.Equal(100, Run(bw, new List<string>()));
                Assert.Equal(7, cmd.gcCurrentUnit.nIdRtuAddr);
                Assert.Equal("PUMP7", cmd.gcCurrentUnit.tag);
                Assert.Equal(2, cmd.gcCurrentUnit.arrVar.Count);
            }
            listener.closeAll();
        }

        [Fact]
        public void Sms_IsSentThroughTheModem()
        {
            string dir = TempDir();
            string a = Path.Combine(dir, "ttyCFG"), b = Path.Combine(dir, "ttyMODEM"), smsLog = Path.Combine(dir, "sms.log");
            using (StandIn pty = new StandIn("socat", "pty,raw,echo=0,link=" + a + " pty,raw,echo=0,link=" + b, false))
            {
                for (int i = 0; i < 50 && !(File.Exists(a) && File.Exists(b)); i++) Thread.Sleep(100);
                using (StandIn modem = StandIn.Python("ModemStandIn/modem_standin.py", "--serial " + b + " --sms-log " + smsLog))
                {
                    Environment.SetEnvironmentVariable("COM9", a);
                    CModbusLayer layer = new CModbusLayer(3000);
                    Assert.True(layer.modemOpen("COM9"), "the COM9 port (" + a + ") did not open; under Mono a pty needs LD_PRELOAD=stubs/PtyShim/libptyshim.so");
                    Assert.True(layer.SendSMS("+390000001", "level high"));
                    layer.closeAll();
                    Assert.Contains("+390000001\tlevel high", File.ReadAllText(smsLog));
                }
            }
        }

        [Fact]
        public void ChannelAfterAnIec104Channel_WrittenToTheRtu_IsReadBackEqual()
        {
            // An IEC 60870-5-104 protocol takes 18 words of its channel's block; the next channel starts after them.
            string dir = TempDir();
            NewDb(dir);
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password " + PWD))
            {
                CManager.Device sent = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
                sent.clearForRead();
                sent.tag = "SB_IEC";
                sent.nIdRtuAddr = 9;
                sent.password3 = PWD;
                // As frmRTU has them when it opens frmSendData.
                sent.sDescrizione = "";
                sent.psNumTelefono = "";
                CComunicazione iec = new CComunicazione { peTipoTask = CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP, psIpCentro1 = "10.0.0.5", plPortTCP = 2404, pnTimeOut = 30 };
                iec.mvarpcProtAppl.Add(new CComunicazione.CProtocolloApplicativo { peDescrittore = CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_IEC60870_104, psIPAddrCentro = "5|1|2|3|4|5|6|7|8|9|10|11|12|13|14" });
                CComunicazione mb = new CComunicazione { peTipoTask = CComunicazione.ETipoTaskComm.TTC_P2P_TCPIP, psIpCentro1 = "10.0.0.6", plPortTCP = 502, pnTimeOut = 20 };
                mb.mvarpcProtAppl.Add(new CComunicazione.CProtocolloApplicativo { peDescrittore = CComunicazione.CProtocolloApplicativo.EDescrittoreProtocolloApplicativo.DPA_MODBUS_FAST_TCP });
                sent.pcolComunicazioni.Add(iec);
                sent.pcolComunicazioni.Add(mb);
                BackgroundWorker bw = Worker();
                CModbusLayer m = Connect(rtu.Port);
                CommandCFGFast cmd = Fast(ref bw, ref m, CommandCFG.VERSO.SEND, PWD);
                cmd.gcCurrentUnit = sent;
                List<string> log = new List<string>();
                Assert.Equal(100, Run(bw, log));
                m.closeAll();

                bw = Worker();
                m = Connect(rtu.Port);
                CManager.Device read = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
                cmd = Fast(ref bw, ref m, CommandCFG.VERSO.READ, PWD);
                cmd.gcCurrentUnit = read;
                Assert.Equal(100, Run(bw, log));
                m.closeAll();

                Assert.Equal(2, read.pcolComunicazioni.Count);
                Assert.Equal(iec.mvarpcProtAppl.Single().psIPAddrCentro, read.pcolComunicazioni[0].mvarpcProtAppl.Single().psIPAddrCentro);
                CComunicazione r = read.pcolComunicazioni[1];
                Assert.Equal(mb.peTipoTask, r.peTipoTask);
                Assert.Equal(mb.psIpCentro1, r.psIpCentro1);
                Assert.Equal(mb.plPortTCP, r.plPortTCP);
                Assert.Equal(mb.pnTimeOut, r.pnTimeOut);
                Assert.Equal(mb.mvarpcProtAppl.Single().peDescrittore, r.mvarpcProtAppl.Single().peDescrittore);
            }
        }

        [Fact]
        public void PageFileTables_KeepTheirRowOrColumnCount_WhenNumRowsAndNumColDiffer()
        {
            // A tipoTab 2 table counts its rows, a tipoTab 3 table its columns, in the one count the block keeps.
            string dir = TempDir() + "/";
            Directory.CreateDirectory(dir + "var/www/htdocs");
            Directory.CreateDirectory(dir + "root/app");
            File.WriteAllText(dir + "var/www/htdocs/conftab1.xml", "<tabelle><tipoPag>1</tipoPag><idPag>P1</idPag>"
                + "<tabella2><tipoTab>2</tipoTab><idTab>T2</idTab><numRows>5</numRows><numCol>3</numCol></tabella2>"
                + "<tabella3><tipoTab>3</tipoTab><idTab>T3</idTab><numCol>4</numCol><numRows>6</numRows></tabella3></tabelle>");
            CManager.Device dev = new CManager.Device(CManager.Device_Tipo.idCommerciale.SB2);
            CommandCFGFast.readPages(ref dev, dir);
            List<CBlocks.cBlock> tabs = dev.blocks.Single(b => b.nome == "P1").subBlocks;
            Assert.Equal(5, tabs.Single(t => t.nome == "T2").numeroColonne);
            Assert.Equal(4, tabs.Single(t => t.nome == "T3").numeroColonne);
        }

        [Fact]
        public void TlGatewayInputCount_TakesOnlyTheMainConfigurationSet()
        {
            // TL_5 has 8 inputs; the four T_MON expansions keep 16 + 16 + 16 + 14 numbers fitted or not.
            Assert.Equal(70, CMappatore.GetNumMorsettiFromDevice(CManager.Device_Tipo.idCommerciale.TL_GATEWAY, CVariabile.ECanTypeLog.DI, (int)CManager.Device.TL_Config_Main.TL_5));
        }

        [Fact]
        public void WrongPassword_IsRefused_WithTheAuthenticationMessage()
        {
            using (StandIn rtu = StandIn.Python("RtuStandIn/rtu_standin.py", "--tcp 0 --password " + PWD))
            {
                BackgroundWorker bw = Worker();
                CModbusLayer m = Connect(rtu.Port);
                CommandCFGFast cmd = Fast(ref bw, ref m, CommandCFG.VERSO.SEND, "wrong");
                cmd.gcCurrentUnit = SampleDevice();
                List<string> log = new List<string>();
                Assert.Equal(-2, Run(bw, log));
                Assert.Contains(log, l => l.Contains(Properties.Resources.Autenticazione_fallita_con_pas + " 'wrong'"));
                m.closeAll();
            }
        }
    }
}
