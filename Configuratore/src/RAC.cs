/*
 * Holds the automatic-rescan settings as public fields: three flags, the polling and exclusion
 * range lists, and a changed marker.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;

namespace Configuratore
{
    [Serializable]
    public class RAC
    {
        /// <summary>
        /// Starts every list empty, so callers can iterate or append without null checks.
        /// </summary>
        public RAC()
        {
            lstIpPoll = new List<string>();
            lstIpExc = new List<string>();
            other = string.Empty;
            lstIp = new List<morethanIP>();
        }

        public bool bAbilita;
        public bool bExcludePrsent;
        public bool bPing;

        public List<string> lstIpPoll;
        public List<string> lstIpExc;

        public bool changed;
        public string other;
        List<morethanIP> lstIp;

        /// <summary>Modbus TCP port the scan tries on each address.</summary>
        public const int PORT = 502;
        /// <summary>Failed attempts after which an address is no longer tried.</summary>
        public const int MAXRETRY = 3;

        /// <summary>
        /// One pass of the automatic re-scan: every address of the poll ranges that is not in an exclusion range
        /// (and, with bPing, answers a ping) is asked over Modbus TCP for its RTU address and name. A unit found
        /// is appended to other as "ip|address|name;" unless bExcludePrsent and the database already holds an RTU
        /// with that address. An address that does not answer is tried again on the next pass, up to MAXRETRY
        /// times. A change of the settings (changed) rebuilds the address list.
        /// </summary>
        void main()
        {
            if (!bAbilita)
                return;
            if (changed || lstIp.Count == 0)
            {
                lstIp.Clear();
                foreach (string range in lstIpPoll)
                {
                    string[] r = range.Split('-');
                    long from = CUtility.IPtolong(r[0].Trim());
                    long to = CUtility.IPtolong((r.Length > 1 ? r[1] : r[0]).Trim());
                    for (long ip = from; ip <= to; ip++)
                    {
                        if (!excluded(ip))
                            lstIp.Add(new morethanIP(new System.Net.IPAddress(new byte[] { (byte)(ip >> 24), (byte)(ip >> 16), (byte)(ip >> 8), (byte)ip }).ToString()));
                    }
                }
                changed = false;
            }
            foreach (morethanIP m in lstIp)
            {
                if (m.retry >= MAXRETRY)
                    continue;
                if (bPing)
                {
                    try
                    {
                        using (System.Net.NetworkInformation.Ping p = new System.Net.NetworkInformation.Ping())
                        {
                            if (p.Send(m.ip, 1000).Status != System.Net.NetworkInformation.IPStatus.Success)
                            {
                                m.retry++;
                                continue;
                            }
                        }
                    }
                    catch
                    {
                        m.retry++;
                        continue;
                    }
                }
                CModbusLayer cModbus = new CModbusLayer(3000);
                try
                {
                    if (!cModbus.tcpConnect(m.ip, PORT))
                    {
                        m.retry++;
                        continue;
                    }
                    byte[] pwd = new byte[16];
                    System.Text.Encoding.UTF8.GetBytes(Program.gblSet.lev3passwordDefault ?? "").CopyTo(pwd, 0);
                    byte[] addr = new byte[2];
                    byte[] name = new byte[20];
                    if (cModbus.modbusWriteHR(0xFF, AddrSM.STARBOXCFG_PSW_FIRST_ACC, 8, pwd) != CommLayerSimple.CommQuality.SUCCESS
                        || cModbus.modbusReadHR(0xFF, AddrSM.STARBOXCFG_PSW_RTU_ADDR, 1, addr) != CommLayerSimple.CommQuality.SUCCESS
                        || cModbus.modbusReadHR(0xFF, AddrSM.AQL_RTU_NAME, 10, name) != CommLayerSimple.CommQuality.SUCCESS)
                    {
                        m.retry++;
                        continue;
                    }
                    int nAddr = BitConverter.ToUInt16(addr, 0);
                    string sName = System.Text.Encoding.UTF8.GetString(name).TrimEnd('\0', ' ');
                    m.retry = MAXRETRY;
                    if (bExcludePrsent)
                    {
                        CManager.Device dev = new CManager.Device(CManager.Device_Tipo.idCommerciale.NONE);
                        bool bAmbiguos = false;
                        if (CManagerDB.GetDeviceWithAddress(ref Program.m_clsDBManager, ref dev, nAddr, ref bAmbiguos))
                            continue;
                    }
                    other += m.ip + "|" + nAddr + "|" + sName + ";";
                    Logger.Log("RAC: RTU " + nAddr + " " + sName + " at " + m.ip, "RAC.log");
                }
                catch (Exception ex)
                {
                    Logger.Log("RAC " + m.ip + ": " + ex.Message, "RAC.log");
                    m.retry++;
                }
                finally
                {
                    cModbus.closeAll();
                }
            }
        }

        /// <summary>True when the address lies in one of the exclusion ranges.</summary>
        bool excluded(long ip)
        {
            foreach (string range in lstIpExc)
            {
                string[] r = range.Split('-');
                if (ip >= CUtility.IPtolong(r[0].Trim()) && ip <= CUtility.IPtolong((r.Length > 1 ? r[1] : r[0]).Trim()))
                    return true;
            }
            return false;
        }
        /// <summary>
        /// Has the DoWorkEventHandler signature, so it can be attached to a BackgroundWorker; it
        /// ignores its arguments and runs main.
        /// </summary>
        public void rac_DoWork(object sender, DoWorkEventArgs e)
        {
            main();
        }
        /// <summary>
        /// Pairs an address with a retry count that starts at 0.
        /// </summary>
        [Serializable]
        public class morethanIP
        {
            public morethanIP(string ip)
            {
                this.ip = ip;
                this.retry = 0;
            }
            public string ip;
            public int retry;
        }

    }
}
