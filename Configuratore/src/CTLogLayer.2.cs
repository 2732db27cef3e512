using System;
using System.Collections.Generic;
using System.Text;
#if COMPACT_FRAMEWORK
using System.Windows.Forms;
using OpenNETCF.Net.Sockets;
#else
using System.Net.Sockets;
using System.Windows.Forms;
using System.Threading;
#endif



namespace Configuratore 
{
    [Serializable]
    public class CTLogLayer : CommLayer
    {
        public const int UNKN = 0;			// Unknown Type. Never used.
        public const int CNTH = 1;		// Hourly Pulses
        public const int CNTQH = 2;	// Quarter Hour Pulses
        public const int AIH = 3;			// Analog Hourly
        public const int AIQH = 4;		// Analog Quarter Hour
        public const int CATH = 5;		// Cathodic Protection
        public const int CNTCQM = 6;		// 5-minute extracounters (sampling)
        public const int AICQM = 7;		// 5-minute analog input  (sampling)
        public const int AICS = 8;		// 1-minute analog input  (snapshot)

        public enum ErrCode
        {
            WRONGCRC = 0x01,
            WRONGLEN = 0x02,
            NOFUNC = 0x03,
            RTUBUSY = 0x04,
            WRONGMODE = 0x05,
            WRONGCTR = 0x06,
            NOACCESS = 0x0A,
            WRONGPRM = 0x14,
            WRONGADDR = 0x15,
            CONFIGRJC = 0x16,
            WRONGPW = 0x28,
            ARCH_NODAY = 0x32,
            ARCH_CRC = 0x33,
            ARCH_TS = 0x34,
            ARCH_EMPTY = 0x35,
            TIMEOUT = 0x80,
            INTERNAL = 0x81,
        };

        public Mutex mut = new Mutex();
        public List<RealtimeVar> lsRealTime = new List<RealtimeVar>();

        public CTLogLayer(int msTimeout)
            : base(msTimeout)
        {
        }

        public CTLogLayer(System.Net.Sockets.Socket sck, long msTimeout)
            : base(sck, msTimeout)
        {
        }

        public CTLogLayer(ListView lvDevices, TextBox txtStatus, int msTimeout)
            : base(lvDevices, txtStatus, msTimeout)
        {
        }

        private ushort[] CRCTLB_TABLE = new ushort[256] {
            0x0000, 0x3d65, 0x7aca, 0x47af, 0xf594, 0xc8f1, 0x8f5e, 0xb23b,
            0xd64d, 0xeb28, 0xac87, 0x91e2, 0x23d9, 0x1ebc, 0x5913, 0x6476,
            0x91ff, 0xac9a, 0xeb35, 0xd650, 0x646b, 0x590e, 0x1ea1, 0x23c4,
            0x47b2, 0x7ad7, 0x3d78, 0x001d, 0xb226, 0x8f43, 0xc8ec, 0xf589,
            0x1e9b, 0x23fe, 0x6451, 0x5934, 0xeb0f, 0xd66a, 0x91c5, 0xaca0,
            0xc8d6, 0xf5b3, 0xb21c, 0x8f79, 0x3d42, 0x0027, 0x4788, 0x7aed,
            0x8f64, 0xb201, 0xf5ae, 0xc8cb, 0x7af0, 0x4795, 0x003a, 0x3d5f,
            0x5929, 0x644c, 0x23e3, 0x1e86, 0xacbd, 0x91d8, 0xd677, 0xeb12,
            0x3d36, 0x0053, 0x47fc, 0x7a99, 0xc8a2, 0xf5c7, 0xb268, 0x8f0d,
            0xeb7b, 0xd61e, 0x91b1, 0xacd4, 0x1eef, 0x238a, 0x6425, 0x5940,
            0xacc9, 0x91ac, 0xd603, 0xeb66, 0x595d, 0x6438, 0x2397, 0x1ef2,
            0x7a84, 0x47e1, 0x004e, 0x3d2b, 0x8f10, 0xb275, 0xf5da, 0xc8bf,
            0x23ad, 0x1ec8, 0x5967, 0x6402, 0xd639, 0xeb5c, 0xacf3, 0x9196,
            0xf5e0, 0xc885, 0x8f2a, 0xb24f, 0x0074, 0x3d11, 0x7abe, 0x47db,
            0xb252, 0x8f37, 0xc898, 0xf5fd, 0x47c6, 0x7aa3, 0x3d0c, 0x0069,
            0x641f, 0x597a, 0x1ed5, 0x23b0, 0x918b, 0xacee, 0xeb41, 0xd624,
            0x7a6c, 0x4709, 0x00a6, 0x3dc3, 0x8ff8, 0xb29d, 0xf532, 0xc857,
            0xac21, 0x9144, 0xd6eb, 0xeb8e, 0x59b5, 0x64d0, 0x237f, 0x1e1a,
            0xeb93, 0xd6f6, 0x9159, 0xac3c, 0x1e07, 0x2362, 0x64cd, 0x59a8,
            0x3dde, 0x00bb, 0x4714, 0x7a71, 0xc84a, 0xf52f, 0xb280, 0x8fe5,
            0x64f7, 0x5992, 0x1e3d, 0x2358, 0x9163, 0xac06, 0xeba9, 0xd6cc,
            0xb2ba, 0x8fdf, 0xc870, 0xf515, 0x472e, 0x7a4b, 0x3de4, 0x0081,
            0xf508, 0xc86d, 0x8fc2, 0xb2a7, 0x009c, 0x3df9, 0x7a56, 0x4733,
            0x2345, 0x1e20, 0x598f, 0x64ea, 0xd6d1, 0xebb4, 0xac1b, 0x917e,
            0x475a, 0x7a3f, 0x3d90, 0x00f5, 0xb2ce, 0x8fab, 0xc804, 0xf561,
            0x9117, 0xac72, 0xebdd, 0xd6b8, 0x6483, 0x59e6, 0x1e49, 0x232c,
            0xd6a5, 0xebc0, 0xac6f, 0x910a, 0x2331, 0x1e54, 0x59fb, 0x649e,
            0x00e8, 0x3d8d, 0x7a22, 0x4747, 0xf57c, 0xc819, 0x8fb6, 0xb2d3,
            0x59c1, 0x64a4, 0x230b, 0x1e6e, 0xac55, 0x9130, 0xd69f, 0xebfa,
            0x8f8c, 0xb2e9, 0xf546, 0xc823, 0x7a18, 0x477d, 0x00d2, 0x3db7,
            0xc83e, 0xf55b, 0xb2f4, 0x8f91, 0x3daa, 0x00cf, 0x4760, 0x7a05,
            0x1e73, 0x2316, 0x64b9, 0x59dc, 0xebe7, 0xd682, 0x912d, 0xac48,
        };

        private ushort computeCRCTLB(byte[] stream, int offset, int len)
        {
            int k;
            ushort CRC = 0xFFFF;
            for (k = offset; k < (len + offset); k++)
                CRC = (ushort)((CRC << 8) ^ CRCTLB_TABLE[(CRC >> 8) ^ stream[k]]);
            return (ushort)(CRC ^ 0xFFFF);
        }

        public string getStringFromErrCode(byte errcode)
        {
            try
            {
                return getStringFromErrCode((ErrCode)errcode);
            }
            catch
            {
                return "";
            }
        }
        
        public string getStringFromErrCode(ErrCode errcode)
        {
            switch (errcode)
            {
                case ErrCode.WRONGCRC:
                    return "La periferica ha ricevuto un CRC errato";

                case ErrCode.WRONGLEN:
                    return "E' stato ricevuto un comando con un campo LEN diverso daquello atteso";

                case ErrCode.NOFUNC:
                    return "E' stata ricevuta una FUN SBF non supportata o non abilitata";

                case ErrCode.RTUBUSY:
                    return "La periferica e' occupata e non può eseguire quanto richiesto";

                case ErrCode.WRONGMODE:
                    return "(non usato)";

                case ErrCode.WRONGCTR:
                    return "E' stato ricevuto un CTR non congruente con la FUN.SBF";

                case ErrCode.NOACCESS:
                    return "Non e' stato effettuato il login";

                case ErrCode.WRONGPRM:
                    return "Un parametro e' fuori del range consentito";

                case ErrCode.WRONGADDR:
                    return "L'indirizzo fornito e' fuori del range consentito";

                case ErrCode.CONFIGRJC:
                    return "Configurazione rifiutata (identificativo errato)";

                case ErrCode.WRONGPW:
                    return "Password errata";

                case ErrCode.ARCH_NODAY:
                    return "Giornata di archivio non esistente";

                case ErrCode.ARCH_CRC:
                    return "CRC errato nella pagina di archivio";

                case ErrCode.ARCH_TS:
                    return "Timestamp errato nella pagina di archivio";

                case ErrCode.ARCH_EMPTY:
                    return "Pagina di archivio vuota";

                case ErrCode.TIMEOUT:
                    return "Generico errore di timeout";

                case ErrCode.INTERNAL:
                    return "Generico errore interno ";

                default:
                    return "";
            }
        }

        /****************************************
        * RequestRespond
        * - invia la Request ed esegue i controlli di errore sulla risposta
        * - ritorna su data la risposta valida, CommQuality in caso di errore
        ****************************************/
        public CommQuality RequestRespond(ref byte[] Request, out byte[] data)
        {
            int nRead;
            return RequestRespond(ref Request, out data, out nRead);
        }

        public CommQuality RequestRespond(ref byte[] Request, out byte[] data, out int nRead)
        {
            string s;
            CommQuality result = CommQuality.TIMEOUT;
            ParsingStep status = ParsingStep.WAIT_START;
            long tmpt; // current timestamp
            ushort reqlength, buflength;

            ushort packetstart = 0, packetend = 0, chkoffset = 0, readlength = 0, tmpchk = 0; // work variables
            ushort dataindex = 0;

            // inizializzazioni
            nRead = 0;
            data = new byte[0];

            byte[] sRequest = new byte[32];
            byte[] packetbuffer = new byte[8192];    // received bytes are stored here

            // costruisce Request
            sRequest[0x00] = 0x05;      // start
            sRequest[0x01] = 0x64;
            sRequest[0x02] = 0x0C;      // len
            sRequest[0x03] = 0x4E;      // CODE
            sRequest[0x04] = 0x00;      // PRL
            sRequest[0x05] = 0x00;
            sRequest[0x06] = 0x00;
            sRequest[0x07] = 0x00;
            Array.Copy(Request, 0, sRequest, 0x08, 7);  // PayLoad
            ushort chksum = this.computeCRCTLB(sRequest, 0x02, 13); // CRC
            sRequest[0x0F] = HIBYTE(chksum);
            sRequest[0x10] = LOBYTE(chksum);

            result = CommQuality.TIMEOUT;

            packetstart = packetend = chkoffset = readlength = 0;

            s = "Request/Response. Function " + (byte)sRequest[0x08];
            s += " SubFunction " + (byte)sRequest[0x09];
            s += ".";
            LogToFile(s);

            s = "TX: ";
            s = BUILDBINSTR(s, sRequest, 0, sRequest.Length);
            s += "\r\n";

            m_rxQueue.Clear();        // clears and registers
            Send(sRequest, 17);

            LogToFile(s);

            DateTime startT = System.DateTime.Now;

            tmpt = startT.Ticks + m_RxTimeout * 10000;

            // loop until a frame is received, or a timeout occurs
            //
            status = ParsingStep.WAIT_START;
            packetend = 0;
            buflength = 0;

            while (status != ParsingStep.END_PARSING)
            {
                reqlength = (ushort)Receive(packetbuffer, buflength, (8192 - buflength));
                if (reqlength > 0)
                {
                    buflength += reqlength;
                    if (buflength > 8192)
                    {
                        status = ParsingStep.END_PARSING;
                        result = CommQuality.TIMEOUT;
                    }
                    switch (status)
                    {
                        case ParsingStep.WAIT_START:
                            {
                                if (buflength > packetend + 1)
                                {
                                    packetstart = packetend;
                                    for (; packetstart < buflength; packetstart++)
                                    {
                                        if (packetstart >= 8192)
                                            break;
                                        if ((packetbuffer[packetstart] == 0x05) &&
                                            (packetbuffer[packetstart + 1] == 0x64))
                                            break;
                                    }
                                    if (packetstart < buflength)
                                        status = ParsingStep.WAIT_LENGTH;
                                    else
                                    {
                                        // no start flag found in the received chars
                                        status = ParsingStep.END_PARSING;
                                        result = CommQuality.TIMEOUT;
                                        continue;
                                    }
                                }
                                else
                                    continue; //not enough chars
                            } // end case SEARCH
                            goto case ParsingStep.WAIT_LENGTH;
                        case ParsingStep.WAIT_LENGTH:
                            {
                                if (buflength > packetstart + 2)
                                {
                                    packetend = (ushort)(packetstart + 2 + ((packetbuffer[packetstart + 2] + 1) / 16) * 18 - 1);
                                    if (((packetbuffer[packetstart + 2] + 1) % 16) != 0)
                                        packetend += (ushort)(((packetbuffer[packetstart + 2] + 1) % 16) + 2);
                                }
                                else
                                    continue; //not enough chars
                            }
                            goto case ParsingStep.WAIT_END;
                        case ParsingStep.WAIT_END:
                            if (buflength <= packetend) continue;
                            status = ParsingStep.CALC_CRC;
                            goto case ParsingStep.CALC_CRC;
                        case ParsingStep.CALC_CRC:
                            dataindex = 0;
                            for (chkoffset = (ushort)(packetstart + 2); chkoffset < packetend;)
                            {
                                readlength = (ushort)(packetend - chkoffset - 1);
                                if (readlength > 16)
                                    readlength = 16;
                                tmpchk = this.computeCRCTLB(packetbuffer, chkoffset, readlength);
                                if (tmpchk == MAKEWORD(packetbuffer[chkoffset + readlength + 1], packetbuffer[chkoffset + readlength]))
                                {
                                    if (data.Length < (dataindex + readlength))
                                        data = (byte[])CUtility.Redim(data, dataindex + readlength);
                                    Array.Copy(packetbuffer, chkoffset, data, dataindex, readlength);
                                    dataindex += readlength;
                                    chkoffset += (ushort)(readlength + 2);
                                    status = ParsingStep.PARSE_ANSWER;
                                }
                                else
                                {
                                    status = ParsingStep.END_PARSING;
                                    result = CommQuality.BADCHKSUM;
                                    break;
                                }
                            }

                            if (status == ParsingStep.END_PARSING)
                                continue;
                            goto case ParsingStep.PARSE_ANSWER;
                        case ParsingStep.PARSE_ANSWER:
                            {
                                status = ParsingStep.END_PARSING;

                                // Verifica frame di risposta.
                                if ((data.Length > 0x08) && (data[0x01] == 0x0D))
                                {
                                    if ((data[0x06] == Request[0]) && (data[0x07] == Request[1]))
                                    {
                                        if (data[8] == 0x01)
                                            nRead = data[0x00];
                                        result = CommQuality.SUCCESS;
                                    }
                                    else if ((data[6] == 0xFF) && (data[0x07] == 0x01))
                                    {
                                        result = CommQuality.EXCEPTION;
                                    }
                                    else
                                    {
                                        result = CommQuality.BADPROTOCOL;
                                    }
                                }
                                else
                                {
                                    result = CommQuality.BADPROTOCOL;
                                }
                            }
                            break;
                    } // end switch(status)

                } // end if (reqlength)
                else
                    if (System.DateTime.Now.Ticks > tmpt)  	// on timeout...
                    {
                        status = ParsingStep.END_PARSING;
                        result = CommQuality.TIMEOUT;
                    }
            }// while (RECEIVED)
            switch (result)
            {
                case CommQuality.BADCHKSUM:
                    s = "Bad CRC. Received: " + packetbuffer[chkoffset + readlength]
                        + " " + packetbuffer[chkoffset + readlength + 1];
                    s += " Expected: " + LOBYTE((ushort)tmpchk) + " "
                        + HIBYTE((ushort)tmpchk);
                    s += "\r\nRX: ";
                    s = BUILDBINSTR(s, packetbuffer, packetstart, buflength - packetstart);
                    break;
                case CommQuality.BADPROTOCOL:
                    s = "Bad frame. See traffic log.";
                    s += "\r\nRX: ";
                    s = BUILDBINSTR(s, packetbuffer, packetstart, buflength - packetstart);
                    break;
                case CommQuality.EXCEPTION:
                    s = "Protocol Exception: " + data[0x08];
                    s += "\r\nRX: ";
                    s = BUILDBINSTR(s, packetbuffer, packetstart, buflength - packetstart);
                    break;
                case CommQuality.TIMEOUT:
                    if (buflength > 0)
                    {
                        s = "Noise received.";
                        s += "\r\nRX: ";
                        s = BUILDBINSTR(s, packetbuffer, 0, buflength);
                    }
                    else
                    {
                        s = "No answer.";
                        s += "\r\nRX: TIMEOUT";
                    }
                    break;
                case CommQuality.SUCCESS:
                    s = "RX: ";
                    s = BUILDBINSTR(s, packetbuffer, packetstart, packetend - packetstart);
                    break;
            }
            s += "\r\n";
            LogToFile(s);

            return result;
        }

        public CommQuality doIdentification(out string sRtuID)
        {
            sRtuID = "";
            byte[] data;
            byte[] stringIdent = new Byte[17];
            byte[] sTmp = { 0x65, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] Request = sTmp;
            CommQuality result;

            LogToFile("TLog RTU. Request identification...");

            result = RequestRespond(ref Request, out data);
            if ((result == CommQuality.SUCCESS) && (data.Length < 23 + 16))
            {
                result = CommQuality.BADFRAME;
                LogToFile("Bad response frame.");
            }
            if (result == CommQuality.SUCCESS)
            {
                Array.Copy(data, 23, stringIdent, 0, 16);
                stringIdent[16] = 0;
                sRtuID = System.Text.Encoding.ASCII.GetString(stringIdent).Trim(new char[] { '\0' });
                LogToFile("RTU Identifier " + sRtuID);
            }

            return result;
        }

        public CommQuality doAuthentication(ushort m_UserID, byte[] m_OutPassword)
        {
            byte[] sRequest = new byte[32];

            sRequest[0x00] = 0x65;        // PDU
            sRequest[0x01] = 0x02;
            sRequest[0x07] = LOBYTE(m_UserID);   // USRID
            sRequest[0x08] = HIBYTE(m_UserID);
            Array.Copy(m_OutPassword, 0, sRequest, 0x09, m_OutPassword.Length);   // PSWD
            return SendConfirm(sRequest, 25);
        }

        public CommQuality readCfg(out byte[] data2)
        {
            byte[] reqData = { 0x67, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00 };
            int index;
            byte[] data;
            CommQuality comm = RequestRespond(ref reqData, out data, out index);

            if (comm == CommQuality.SUCCESS)
            {
                if (data.Length < 13)
                {
                    data2 = data;
                    LogToFile("Bad response frame.");
                    return CommQuality.BADFRAME;
                }

                // data recuperati - 13
                data2 = new byte[data.Length - 13];

                if (index > 0)
                {
                    if ((index < 12) || ((index - 12) > data2.Length))
                    {
                        LogToFile("Bad response frame.");
                        return CommQuality.BADFRAME;
                    }

                    Array.Copy(data, 13, data2, 0, index - 12);

                    reqData = new byte[] { 0x67, 0x01, 0x00, 0x01, 0x00, 0x00, 0x00 };
                    reqData[6] = (byte)(index - 12);

                    comm = RequestRespond(ref reqData, out data);

                    if ((comm == CommQuality.SUCCESS) && (data.Length < 13))
                    {
                        comm = CommQuality.BADFRAME;
                        LogToFile("Bad response frame.");
                    }

                    if (comm == CommQuality.SUCCESS)
                    {
                        data2 = (byte[])CUtility.Redim(data2, data2.Length + data.Length - 13);
                        Array.Copy(data, 13, data2, (index - 12), (data.Length - 13));
                    }
                }
                else
                {
                    Array.Copy(data, 13, data2, 0, data2.Length);
                }
            }
            else
            {
                data2 = data;
            }
            
            return comm;
        }

        public CommQuality writeCfg(byte[] data)
        {
            byte[] sRequest = new byte[256];
            byte[] header;
            int iPackets = 0;
            CommQuality comm;

            int iLength = data.Length;

            while (iLength > 240)
            {
                header = new byte[] { 0x68, 0x01, 0x01, 0x01, 0x00, 0x00, 0x00 };

                Array.Copy(header, sRequest, 7);
                Array.Copy(data, iPackets * 240, sRequest, 0x07, 240);

                iPackets++;
                iLength -= 240;

                comm = SendConfirm(sRequest, (0x07 + 240));
                if (comm != CommQuality.SUCCESS)
                    return comm;
            }

            header = new byte[] { 0x68, 0x01, 0x00, 0x01, 0x00, 0x00, 0xF0 };

            Array.Copy(header, sRequest, 7);
            Array.Copy(data, iPackets * 240, sRequest, 7, (byte)iLength);

            comm = SendConfirm(sRequest, (byte)((0x07 + iLength)));
            if (comm != CommQuality.SUCCESS)
                return comm;


            return comm;
        }

        public CommQuality doReadInputs(CManager.Device tmpDev, CManager.Device tmpDevOrig)
        {
            byte[] data;
            bool b;
            float f;
            int iVal;
            string sTag;
            CManager.Variabile tmpVar;
            double lSogliaAbs, lSogliaUbs;
            byte[] reqdata = { 0x66, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };
            LogToFile("TLog RTU. Read Inputs...");
            CommQuality comm = RequestRespond(ref reqdata, out data);
            DateTime now = DateTime.Now;

            try
            {
                mut.WaitOne();

                if (comm == CommQuality.SUCCESS)
                {
                    // ingressi digitali
                    for (int ii = 0; ii < 8; ii++)
                    {
                        b = ((data[0x13] & (1 << ii)) != 0);
                        tmpVar = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.DI && p.getMorsetto() == ii + 1);
                        if (tmpVar != null)
                            sTag = tmpVar.sTag;
                        else
                            sTag = "DI_" + (ii + 1);
                        RealtimeVar.refreshValue(ref lsRealTime, CManager.Variabile.ECanTypeLog.DI, ii, b, true, now, sTag);
                    }

                    // allarmi degli ingressi digitali
                    for (int ii = 0; ii < 8; ii++)
                    {
                        b = ((data[0x14] & (1 << ii)) != 0);
                        tmpVar = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.DI && p.getMorsetto() == ii + 1);
                        if (tmpVar != null)
                            sTag = "ALM_" + tmpVar.sTag;
                        else
                            sTag = "ALM_DI_" + (ii + 1);
                        RealtimeVar.refreshValue(ref lsRealTime, CManager.Variabile.ECanTypeLog.BV, ii, b, true, now, sTag);
                    }

                    // contatori
                    for (int ii = 0; ii < 4; ii++)
                    {
                        f = BitConverter.ToSingle(data, 0x15 + ii * 4);

                        tmpVar = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.CNT && p.getMorsetto() == ii + 1);
                        if (tmpVar != null)
                            sTag = tmpVar.sTag;
                        else
                            sTag = "CNT_" + (ii + 1);

                        RealtimeVar.refreshValue(ref lsRealTime, CManager.Variabile.ECanTypeLog.CNT, ii, f,
                            (BitConverter.ToUInt32(data, 0x15 + ii * 4) != 0xFFFFFFFF), now, sTag);
                    }

                    // ingressi analogici
                    for (int ii = 0; ii < 4; ii++)
                    {
                        lSogliaAbs = 0;
                        lSogliaUbs = 0;
                        iVal = BitConverter.ToUInt16(data, 0x25 + 2 * ii);
                        tmpVar = tmpDevOrig.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.AI && p.getMorsetto() == ii + 1);
                        if (tmpVar != null)
                        {
                            sTag = tmpVar.sTag;
                            lSogliaAbs = tmpVar.psParam.ANL.dFondoScala_min;
                            lSogliaUbs = tmpVar.psParam.ANL.dFondoScala_max;
                        }
                        else
                        {
                            sTag = "AI_" + (ii + 1);
                        }

                        // sfrutta anche caratteristiche ANL scaricate da TLOG
                        tmpVar = tmpDev.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.AI && p.getMorsetto() == ii + 1);
                        if (tmpVar != null)
                        {
                            if ((tmpVar.psParam.ANL.dFondoScala_max - tmpVar.psParam.ANL.dFondoScala_min) != 0)
                            {
                                lSogliaAbs = tmpVar.psParam.ANL.dFondoScala_min;
                                lSogliaUbs = tmpVar.psParam.ANL.dFondoScala_max;
                            }
                        }
                        else
                        {
                            sTag = "AI_" + (ii + 1);
                        }

                        if ((lSogliaUbs - lSogliaAbs) == 0)
                        {
                            lSogliaAbs = 0;
                            lSogliaUbs = 100;
                        }

                        sTag += (" (" + lSogliaAbs + " ~ " + lSogliaUbs + ")");

                        RealtimeVar.refreshValue(ref lsRealTime, CManager.Variabile.ECanTypeLog.AI, ii, iVal, 4096, 61440, lSogliaAbs, lSogliaUbs, (BitConverter.ToUInt16(data, 0x25 + ii * 2) != 0xFFFF), now, sTag);
                    }

                    f = BitConverter.ToUInt16(data, 0x2D) / 1000f;
                    RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.FV, 1024, f, true, now, "Battery");
                    iVal = data[0x2F];
                    RealtimeVar.refreshValue(ref lsRealTime, CVariabile.ECanTypeLog.FV, 1026, iVal, true, now, "RF_level");

                    mut.ReleaseMutex();
                    return comm;
                }
                else
                {
                    mut.ReleaseMutex();
                    return comm;
                }
            }
            catch
            {
                mut.ReleaseMutex();
                LogToFile("Bad response frame.");
                return CommQuality.BADFRAME;
            }
        }

        public CommQuality doSetClock()
        {
            CommQuality comm;

            System.DateTime now = new System.DateTime();
            now = DateTime.Now;
            if (now.IsDaylightSavingTime())
                now = now.AddHours(-1);

            byte[] reqdata = {
                                 0x68, 0x04, 0x00, 0x00, 0x00, 0x00, 0x00,
                                 (byte) (now.Year % 100),
                                 (byte) now.Month,
                                 (byte) now.Day,
                                 (byte) now.Hour,
                                 (byte) now.Minute,
                                 (byte) now.Second,
                             };


            LogToFile("TLOG. Set Clock.");
            comm = SendConfirm(reqdata, 13);

            return comm;
        }

        public void doEndComm()
        {
            byte[] reqdata = { 0x65, 0x63, 0x00, 0x00, 0x00, 0x00, 0x00 };

            LogToFile("TLog RTU. LogOut and End Comm.");
            SendNoreply(ref reqdata, 7);
        }

        // Send/Confirm: data is split into 16-byte blocks, each followed by its CRC
        public CommQuality SendConfirm(byte[] data, byte DataLen)
        {
            string s, tx;
            ushort nNoise = 0;
            int tries = 1;		// number of retries in case of error
            ParsingStep status = ParsingStep.WAIT_START;
            long tmpt; // current timestamp

            ushort packetstart = 0, packetend = 0, chkoffset = 0, buflength = 0, readlength = 0, tmpchk = 0; // work variables

            ushort frameindex;
            byte prl, copied;

            byte[] request = new byte[288];
            byte[] packetbuffer = new byte[8192];
            CommQuality result = CommQuality.TIMEOUT;
            
            // costruisce SF
            request[0x00] = 0x05;
            request[0x01] = 0x64;
            request[0x02] = (byte)(DataLen + 5);
            request[0x03] = 0x46;
            request[0x04] = 0x00;
            request[0x05] = 0x00;
            request[0x06] = 0x00;
            request[0x07] = 0x00;

            prl = (byte)((DataLen > 10) ? 16 : DataLen + 6);

            Array.Copy(data, 0, request, 0x08, prl - 6);

            ushort chksum = this.computeCRCTLB(request, 2, prl);
            request[0 + prl + 2] = HIBYTE(chksum);
            request[0 + prl + 3] = LOBYTE(chksum);

            frameindex = (ushort)(prl + 4);
            copied = (byte)(prl - 6);
            while (copied < DataLen)
            {
                prl = (byte)(DataLen - copied);
                if (prl > 16)
                    prl = 16;

                Array.Copy(data, copied, request, frameindex, prl);

                chksum = this.computeCRCTLB(request, frameindex, prl);
                request[frameindex + prl] = HIBYTE(chksum);
                request[frameindex + prl + 1] = LOBYTE(chksum);

                copied = (byte)(copied + prl);
                frameindex = (ushort)(frameindex + prl + 2);
            }

            s = "Send/Confirm. Function ";
            s = s + request[0x08];
            s = s + " SubFunction ";
            s = s + request[0x09];
            s = s + ".";
            LogToFile(s);

            tx = "TX: ";
            tx = BUILDBINSTR(tx, request, 0, frameindex);
            tx += "\r\n";

            // tentativi
            while (tries != 0) //loop trying
            {
                m_rxQueue.Clear();        // clears and registers
                Send(request, frameindex);

                LogToFile(tx);

                DateTime now = DateTime.Now;

                tmpt = now.Ticks + m_RxTimeout * 10000;

                // loop until a frame is received, or a timeout occurs
                //
                status = ParsingStep.WAIT_START;
                packetend = 0;
                buflength = 0;

                while (status != ParsingStep.END_PARSING)
                {
                    ushort reqlength = (ushort) Receive(packetbuffer, buflength, (8192 - buflength));

                    if (reqlength > 0)
                    {
                        buflength += reqlength;
                        if (buflength > 8192)
                        {
                            status = ParsingStep.END_PARSING;
                            result = CommQuality.TIMEOUT;
                        }
                        switch (status)
                        {
                            case CTLogLayer.ParsingStep.WAIT_START:
                                {
                                    if (buflength > packetend + 1)
                                    {
                                        packetstart = packetend;
                                        for (; packetstart < buflength; packetstart++)
                                        {
                                            if (packetstart >= 8192)
                                                break;
                                            if ((packetbuffer[packetstart] == 0x05) &&
                                                (packetbuffer[packetstart + 1] == 0x64))
                                                break;
                                        }
                                        if (packetstart < buflength)
                                            status = ParsingStep.WAIT_LENGTH;
                                        else
                                        {
                                            // no start flag found in the received chars
                                            status = ParsingStep.END_PARSING;
                                            result = CommQuality.TIMEOUT;
                                            continue;
                                        }
                                    }
                                    else
                                        continue; //not enough chars
                                } // end case SEARCH
                                goto case CTLogLayer.ParsingStep.WAIT_LENGTH;
                            case CTLogLayer.ParsingStep.WAIT_LENGTH:
                                {
                                    if (buflength > packetstart + 2)
                                    {
                                        packetend = (ushort)(packetstart + 2 + ((packetbuffer[packetstart + 2] + 1) / 16) * 18 - 1);
                                        if (((packetbuffer[packetstart + 2] + 1) % 16) != 0)
                                            packetend += (ushort) (((packetbuffer[packetstart + 2] + 1) % 16) + 2);
                                    }
                                    else
                                        continue; //not enough chars
                                }
                                goto case CTLogLayer.ParsingStep.WAIT_END;
                            case CTLogLayer.ParsingStep.WAIT_END:
                                if (buflength <= packetend)
                                    continue;
                                status = ParsingStep.CALC_CRC;
                                goto case CTLogLayer.ParsingStep.CALC_CRC;
                            case CTLogLayer.ParsingStep.CALC_CRC:
                                for (chkoffset = (ushort)(packetstart + 2); chkoffset < packetend;)
                                {
                                    readlength = (ushort)(packetend - chkoffset - 1);
                                    if (readlength > 16)
                                        readlength = 16;
                                    tmpchk = this.computeCRCTLB(packetbuffer, chkoffset, readlength);
                                    if (tmpchk == MAKEWORD(packetbuffer[chkoffset + readlength + 1], packetbuffer[chkoffset + readlength]))
                                    {
                                        Array.Copy(packetbuffer, chkoffset, data, 0, readlength);
                                        chkoffset += (ushort)(readlength + 2);
                                        status = CTLogLayer.ParsingStep.PARSE_ANSWER;
                                        break;
                                    }
                                    else
                                    {
                                        status = CTLogLayer.ParsingStep.END_PARSING;
                                        result = CommQuality.BADCHKSUM;
                                        break;
                                    }
                                }

                                if (status != CTLogLayer.ParsingStep.PARSE_ANSWER)
                                    continue;
                                goto case CTLogLayer.ParsingStep.PARSE_ANSWER;
                            case CTLogLayer.ParsingStep.PARSE_ANSWER:
                                status = ParsingStep.END_PARSING;

                                if (data[1] == 0x06)
                                {
                                    if (data[8] == 0x00)
                                        result = CommQuality.SUCCESS;
                                    else if (data[8] == 0x01)
                                        result = CommQuality.EXCEPTION;
                                    else
                                        result = CommQuality.BADPROTOCOL;
                                }
                                else
                                {
                                    result = CommQuality.BADPROTOCOL;
                                }
                                break;
                        } // end switch(status)

                    } // end if (reqlength)
                    else
                        if (System.DateTime.Now.Ticks > tmpt)  	// on timeout...
                        {
                            status = ParsingStep.END_PARSING;
                            result = CommQuality.TIMEOUT;
                        }
                }
                switch (result)
                {
                    case CommQuality.BADCHKSUM:
                        s = "Bad CRC. Received: ";
                        s = s + (packetbuffer[chkoffset + readlength]);
                        s = s + (packetbuffer[chkoffset + readlength + 1]);
                        s = s + " Expected: ";
                        s = s + (LOBYTE((ushort)tmpchk));
                        s = s + (HIBYTE((ushort)tmpchk));
                        LogToFile(s);

                        s = BUILDBINSTR("RX: ", packetbuffer, packetstart, buflength - packetstart);

                        if (++nNoise == 3)
                        {
                            tries = 0;
                        }
                        break;
                    case CommQuality.BADPROTOCOL:
                        LogToFile("Bad frame. See traffic log.");

                        s = BUILDBINSTR("RX: ", packetbuffer, packetstart, buflength - packetstart);

                        if (++nNoise == 3)
                        {
                            tries = 0;
                        }
                        break;
                    case CommQuality.EXCEPTION:
                        LogToFile("Protocol Exception: " + data[9]);

                        s = BUILDBINSTR("RX: ", packetbuffer, packetstart, buflength - packetstart);

                        tries = 0;
                        break;
                    case CommQuality.TIMEOUT:
                        if (buflength > 0)
                        {
                            s = "Noise received.";
                            LogToFile(s);

                            s = BUILDBINSTR("RX: ", packetbuffer, 0, buflength);
                        }
                        else
                        {
                            s = "No answer.";
                            LogToFile(s);

                            s = "RX: TIMEOUT";
                        }
                        if (++nNoise == 3)
                        {
                            tries = 0;
                        }
                        break;
                    case CommQuality.SUCCESS:
                        s = BUILDBINSTR("RX: ", packetbuffer, packetstart, packetend - packetstart);
                        tries = 0;
                        break;
                }
                s += "\r\n";
                LogToFile(s);
            } // end while tries

            return result;
        }

        public void SendNoreply(ref byte[] data, byte DataLen)
        {
            string s;

            ushort frameindex;
            byte[] request = new byte[256];
            byte prl, copied;

            request[0] = 0x05;
            request[1] = 0x64;
            request[2] = (byte)(DataLen + 5);
            request[3] = 0x44;
            request[4] = 0x00;
            request[5] = 0x00;
            request[6] = 0x00;
            request[7] = 0x00;
            prl = (byte)((DataLen > 10) ? 16 : DataLen + 6);
            Array.Copy(data, 0, request, 8, prl - 6);
            ushort chksum = this.computeCRCTLB(request, 0x02, prl);
            request[0 + prl + 2] = HIBYTE(chksum);
            request[0 + prl + 3] = LOBYTE(chksum);
            frameindex = (ushort)(prl + 4);
            copied = (byte)(prl - 6);
            while (copied < DataLen)
            {
                prl = (byte)(DataLen - copied);
                if (prl > 16)
                    prl = 16;

                Array.Copy(data, copied, request, frameindex, prl);

                chksum = this.computeCRCTLB(request, frameindex, prl);
                request[frameindex + prl] = HIBYTE(chksum);
                request[frameindex + prl + 1] = LOBYTE(chksum);

                copied = (byte)(copied + prl);
                frameindex = (ushort)(frameindex + prl + 2);
            }

            s = "Send/No Reply. Function ";
            s = s + request[8];
            s = s + " SubFunction ";
            s = s + request[9];
            s = s + ".";
            LogToFile(s);

            s = "TX: ";
            s = BUILDBINSTR("TX: ", request, 0, frameindex);
            s += "\r\n";
            LogToFile(s);

            m_rxQueue.Clear();        // clears and registers
            Send(request, frameindex);
        }

        public void ExtractHistData(int IdDev, ref List<CManager.DatiStorici> lstData, byte type, DateTime Timestamp, byte[] data, string sVar, int fCSL = 15, int fCSH = 31, byte iFact = 0)
        {
            float s;
            ushort i;
            uint j;
            float val;
            CManager.DatiStorici rcrd = new CManager.DatiStorici();

            switch (type)
            {
                case CNTH:		// 24 valori di 2 per il consumo giornaliero, mensile e per l'ora corrente
                    s = (float)Math.Pow(10, data[56]);
                    val = BitConverter.ToUInt32(data, 0) * s;
                    rcrd = new CManager.DatiStorici();
                    rcrd.nIDDevice = IdDev;
                    rcrd.bValid = true;
                    rcrd.dDato = val;
                    rcrd.dtTimeStamp = Timestamp;
                    rcrd.sTag = sVar + "_TOT";
                    lstData.Add(rcrd);
                    j = BitConverter.ToUInt32(data, 52);
                    val = j * s;
                    rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFFFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar + "_DAY"; lstData.Add(rcrd);

                    for (i = 0; i < 24; i++)				// 24 valori di 2 per l'ora corrente
                    {
                        j = BitConverter.ToUInt16(data, 4 + 2 * i);
                        val = j * s;
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(3600);
                    }
                    break;
                case CNTQH:	// 96 valori divisi in q.ore
                    s = (float)Math.Pow(10, data[200]);
                    j = BitConverter.ToUInt32(data, 0);
                    val = j * s;
                    rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFFFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar + "_TOT"; lstData.Add(rcrd);
                    j = BitConverter.ToUInt32(data, 196);
                    val = j * s;
                    rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFFFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar + "_DAY"; lstData.Add(rcrd);
                    for (i = 0; i < 96; i++)							// 96 valori divisi in q.ore
                    {
                        j = BitConverter.ToUInt16(data, 4 + 2 * i);
                        val = j * s;
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(900);
                    }
                    break;
                case CNTCQM: // 120 valori di 2 campionati ogni 5'

                    // viene utilizzato sempre il fattore 1 poichè il dispositivo è passato dai 4096:61440 di UTR7000 a mille:quindicimila come in EXP
                    // utilizzando il fattore 1 non devo trasformare il dato e comporre i bit per recuperarlo.
                    s = (float)1.7438616e-3;

                    for (i = 0; i < 120; i++)					// 120 valori di 2 campionati ogni 5'
                    {
                        j = BitConverter.ToUInt16(data, 2 * i);
                        val = ((j - 4096) * s);
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(300);
                    }
                    break;

                case AIH:			// 24 valori di 2 per il consumo giornaliero, mensile e per l'ora corrente
                    fCSL = BitConverter.ToInt32(data, 0);
                    fCSH = BitConverter.ToInt32(data, 52);
                    for (i = 0; i < 24; i++)				// 24 valori di 2 per l'ora corrente
                    {
                        j = BitConverter.ToUInt16(data, 4 + 2 * i);
                        val = TLog._tag_AI.puntiToUI((ushort)j, fCSL, fCSH);
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(3600);
                    }
                    break;
                case AIQH:	// 96 valori divisi in q.ore
                    fCSL = BitConverter.ToInt32(data, 0);
                    fCSH = BitConverter.ToInt32(data, 196);
                    for (i = 0; i < 96; i++)							// 96 valori divisi in q.ore
                    {
                        j = BitConverter.ToUInt16(data, 4 + 2 * i);
                        val = TLog._tag_AI.puntiToUI((ushort)j, fCSL, fCSH);
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(900);
                    }
                    break;
                case AICQM: // 120 valori di 2 campionati ogni 5'
                    for (i = 0; i < 120; i++)
                    {
                        j = BitConverter.ToUInt16(data, 2 * i);
                        val = TLog._tag_AI.puntiToUI((ushort)j, fCSL, fCSH);
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(300);
                    }
                    break;
                case AICS: // 120 valori di 2 campionati ogni 1'
                    for (i = 0; i < 120; i++)					// 120 valori di 2 campionati ogni 1'
                    {
                        j = BitConverter.ToUInt16(data, 2 * i);
                        val = TLog._tag_AI.puntiToUI((ushort)j, fCSL, fCSH);
                        rcrd = new CManager.DatiStorici(); rcrd.nIDDevice = IdDev; rcrd.bValid = (j != 0xFFFF); rcrd.dDato = val; rcrd.dtTimeStamp = Timestamp; rcrd.sTag = sVar; lstData.Add(rcrd);
                        Timestamp = Timestamp.AddSeconds(60);
                    }
                    break;
                case CATH: // Cathodic Protection Historic Data (2 CAT)
                    for (i = 0; i < 2; i++)
                    {
                        sVar = "CAT_AI_" + (i + 1);
                        fCSL = BitConverter.ToInt32(data, 0 + 4 * i);
                        fCSH = BitConverter.ToInt32(data, 12 + 4 * i);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MIN";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x18 + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar;
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x1A + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MAX";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x1C + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_NBB";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = BitConverter.ToUInt16(data, 0x1E + 40 * i);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_NB";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = BitConverter.ToUInt16(data, 0x20 + 40 * i);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_NA";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = BitConverter.ToUInt16(data, 0x22 + 40 * i);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_NAA";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = BitConverter.ToUInt16(data, 0x24 + 40 * i);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_SBB";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = data[0x26 + 40 * i] + 256 * data[0x27 + 40 * i] + 65536 * data[0x28 + 40 * i];
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_SB";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = data[0x29 + 40 * i] + 256 * data[0x2A + 40 * i] + 65536 * data[0x2B + 40 * i];
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_SA";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = data[0x2C + 40 * i] + 256 * data[0x2D + 40 * i] + 65536 * data[0x2E + 40 * i];
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_SAA";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = data[0x2F + 40 * i] + 256 * data[0x30 + 40 * i] + 65536 * data[0x31 + 40 * i];
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MINM";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x32 + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MAXM";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x34 + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MINH";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x36 + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MAXH";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x38 + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MINSQRT";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x3A + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_MAXSQRT";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x3C + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);

                        rcrd = new CManager.DatiStorici();
                        rcrd.sTag = sVar + "_SQRT";
                        rcrd.nIDDevice = IdDev;
                        rcrd.dtTimeStamp = Timestamp;
                        rcrd.bValid = true;
                        rcrd.dDato = TLog._tag_AI.puntiToUI(BitConverter.ToUInt16(data, 0x3E + 40 * i), fCSL, fCSH);
                        lstData.Add(rcrd);
                    }

                    sVar = "CAT_AI_3";
                    fCSL = BitConverter.ToInt32(data, 12);
                    fCSH = BitConverter.ToInt32(data, 20);
                    break;

            }
        }

        public CommQuality doReadArchive(CManager.Device device, System.DateTime inizio, System.DateTime fine, ref List<CManager.DatiStorici> lstData)
        {
            CommQuality comm = CommQuality.TIMEOUT;

            DateTime now;
            byte[] RequestData = { 0x66, 0x01, 0x00, 0x00, 0x00, 0x00, 0x00 };
            byte[] ResponseData = new byte[256];

            DateTime Timestamp;
            byte type;

            DateTime EpForTimestamps = new DateTime(2000, 1, 1, 0, 0, 0, 0);

            inizio = inizio.Date;

            foreach (CManager.Variabile v in device.arrVar)
            {
                if (v.isFisic())
                {
                    RequestData[0] = 0x66;
                    if (v.varTypeLogic == CManager.Variabile.ECanTypeLog.CNT)
                    {
                        type = CNTQH;
                        RequestData[1] = 0x0B;
                        RequestData[2] = (byte)(v.getMorsetto() - 1);
                        RequestData[3] = 0x01;
                    }
                    else if (v.varTypeLogic == CManager.Variabile.ECanTypeLog.AI)
                    {
                        type = AIQH;
                        RequestData[1] = 0x0C;
                        RequestData[2] = (byte)(v.getMorsetto() - 1);
                        RequestData[3] = 0x01;
                    }
                    else
                        continue;

                    comm = CommQuality.SUCCESS;

                    // per ogni data
                    for (now = inizio; ((now.CompareTo(fine) <= 0) && (comm == CommQuality.SUCCESS)); now = now.AddDays(1))
                    {
                        RequestData[4] = (byte)(now.Year % 100);
                        RequestData[5] = (byte)now.Month;
                        RequestData[6] = (byte)now.Day;

                        comm = RequestRespond(ref RequestData, out ResponseData);
                        if (comm == CommQuality.SUCCESS)
                        {
                            if ((ResponseData.Length < 19) || (RequestData[4] != ResponseData[10]) || (RequestData[5] != ResponseData[11]) || (RequestData[6] != ResponseData[12]))
                            {
                                comm = CommQuality.BADFRAME;
                                LogToFile("Bad response frame.");
                            }
                        }

                        if (comm == CommQuality.SUCCESS)
                        {
                            Timestamp = new DateTime();
                            Timestamp = EpForTimestamps.AddYears(ResponseData[13]).AddMonths(ResponseData[14]).AddDays(ResponseData[15]);
                            Timestamp = Timestamp.AddHours(ResponseData[16]).AddMinutes(ResponseData[17]).AddSeconds(ResponseData[18]);

                            Timestamp = now.AddHours(now.IsDaylightSavingTime() ? 1 : 0);

                            ExtractHistData(device.nID, ref lstData, type, Timestamp, CUtility.SubArray<byte>(ResponseData, 19, ResponseData.Length - 19), v.varTypeLogic + v.getMorsetto().ToString());
                        }
                    }
                }
            }
            return comm;
        }

        public CommQuality doReadArchiveCATH(CManager.Device device, System.DateTime inizio, System.DateTime fine, ref List<CManager.DatiStorici> lstData)
        {
            CommQuality comm = CommQuality.TIMEOUT;
            DateTime now;
            byte[] RequestData = { 0x66, 0x0C, 0x00, 0x00, 0x00, 0x00, 0x00 };
            DateTime Timestamp;
            DateTime EpForTimestamps = new DateTime(2000, 1, 1, 0, 0, 0, 0);
            byte[] ResponseData = new byte[256];

            bool trovatoCath = true;

            inizio = inizio.Date;

            if (trovatoCath)
            {
                LogToFile("Cathodic Protection Historical data.");

                RequestData[0] = 0x66;
                RequestData[1] = 0x0C;
                RequestData[3] |= 0x10;

                for (now = inizio; now.CompareTo(fine) <= 0; now = now.AddDays(1))
                {
                    RequestData[4] = (byte)(now.Year % 100);
                    RequestData[5] = (byte)now.Month;
                    RequestData[6] = (byte)now.Day;

                    comm = RequestRespond(ref RequestData, out ResponseData);

                    if (comm == CommQuality.SUCCESS)
                    {
                        if ((ResponseData.Length < 19) || (RequestData[4] != ResponseData[10]) || (RequestData[5] != ResponseData[11]) || (RequestData[6] != ResponseData[12]))
                        {
                            comm = CommQuality.BADFRAME;
                            LogToFile("Bad response frame.");
                        }
                    }

                    if (comm != CommQuality.SUCCESS)
                        break;
                    Timestamp = new DateTime();
                    Timestamp = EpForTimestamps.AddYears(ResponseData[13]).AddMonths(ResponseData[14]).AddDays(ResponseData[15]);
                    Timestamp = Timestamp.AddHours(ResponseData[16]).AddMinutes(ResponseData[17]).AddSeconds(ResponseData[18]);

                    ExtractHistData(device.nID, ref lstData, CATH, Timestamp, CUtility.SubArray<byte>(ResponseData, 19, ResponseData.Length - 19), null);
                }
            }
            return comm;
        }

        public CommQuality doReadArchive2(CManager.Device device, ref List<CManager.DatiStorici> lstData)
        {
            CommQuality comm = CommQuality.SUCCESS;
            byte[] RequestData = new byte[7];
            DateTime now;
            byte[] ResponseData = new byte[256];
            DateTime Timestamp;
            string sVar;
            int fCSL;
            int fCSH;

            DateTime EpForTimestamps = new DateTime(2000, 1, 1, 0, 0, 0, 0);

            for (int iAI = 0; iAI < CMappatore.GetNumMorsettiFromDevice(device.nTipoDevice, CManager.Variabile.ECanTypeLog.AI, 0); iAI++)
            {
                CManager.Variabile found = device.arrVar.Find(p => p.varTypeLogic == CManager.Variabile.ECanTypeLog.AI && p.getMorsetto() - 1 == iAI);
                if (found != null)
                {
                    fCSL = (int)found.psParam.ANL.dFondoScala_min;
                    fCSH = (int)found.psParam.ANL.dFondoScala_max;
                }
                else
                {
                    fCSL = 4096;
                    fCSH = 61440;
                }

                for (int tipoDatoH = 0; tipoDatoH < 3; tipoDatoH++)
                {
                    RequestData[0] = 0x66;
                    RequestData[1] = 0x09;
                    RequestData[2] = (byte)((iAI << 4) + tipoDatoH);

                    for (now = EpForTimestamps.AddSeconds(device.tLogparam.TData.Log_Start); ((now.CompareTo(EpForTimestamps.AddSeconds(device.tLogparam.TData.Log_End)) <= 0) && (comm == CommQuality.SUCCESS)); now = now.AddHours(2))
                    {
                        uint seconds = (uint)(now - EpForTimestamps).TotalSeconds;
                        RequestData[3] = (byte)(seconds >> 24);
                        RequestData[4] = (byte)(seconds >> 16);
                        RequestData[5] = (byte)(seconds >> 8);
                        RequestData[6] = (byte)(seconds);

                        comm = RequestRespond(ref RequestData, out ResponseData);
                        if (comm == CommQuality.SUCCESS)
                        {
                            if ((ResponseData.Length < 13) || (RequestData[4] != ResponseData[10]) || (RequestData[5] != ResponseData[11]) || (RequestData[6] != ResponseData[12]))
                            {
                                comm = CommQuality.BADFRAME;
                                LogToFile("Bad response frame.");
                            }
                        }

                        if (comm == CommQuality.SUCCESS)
                        {
                            Timestamp = now.AddHours(now.IsDaylightSavingTime() ? 1 : 0);

                            // " val_min"  " val_avg"  " val_max"
                            sVar = CVariabile.ECanTypeLog.AI + "_" + (iAI + 1) + "_CMP_" + ((tipoDatoH == 1) ? "avg" : ((tipoDatoH == 0) ? "min" : "max"));

                            ExtractHistData(device.nID, ref lstData, AICS, Timestamp, CUtility.SubArray<byte>(ResponseData, 13, ResponseData.Length - 13), sVar, fCSL, fCSH);
                        }
                    }
                }
            }
            return comm;
        }

        // utility function to determine lowbyte
        public static byte LOBYTE(ushort shrt)
        {
            return (byte)(shrt & 0xFF);
        }
        // utility function to determine hibyte
        public static byte HIBYTE(ushort shrt)
        {
            return (byte)((shrt >> 8) & 0xFF);
        }
        public static ushort MAKEWORD(byte a, byte b)
        {
            return (ushort)(a + (b << 8));
        }
    }
}
