/*
 * Turns raw telemetry-unit records into readable text, and drives a modem to send the unit a
 * binary command SMS. An event record holds a four-byte count of seconds since the _2000_01_01
 * epoch, then an event code and three parameter bytes. getEventString splits the record, and
 * GetLogEvString picks the wording from the code and parameters, in Italian for locale 1040 and in
 * English otherwise. GetModemStatus maps a modem state number to a short label by the same
 * language rule. For commands, sendPduSms first has setSmsPdu fill the PDU buffer and a hex dump
 * of the 140-byte payload, and opens the serial port only when a nonzero length comes back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.IO.Ports;
using System.Data.SqlServerCe;
using System.Data;
using System.Net;
using System.Net.Sockets;

namespace Configuratore
{
    /// <summary>
    /// Static and stateless apart from the read-only epoch and the constants, so any thread may
    /// call the decoders. Only sendPduSms touches hardware: it opens and closes its own SerialPort
    /// for each call.
    /// </summary>
    internal static class CommLayerFuncs
    {
        /// <summary>
        /// Base of device timestamps: GetLogEvString adds the record's seconds to it. Because its
        /// kind is UTC, the decoded time gets at most the extra daylight-saving hour and never the
        /// local zone's standard offset.
        /// </summary>
        private static readonly DateTime _2000_01_01 = new DateTime(2000, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        public const Int32 EVT_ADDR = 0xFA00;
        /// <summary>
        /// Bytes in one event record as getEventString reads them: four of timestamp, then the
        /// event code and its three parameter bytes.
        /// </summary>
        public const Int32 EVT_SIZE = 0x8;
        /// <summary>
        /// Event codes, matched against the first byte after the timestamp in GetLogEvString. A
        /// code with no case reaches the default branch, which prints the code and its three
        /// parameters in hex.
        /// </summary>
        public const byte EVT_LOWBATT = 1;
        public const byte EVT_ADCERR = 2;
        public const byte EVT_NOCAL = 3;
        public const byte EVT_UNTESTED = 4;
        public const byte EVT_OUTFREQCNT = 5;
        public const byte EVT_BTPLTLOW = 6;
        public const byte EVT_BOOT = 10;
        public const byte EVT_RESET = 11;
        public const byte EVT_WATCHDOG = 12;
        public const byte EVT_LOGIN = 16;
        public const byte EVT_SYNCLOCK = 17;
        public const byte EVT_CONFIG = 18;
        public const byte EVT_REMOTE_CLOSE = 19;
        public const byte EVT_FWDL_CLOSE = 20;
        /// <summary>
        /// Modem and network failures. For the two GPRS codes, data[1] zero means outbound and any
        /// other value inbound.
        /// </summary>
        public const byte EVT_GSM_INIT_ERR = 32;
        public const byte EVT_GSM_REG_ERR = 33;
        public const byte EVT_GSM_PIN_ERR = 34;
        public const byte EVT_GPRS_CONT_ERR = 35;
        public const byte EVT_GPRS_ATT_ERR = 36;
        public const byte EVT_MODEM_PWRON = 41;
        /// <summary>
        /// Call and SMS traffic codes. Each is decoded from the parameter bytes that follow it,
        /// with byte order chosen case by case.
        /// </summary>
        public const byte EVT_GSM_DIAL = 48;
        public const byte EVT_GSM_CONNECT = 49;
        public const byte EVT_GPRS_CONNECT = 50;
        public const byte EVT_SMS_TX = 51;
        public const byte EVT_SMS_ERRTX = 52;
        public const byte EVT_SMS_REJECTED = 53;
        public const byte EVT_SMS_ACCEPTED = 54;
        public const byte EVT_SMS_PUSHED = 55;
        public const byte EVT_FTP_ACCESS = 56;
        public const byte EVT_SMS_DELERR = 57;
        public const byte EVT_SET_DO = 64;
        public const byte EVT_SMS_PCR_REJECTED = 65;
        public const byte EVT_FTP_OPEN = 66;
        public const byte EVT_TLS_CERT = 67;
        public const byte EVT_FTP_PUT_CONN = 68;
        public const byte EVT_FTP_PUT_ALL_DATA_SENT = 69;
        public const byte EVT_TLS_COMMAND_OK = 70;

        /// <summary>
        /// Pressure events. Their text depends only on whether data[1] is zero.
        /// </summary>
        public const byte EVT_PMONTE_UNDER_L = 71;
        public const byte EVT_PMONTE_VsPVALLE = 72;
        public const byte EVT_PVALLE_OUT_LIMIT = 73;

        /// <summary>
        /// Sensor activations that carry no parameters in their text.
        /// </summary>
        public const byte EVT_TAMPERON = 80;
        public const byte EVT_USBON = 81;
        public const byte EVT_DTRON = 82;
        public const byte EVT_RADIOGATEWAY = 83;

        public const byte EVT_TIMEOUT_NEW_PROTO_MASTER_RX = 86;
        public const byte EVT_TIMEOUT_NEW_PROTO_MASTER_RX_BIS = 87;
        public const byte EVT_CMD_REALTIME_COMM = 88;

        /// <summary>
        /// LoRa codes. Their parameters are counters and buffer indexes, printed in decimal.
        /// </summary>
        public const byte EVT_CMD_LORA_FAIL = 96;
        public const byte EVT_CMD_LORA_TX = 97;
        public const byte EVT_CMD_LORA_INSERT = 98;
        public const byte EVT_CMD_LORA_REMOVE = 99;
        public const byte EVT_CMD_LORA_RESET_PTR_BUFF = 100;
        public const byte EVT_CMD_LORA_RX_DOWNLINK_PACKET = 101;
        public const byte EVT_CMD_LORA_TIMEOUT = 102;
        public const byte EVT_CMD_LORA_SP = 104;
        public const byte EVT_NO_FC_FOUND = 105;
        public const byte EVT_CMD_TIME_OFF = 112;                   //earlier/late
        public const byte EVT_GET_TIMESTAMP_NULL = 119;             //null timestamp


        /// <summary>
        /// NBIoT codes. The states they carry are printed in hex.
        /// </summary>
        public const byte EVT_NBIOT_ERROR_RECOVERY = 128;
        public const byte EVT_NBIOT_RESET_COMM = 129;
        public const byte EVT_NBIOT_ERROR_STAT = 130;

        /// <summary>
        /// Matching is by value alone, so where a constant is declared has no effect on decoding.
        /// </summary>
        public const byte EVT_REQ_SINC_LORA = 113;

        /// <summary>
        /// Ultrasonic sensor codes. For 114 and 120, data[1] zero marks the event and nonzero the
        /// return to normal.
        /// </summary>
        public const byte EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE = 114; // valore raw sopra fondale
        public const byte EVT_ULTRASONIC_VAL_MAX_SONAR_FILTRO = 115; // previsione di trovare ancora fondale  (ultimo raw) e intervento del filtro massimo entro Banda
        public const byte EVT_ULTRASONIC_GET_VAL_MIN = 116;         // valore raw al fondo scala, con eventuali -3 minuti di rtcjunp (ATTENZIONE!!! Il ritorno al valido puo' essere connesso anche ad eventi precedenti, sara' lo storico a dirlo)
        public const byte EVT_ULTRASONIC_TIMEOUT = 117;             // eventuali scatti dei vari timeout serial (ce ne sono 2), cronometrati il tempo di lettura e ritorno ad una lettura valida
        public const byte EVT_READ_OUT_RANGE_ALL = 118;             // 3 letture out of range consecutive iniziate in uno stato valido
        public const byte EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE_PLUS_BANDA = 120; // valore raw sopra fondale piu banda

        /// <summary>
        /// data[1] selects one of three battery capacities (1 to 3) and data[2] the battery count.
        /// Any other capacity leaves the text empty.
        /// </summary>
        public const byte EVT_SET_BATTERY = 199;

        /// <summary>
        /// GPS and clock codes. Several of them print text only for exact parameter values.
        /// </summary>
        public const byte EVT_START_GPS_SINC = 200;
        public const byte EVT_GPS_SINC = 201;
        public const byte EVT_BTON = 202;               //tipo di pilot (1.7 pesante, 2.7 leggera)
        public const byte EVT_SET_RTC_ALM_FAIL = 204;
        public const byte EVT_CALIB_RTC_GPS = 205;
        public const byte EVT_ERROR_CFG = 206;

        public const byte EVT_ADD_GPS_OFF = 207;

        public const byte EVT_CMD_ENABLE_HF = 208;

        public const byte EVT_GET_MAINSECONDS = 210;
        public const byte EVT_HF_BIS = 211;

        /* GSM modem-related statuses */
        public const byte MDS_OFF = 0;
        /// <summary>
        /// Modem states decoded by GetModemStatus, where several states share one label. A number
        /// with no case, such as FTP_OPEN_CONN_TIMEOUT, gets the unknown-state text.
        /// </summary>
        public const byte MDS_POWERON = 1;
        public const byte MDS_RESET = 2;
        public const byte MDS_PIN = 3;
        public const byte MDS_REG = 4;
        public const byte MDS_SIMREG = 5;
        public const byte MDS_READ_LEVEL = 6;
        public const byte MDS_READ_CNUM = 7;
        public const byte MDS_SMS_SEND = 8;
        public const byte MDS_PDUSMS_WAIT = 9;
        public const byte MDS_TXTSMS_WAIT = 10;
        public const byte MDS_SCAN_NETWORK = 20;
        public const byte MDS_SCAN_OPERATOR = 21;
        public const byte MDS_SMS_TX_END = 30;
        public const byte MDS_OUTBOUND_GPRS_REG = 33;
        public const byte MDS_OUTBOUND_GPRS_OPENING_SOCKET_LISTEN = 34;
        public const byte MDS_OUTBOUND_GPRS_ATTACH = 36;
        public const byte FTP_OPEN_CONN_TIMEOUT = 40;
        public const byte MDS_IDLE_ENTRY = 42;
        public const byte MDS_IDLE_LOOP = 48;
        public const byte MDS_IDLE_EXITING_POWERSAVE = 49;
        public const byte MDS_URC_SENSE = 51;
        public const byte MDS_OUTBOUND_GSM_WAIT_CONNECT = 60;
        public const byte MDS_OUTBOUND_GPRS_WAIT_CONNECT = 61;
        public const byte MDS_OUTBOUND_CONNECTED = 63;
        public const byte MDS_OUTBOUND_GPRS_CONNECTED = 64;
        public const byte MDS_END_CONNECT = 66;
        public const byte MDS_SENSESMS = 69;
        public const byte MDS_READSMS_PDU = 78;
        public const byte MDS_READSMS_TXT = 79;
        public const byte MDS_EXECSMS_PDU = 81;
        public const byte MDS_EXECSMS_TXT = 82;
        public const byte MDS_DELSMS = 93;
        public const byte MDS_SENDSMS = 96;
        public const byte MDS_INBOUND_GETNUMBER = 101;
        public const byte MDS_INBOUND_GPRS_REG = 102;
        public const byte MDS_INBOUND_GPRS_ATTACH = 103;
        public const byte MDS_INBOUND_DIAL_GSM = 104;
        public const byte MDS_INBOUND_DIAL_GPRS = 105;
        public const byte MDS_INBOUND_GPRS_WAIT_CONNECT = 106;
        public const byte MDS_INBOUND_GSM_WAIT_CONNECT = 107;
        public const byte MDS_INBOUND_GPRS_CONNECTED = 108;
        public const byte MDS_INBOUND_GSM_CONNECTED = 109;
        public const byte MDS_INBOUND_END_GSM_CONNECT = 110;
        public const byte MDS_INBOUND_END_GPRS_CONNECT = 111;

        public const byte MDS_SHUTDOWN = 126;
        public const byte MDS_FAIL = 127;
        public const byte MDS_OPEN_FTP_CONN = 128;
        public const byte MDS_OPEN_PUT_FTP_CONN = 129;
        public const byte MDS_CHECK_IP = 130;

        public const byte MDS_CHECK_NETWORK = 140;
        public const byte MDS_CHECK_4G_REG = 143;

        /* SMS options */
        public const byte SMSOPT_UPGRADEFW = 0x00;
        /// <summary>
        /// Values of smsOption handled by setSmsPdu: 0 to 4 each build a payload with its own
        /// leading command byte. Any other value makes setSmsPdu return 0.
        /// </summary>
        public const byte SMSOPT_CTCALL = 0x01;
        public const byte SMSOPT_INBOUNDGPRS = 0x02;
        public const byte SMSOPT_WRITEPARAM = 0x03;
        public const byte SMSOPT_HISTREQUEST = 0x04;
        public const byte SMSOPT_INBOUNDURL = 0x05;

        public const byte OPT_SETBATT1 = 0x80;
        public const byte OPT_SETBATT2 = 0x81;
        public const byte OPT_SMSTATUS = 0x82;
        public const byte OPT_REDIRECT = 0x83;

        /* Get and Decode an USV event string from data[] & language Id*/
        public static void getEventString(byte[] data, out StringBuilder retevent, int langId, CManager.Device_Tipo.idCommerciale idCommerciale)
        {
            // ToUInt32 reads only the first four bytes, so the whole array can be passed as the
            // timestamp. Skip(4) places the event code at data[0] for the decoder. The array needs
            // at least eight bytes, because some branches read up to the third parameter byte.
            // Only the combined line is returned: the bare text and the decoded time are dropped
            // here.
            string psEvent;
            DateTime ctTimestamp;

            retevent = GetLogEvString(data, data.Skip(4).ToArray(), out psEvent, out ctTimestamp, langId, idCommerciale);
        }

        /* Get and Decode Modem status string from status & language Id */
        public static void getModemString(int status, out StringBuilder retStatus, int langId)
        {
            // Thin wrapper that hands the label builder back through an out parameter.
            retStatus = GetModemStatus(status, langId);
        }

        /// <summary>
        /// Returns "time. text" in a new builder, and also gives the bare text in psEvent and the
        /// adjusted time in pctTimestamp. timestamp must hold at least four bytes, and data must
        /// hold the code and three parameters.
        /// </summary>
        public static StringBuilder GetLogEvString(byte[] timestamp, byte[] data, out String psEvent, out DateTime pctTimestamp, int langId, CManager.Device_Tipo.idCommerciale idCommerciale)
        {
            DateTime _ctTimestamp;
            StringBuilder evt = new StringBuilder();
            StringBuilder rec = new StringBuilder();
            TimeZoneInfo myZone;
            DateTime StartSummerLight;
            DateTime StopSummerLight;
            myZone = TimeZoneInfo.Local;

            GetTimezoneInfo(out StartSummerLight, out StopSummerLight);
            // The seconds are read in the machine's byte order, which is little-endian on Windows
            // PCs. For example, bytes 3C 00 00 00 give 60 seconds, one minute past the epoch.
            DateTime utcTime = _2000_01_01.AddSeconds(BitConverter.ToUInt32(timestamp, 0));
            // IsDaylightSavingTime converts the UTC-kind value to the local zone before checking.
            // When daylight saving applies there, 60 minutes are added; otherwise the time is
            // shown exactly as decoded.
            if (myZone.IsDaylightSavingTime(utcTime) == true)
            {
                _ctTimestamp = utcTime.AddMinutes(60);
            }
            else
            {
                _ctTimestamp = utcTime;
            }
            // 1040 is the Windows locale ID for Italian, and every other value takes the English
            // branch. The two switches must cover the same codes, so a new event code needs a case
            // in each.
            if (langId == 1040)
            {
                // Every case reads parameters from data[1..3] only. Which byte carries what, and
                // in which byte order, is fixed per case below.
                switch (data[0])
                {
                    case EVT_LOWBATT:
                        evt.Append("Batteria scarica");
                        break;
                    case EVT_ADCERR:
                        // data[1] is a zero-based converter index shown one-based, so 0 prints
                        // "Errore ADC 1".
                        evt.AppendFormat("Errore ADC {0}", data[1] + 1);
                        break;
                    case EVT_NOCAL:
                        evt.Append("Errore calibrazione");
                        break;
                    case EVT_UNTESTED:
                        evt.Append("Errore inizializzazione");
                        break;

                    case EVT_OUTFREQCNT: evt.Append("Fuori limite frequenza contatori"); break;
                    case EVT_BTPLTLOW: evt.Append("Batteria Pilot scarica"); break;


                    // The boot state byte is printed in hex, so 255 prints FF.
                    case EVT_BOOT: evt.AppendFormat("Riavvio. Stato {0:X}", data[1]); break;
                    case EVT_RESET:
                        // data[1] selects the kind of reset. data[2] is read only by factory reset
                        // (printed in hex) and by Set Cnt (printed in decimal). A sub-code above 5
                        // appends nothing, leaving only the timestamp.
                        if (data[1] == 0) evt.AppendFormat("Reset di fabbrica (err {0:X})", data[2]);
                        else if (data[1] == 1) evt.Append("Reboot");
                        else if (data[1] == 2) evt.Append("Clear allarmi");
                        else if (data[1] == 3) evt.Append("Clear SMS");
                        else if (data[1] == 4) evt.Append("Reset TOT");
                        else if (data[1] == 5) evt.Append("Set Cnt " + data[2].ToString());
                        break;
                    case EVT_WATCHDOG:
                        // Zero means a software watchdog and any other value a hardware one.
                        evt.AppendFormat("Watchdog {0}", (data[1] == 0 ? "sw" : "hw")); break;
                    case EVT_LOGIN:
                        // The login level and the sync result are printed as plain decimal bytes.
                        evt.AppendFormat("Login liv {0}", data[1]); break;
                    case EVT_SYNCLOCK:
                        evt.AppendFormat("Sincronizzazione. Ret= {0}", data[1]); break;
                    case EVT_CONFIG:
                        evt.Append("Ri-Configurazione"); break;
                    case EVT_REMOTE_CLOSE:
                        // Zero is a normal close; any nonzero value reads as a timeout.
                        evt.AppendFormat("Chiusura link remoto: {0}", (data[1] == 0 ? "Ok" : "Timeout")); break;
                    case EVT_FWDL_CLOSE:
                        evt.Append("Fine DL firmware"); break;


                    case EVT_GSM_INIT_ERR: evt.Append("Errore init modem"); break;
                    case EVT_GSM_REG_ERR: evt.Append("Errore reg modem"); break;
                    case EVT_GSM_PIN_ERR: evt.Append("Errore pin"); break;
                    // Zero reads as outbound and every other value as inbound. The realtime-call
                    // event further down uses the opposite mapping.
                    case EVT_GPRS_CONT_ERR: evt.AppendFormat("Errore context GPRS ({0})", (data[1] == 0 ? "Outbound" : "Inbound")); break;
                    case EVT_GPRS_ATT_ERR: evt.AppendFormat("Errore attach GPRS ({0})", (data[1] == 0 ? "Outbound" : "Inbound")); break;
                    case EVT_MODEM_PWRON:
                        // data[1] is a bit mask of the reasons the modem was powered, and each set
                        // bit adds one word. For example, 0x05 gives "Accensione modem: Inbound
                        // Singola", and 0 leaves only the prefix.
                        evt.Append("Accensione modem:");
                        if ((data[1] & 0x1) != 0) evt.Append(" Inbound");
                        if ((data[1] & 0x2) != 0) evt.Append(" Gprs Outbound");
                        if ((data[1] & 0x4) != 0) evt.Append(" Singola");
                        if ((data[1] & 0x8) != 0) evt.Append(" Sms Allarme");
                        if ((data[1] & 0x10) != 0) evt.Append(" Gsm Outbound");
                        if ((data[1] & 0x20) != 0) evt.Append(" Lettura Sms");
                        break;

                    case EVT_GSM_DIAL: evt.Append("Chiamata uscente GSM"); break;
                    case EVT_GSM_CONNECT:
                        // data[2] gives the direction and data[1] the outcome. An outcome above 2
                        // leaves the text ending after the colon.
                        evt.AppendFormat("Connect GSM ({0}): ", (data[2] == 0 ? "Outbound" : "Inbound"));
                        if (data[1] == 0) evt.Append("ok"); else if (data[1] == 1) evt.Append("err"); else if (data[1] == 2) evt.Append("timeout"); break;
                    case EVT_GPRS_CONNECT:
                        evt.AppendFormat("Connect GPRS ({0}): ", (data[2] == 0 ? "Outbound" : "Inbound"));
                        if (data[1] == 0) evt.Append("ok"); else if (data[1] == 1) evt.Append("err"); else if (data[1] == 2) evt.Append("timeout"); break;

                    // data[1] picks PDU or text mode, and data[2] and data[3] fill the "{1} su
                    // {2}" counts in decimal.
                    case EVT_SMS_TX: evt.AppendFormat("Tx SMS {0}: {1} su {2}", data[1] == 0 ? "Pdu" : "Txt", data[2], data[3]); break;
                    case EVT_SMS_ERRTX: evt.AppendFormat("Errore Tx Sms {0}", data[1] == 0 ? "Pdu" : "Txt"); break;

                    case EVT_SMS_REJECTED:
                        evt.Append("Errore Rx Sms: ");
                        // The two sub-codes read the same bytes in opposite orders. With
                        // data[2]=0x12 and data[3]=0x34, sub-code 5 shows addr = 13330
                        // (little-endian), while sub-code 6 shows code = 1234 (big-endian, in
                        // hex). Any other sub-code prints its number and data[2] as a length.
                        if (data[1] == 5)
                        {
                            evt.AppendFormat("addr = {0}", data[2] + (data[3] << 8));
                        }
                        else if (data[1] == 6)
                        {
                            evt.AppendFormat("code = {0:X}", data[3] + (data[2] << 8));
                        }
                        else
                        {
                            evt.AppendFormat("err n.{0} len={1}", data[1], data[2]);
                        }
                        break;
                    case EVT_SMS_ACCEPTED:
                        // data[3] gives the SMS format. Zero means a PDU command whose code is
                        // data[1] high and data[2] low, shown in hex. Otherwise data[1] and
                        // data[2] are taken as the two ASCII characters of a text command.
                        if (data[3] == 0)
                        {
                            evt.AppendFormat("Rx SMS Pdu Code={0:X}", data[2] + (data[1] << 8));
                        }
                        else
                        {
                            byte[] textdata = { data[1], data[2], 0 };
                            evt.AppendFormat("Rx SMS Txt Cmd={0}", Encoding.ASCII.GetString(textdata));
                        }
                        break;
                    // data[1] is the number of pushed PDU messages, in decimal.
                    case EVT_SMS_PUSHED: evt.AppendFormat("Push n.{0} SMS Pdu", data[1]); break;
                    // For this and the other FTP and TLS results, zero prints Ok and any other
                    // value prints Errore.
                    case EVT_FTP_ACCESS: evt.AppendFormat("Accesso FTP Download: {0}", data[1] == 0 ? "Ok" : "Errore"); break;


                    // The reference is little-endian: data[1]=0x01 and data[2]=0x02 give 513.
                    case EVT_SMS_DELERR: evt.AppendFormat("Err deleting SMS ref. {0}", data[1] + (data[2] << 8)); break;

                    // data[3] zero means a digital output write, with output number data[1] and
                    // value data[2]. Otherwise data[1]==1 is a GPS power command: PQEVO_THOR units
                    // get a fixed off text, and other units get on or off from data[2]. Any other
                    // data[1] reads as the start of an RTC/GPS calibration.
                    case EVT_SET_DO: if (data[3] == 0) evt.AppendFormat("Set DO Nr.{0} Val={1}", data[1], data[2]);
                        else if (data[1] == 1)
                        {
                            if (idCommerciale == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                            {
                                evt.AppendFormat("Cmd GPS OFF");
                            }
                            else
                            {
                                evt.AppendFormat("{0} GPS", data[2] == 0 ? "Spegnimento" : "Accensione");
                            }
                        }
                        else evt.AppendFormat("Attivazione calibrazione RTC/GPS"); break;

                    case EVT_SMS_PCR_REJECTED:
                        evt.Append("Sms Punto Critico non valido: ");
                        // Causes 1 to 3 are named, and any other byte gets the unknown-cause text.
                        if (data[1] == 0x01)
                            evt.Append("timestamp obsoleto");
                        else if (data[1] == 0x02)
                            evt.Append("nome rtu non corrispondente");
                        else if (data[1] == 0x03)
                            evt.Append("unità di misura non corrispondente");
                        else evt.Append("causa sconosciuta");
                        break;

                    case EVT_TAMPERON: evt.Append("Sensore BT attivato"); break;
                    case EVT_DTRON: evt.Append("Sensore RS232 attivato"); break;
                    case EVT_USBON: evt.Append("Sensore USB attivato"); break;
                    case EVT_FTP_OPEN: evt.AppendFormat("Accesso FTP Upload: {0}", data[1] == 0 ? "Ok" : "Errore"); break;
                    case EVT_TLS_CERT: evt.AppendFormat("Caricamento certificato TLS: {0}", data[1] == 0 ? "Ok" : "Errore"); break;
                    case EVT_FTP_PUT_CONN: evt.AppendFormat("Upload FTP Put: {0}", data[1] == 0 ? "Ok" : "Errore"); break;
                    case EVT_FTP_PUT_ALL_DATA_SENT: evt.AppendFormat("Upload FTP Dati inviati: {0}", data[1] == 0 ? "Ok" : "Errore"); break;
                    case EVT_TLS_COMMAND_OK: evt.AppendFormat("Upload FTP TLS: {0}", data[1] == 0 ? "Ok" : "Errore"); break;
                    // Zero reads as below the threshold here, while for the next event zero reads
                    // as P-Monte above P-Valle.
                    case EVT_PMONTE_UNDER_L: evt.AppendFormat("P-Monte {0} soglia", data[1] == 0 ? "sotto" : "sopra"); break;
                    case EVT_PMONTE_VsPVALLE: evt.AppendFormat("P-Monte {0} P-Valle", data[1] == 0 ? "sopra" : "sotto"); break;
                    case EVT_PVALLE_OUT_LIMIT: evt.AppendFormat("P-Valle {0} soglie", data[1] == 0 ? "fuori" : "entro"); break;
                    case EVT_RADIOGATEWAY:
                        // Direction 0 with type 1 is reported as finished ("Ok") and ignores
                        // data[3]; every other pair takes begin or end from data[3]. For example,
                        // {0, 1, x} gives "Ok rx radio transfer dati istantanei" and {1, 0, 1}
                        // gives "Fine tx radio transfer dati storici".
                        if ((data[1] == 0) && (data[2] == 1))
                            evt.Append("Ok ");
                        else
                            evt.Append((data[3] == 0) ? "Inizio " : "Fine ");
                        evt.Append((data[1] == 0) ? "rx radio transfer dati " : "tx radio transfer dati ");
                        evt.Append((data[2] == 0) ? "storici" : "istantanei");
                        break;
                    case EVT_TIMEOUT_NEW_PROTO_MASTER_RX: evt.Append("Timeout Modbus master"); break;
                    // data[1] is the master frame counter, in decimal.
                    case EVT_TIMEOUT_NEW_PROTO_MASTER_RX_BIS: evt.AppendFormat("Trama Modbus master, contatore = {0}", data[1]); break;
                    // Zero reads as Inbound here, the reverse of the GPRS error events above.
                    case EVT_CMD_REALTIME_COMM: evt.AppendFormat("Richiesta chiamata realtime ({0})", data[1] == 0 ? "Inbound" : "Outbound"); break;

                    case EVT_CMD_LORA_FAIL: evt.AppendFormat("Errore modulo LORA, init_check = {0} numero errori = {1}", data[1], data[2]); break;
                    // Message id, init check and tx frame counter come from data[1], data[2] and
                    // data[3] in that order.
                    case EVT_CMD_LORA_TX: evt.AppendFormat("Trasmissione LORA, id messaggio = {0} init_check = {1} contatore trama tx = {2}", data[1], data[2], data[3]); break;
                    case EVT_CMD_LORA_INSERT: evt.AppendFormat("Push pacchetto storico LORA, top_idx = {0}", data[1]); break;
                    case EVT_CMD_LORA_REMOVE: evt.AppendFormat("Pop pacchetto storico LORA, down_idx = {0}", data[1]); break;
                    // Both buffer indexes are printed so the reset position of the queue can be
                    // seen.
                    case EVT_CMD_LORA_RESET_PTR_BUFF: evt.AppendFormat("Reset storico LORA, down_idx = {0} top_idx = {1}", data[1], data[2]); break;
                    // The memory address is big-endian: data[1]=0x01 and data[2]=0x20 give 288.
                    case EVT_CMD_LORA_RX_DOWNLINK_PACKET: evt.AppendFormat("Downlink LORA, indirizzo di memoria = {0}", data[1] * 256 + data[2]); break;
                    case EVT_CMD_LORA_TIMEOUT: evt.AppendFormat("Timeout LORA, contatore trame fallite = {0}", data[1]); break;
                    case EVT_CMD_LORA_SP:
                        evt.Append("LORA Setpoint");
                        // Reasons 0 to 4 add a source; a larger value leaves just "LORA Setpoint".
                        switch (data[1])
                        {
                            case 0: evt.Append(" da punto critico"); break;
                            case 1: evt.Append(" da giorno notte (pressione punto critico fuori limite)"); break;
                            case 2: evt.Append(" da tabella Q/DeltaP"); break;
                            case 3: evt.Append(" da giorno notte (portata non valida)"); break;
                            case 4: evt.Append(" da giorno notte (tabella Q/DeltaP non a regime)"); break;
                        }
                        break;
                    case EVT_NO_FC_FOUND: evt.Append("LORA comando downlink non riconosciuto"); break;
                    case EVT_CMD_TIME_OFF: evt.Append("LORA comando downlink obsoleto"); break;
                    case EVT_GET_TIMESTAMP_NULL: evt.Append("LORA campione assente"); break;





                    // State and watchdog are printed in hex; the timeout count is in decimal.
                    case EVT_NBIOT_ERROR_RECOVERY: evt.AppendFormat("NBIoT recupero da errore, stato = {0:X} numero di timeout = {1} watchdog = {2:X}", data[1], data[2], data[3]); break;
                    case EVT_NBIOT_RESET_COMM: evt.AppendFormat("NBIoT reset modulo, prossimo stato = {0:X} stato dopo connect = {1:X}", data[1], data[2]); break;
                    case EVT_NBIOT_ERROR_STAT: evt.AppendFormat("NBIoT Errore, stato = {0:X}", data[1]); break;

                    // data[1] zero marks the event and nonzero the return inside the limit.
                    case EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE: evt.AppendFormat("Ultrasonico: valore raw oltre distanza fondale entro banda morta ({0})", data[1] == 0 ? "Evento" : "Rientro"); break;
                    // For the filter, minimum and timeout events, data[1] is a repeat count in
                    // decimal.
                    case EVT_ULTRASONIC_VAL_MAX_SONAR_FILTRO: evt.AppendFormat("Ultrasonico: ultimo valore raw letto diverso di oltre 10 cm dal precedente, numero interventi filtro = {0}", data[1]); break;
                    case EVT_ULTRASONIC_GET_VAL_MIN: evt.AppendFormat("Ultrasonico: valore raw letto pari al fondo scala (minimo o massimo), numero di tentativi consecutivi = {0}", data[1]); break;
                    case EVT_ULTRASONIC_TIMEOUT: evt.AppendFormat("Ultrasonico: Timeout da seriale, numero di tentativi consecutivi = {0}", data[1]); break;
                    case EVT_READ_OUT_RANGE_ALL: evt.AppendFormat("Ultrasonico: ultime 3 letture fuori range, numero di eventi consecutivi = {0}", data[1]); break;
                    case EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE_PLUS_BANDA: evt.AppendFormat("Ultrasonico: valore raw oltre distanza fondale + banda morta ({0})", data[1] == 0 ? "Evento" : "Rientro"); break;

                    case EVT_START_GPS_SINC:
                        // Only these three exact parameter triples are named. Any other
                        // combination appends nothing, so the line shows just the timestamp.
                        if ((data[1] == 0x00) && (data[2] == 0x00) && (data[3] == 0x04))
                        {
                            evt.AppendFormat("GPS ON");
                        }
                        else if ((data[1] == 0x01) && (data[2] == 1) && (data[3] == 0x00))
                        {
                            evt.AppendFormat("Cmd GPS ON");
                        }
                        else if ((data[1] == 0x02) && (data[2] == 2) && (data[3] == 0x00))
                        {
                            evt.AppendFormat("GPS OFF");
                        }
                        break;

                    case EVT_GPS_SINC:
                        // The satellite count and the retry number both come from data[3]; data[2]
                        // is not read.
                        if (data[1] == 0x00) evt.AppendFormat("Sinc GPS OK {0} sat", data[3]);
                        else if (data[1] == 0x01) evt.AppendFormat("Retry GPS num. {0}", data[3]); break;

                    // This and the next cases name only the listed data[1] values; any other value
                    // leaves the text empty.
                    case EVT_BTON: if (data[1] == 0x00) evt.AppendFormat("BT ON");
                        else if (data[1] == 0x01) evt.AppendFormat("BT Init Error"); break;

                    case EVT_CALIB_RTC_GPS: if (data[1] == 0x01) evt.AppendFormat("Calib RTC/GPS OK");
                        else if (data[1] == 0x02) evt.AppendFormat("Calib RTC/GPS Fail");
                        else if (data[1] == 0x03) evt.AppendFormat("Calib RTC/GPS Timeout");
                        break;

                    case EVT_ADD_GPS_OFF: evt.AppendFormat("Forza GPS OFF"); break;

                    // 1 enables and 0 disables; other values print nothing.
                    case EVT_CMD_ENABLE_HF: if (data[1] == 0x01) evt.AppendFormat("Cmd abilita HF");
                        else if (data[1] == 0x00) evt.AppendFormat("Cmd disabilita HF"); break;

                    case EVT_GET_MAINSECONDS: if (data[1] == 0x01) evt.AppendFormat("Rif. Time RTC");
                        else if (data[1] == 0x02) evt.AppendFormat("Rif. Time NO RTC"); break;

                    case EVT_HF_BIS: evt.AppendFormat("Evento HF"); break;

                    case EVT_SET_RTC_ALM_FAIL: evt.AppendFormat("Errore set RTC"); break;
                    case EVT_ERROR_CFG: evt.AppendFormat("Cfg error"); break;

                    case EVT_SET_BATTERY://battery initialization
                        // The battery count is concatenated into the format string itself. Decimal
                        // digits of a byte never add braces, so AppendFormat prints it unchanged.
                        if (data[1] == 0x01) evt.AppendFormat("Batteria 13 A/h N " + data[2].ToString());
                        else if (data[1] == 0x02) evt.AppendFormat("Batteria 26 A/h N " + data[2].ToString());
                        else if (data[1] == 0x03) evt.AppendFormat("Batteria 18.5 A/h N " + data[2].ToString());
                        break;

                    case EVT_REQ_SINC_LORA: evt.AppendFormat("Req Sinc Lora"); break;

                    // Unknown codes are shown with the code and all three parameters in hex, so
                    // new firmware events stay readable.
                    default: evt.AppendFormat("Sconosciuto: {0:X} ({1:X},{2:X},{3:X})", data[0], data[1], data[2], data[3]); break;
                }
                // The Italian line puts the day first. In a custom format, "/" becomes the current
                // culture's date separator, so the printed separator follows the PC's settings.
                rec.AppendFormat("{0:dd/MM/yyyy HH:mm:ss}. ", _ctTimestamp);
            }
            else
            { /* english as default */
                // Mirrors the Italian switch case for case, with the same byte positions, branch
                // conditions and number formats; only the wording differs.
                switch (data[0])
                {
                    case EVT_LOWBATT:
                        evt.Append("Low battery");
                        break;
                    case EVT_ADCERR:
                        evt.AppendFormat("ADC error {0}", data[1] + 1);
                        break;
                    case EVT_NOCAL:
                        evt.Append("Calibration error");
                        break;
                    case EVT_UNTESTED:
                        evt.Append("Not initialized");
                        break;

                    case EVT_OUTFREQCNT: evt.Append("Pulse input Out of frequency limit"); break;
                    case EVT_BTPLTLOW: evt.Append("Pilot battery low"); break;

                    case EVT_BOOT: evt.AppendFormat("Reboot. State {0:X}", data[1]); break;
                    case EVT_RESET:
                        // Same sub-code layout as the Italian reset: only factory reset and Set
                        // Cnt read data[2].
                        if (data[1] == 0) evt.AppendFormat("Factory reset (err {0:X})", data[2]);
                        else if (data[1] == 1) evt.Append("Reboot");
                        else if (data[1] == 2) evt.Append("Clear alarms");
                        else if (data[1] == 3) evt.Append("Clear SMS");
                        else if (data[1] == 4) evt.Append("Reset TOT");
                        else if (data[1] == 5) evt.Append("Set Cnt " + data[2].ToString());
                        break;
                    case EVT_WATCHDOG:
                        evt.AppendFormat("Watchdog {0}", (data[1] == 0 ? "sw" : "hw")); break;
                    case EVT_LOGIN:
                        evt.AppendFormat("Login lev {0}", data[1]); break;
                    case EVT_SYNCLOCK:
                        evt.AppendFormat("Clock sync. Ret= {0}", data[1]); break;
                    case EVT_CONFIG:
                        evt.Append("Re-Configuration"); break;
                    case EVT_REMOTE_CLOSE:
                        evt.AppendFormat("Close remote link: {0}", (data[1] == 0 ? "Ok" : "Timeout")); break;
                    case EVT_FWDL_CLOSE:
                        evt.Append("End DL firmware"); break;


                    case EVT_GSM_INIT_ERR: evt.Append("Modem init error"); break;
                    case EVT_GSM_REG_ERR: evt.Append("Modem reg error"); break;
                    case EVT_GSM_PIN_ERR: evt.Append("Simcard PIN error"); break;
                    case EVT_GPRS_CONT_ERR: evt.AppendFormat("Context GPRS error ({0})", (data[1] == 0 ? "Outbound" : "Inbound")); break;
                    case EVT_GPRS_ATT_ERR: evt.AppendFormat("Attach GPRS error ({0})", (data[1] == 0 ? "Outbound" : "Inbound")); break;
                    case EVT_MODEM_PWRON:
                        evt.Append("Modem power on:");
                        // Same bit mask as the Italian power-on text; 0x12 gives "Modem power on:
                        // Outbound Gprs Outbound Gsm".
                        if ((data[1] & 0x1) != 0) evt.Append(" Inbound");
                        if ((data[1] & 0x2) != 0) evt.Append(" Outbound Gprs");
                        if ((data[1] & 0x4) != 0) evt.Append(" One shot");
                        if ((data[1] & 0x8) != 0) evt.Append(" Alarm Sms");
                        if ((data[1] & 0x10) != 0) evt.Append(" Outbound Gsm");
                        if ((data[1] & 0x20) != 0) evt.Append(" Sms sense");
                        break;

                    case EVT_GSM_DIAL: evt.Append("GSM outbound call"); break;
                    case EVT_GSM_CONNECT:
                        evt.AppendFormat("Connect GSM ({0}): ", (data[2] == 0 ? "Outbound" : "Inbound"));
                        if (data[1] == 0) evt.Append("ok"); else if (data[1] == 1) evt.Append("err"); else if (data[1] == 2) evt.Append("timeout"); break;
                    case EVT_GPRS_CONNECT:
                        evt.AppendFormat("Connect GPRS ({0}): ", (data[2] == 0 ? "Outbound" : "Inbound"));
                        if (data[1] == 0) evt.Append("ok"); else if (data[1] == 1) evt.Append("err"); else if (data[1] == 2) evt.Append("timeout"); break;

                    case EVT_SMS_TX: evt.AppendFormat("Tx SMS {0}: {1} su {2}", data[1] == 0 ? "Pdu" : "Txt", data[2], data[3]); break;
                    case EVT_SMS_ERRTX: evt.AppendFormat("Error Tx Sms {0}", data[1] == 0 ? "Pdu" : "Txt"); break;

                    case EVT_SMS_REJECTED:
                        evt.Append("Error Rx Sms: ");
                        if (data[1] == 5)
                        {
                            evt.AppendFormat("addr = {0}", data[2] + (data[3] << 8));
                        }
                        else if (data[1] == 6)
                        {
                            evt.AppendFormat("code = {0:X}", data[3] + (data[2] << 8));
                        }
                        else
                        {
                            evt.AppendFormat("err n.{0} len={1}", data[1], data[2]);
                        }
                        break;
                    case EVT_SMS_ACCEPTED:
                        if (data[3] == 0)
                        {
                            // Same big-endian PDU code as above: data[1]=0x01 and data[2]=0x02
                            // show 102.
                            evt.AppendFormat("Rx SMS Pdu Code={0:X}", data[2] + (data[1] << 8));
                        }
                        else
                        {
                            byte[] textdata = { data[1], data[2], 0 };
                            evt.AppendFormat("Rx SMS Txt Cmd={0}", Encoding.ASCII.GetString(textdata));
                        }
                        break;
                    case EVT_SMS_PUSHED: evt.AppendFormat("Push n.{0} SMS Pdu", data[1]); break;
                    case EVT_FTP_ACCESS: evt.AppendFormat("FTP Access: {0}", data[1] == 0 ? "Ok" : "Error"); break;


                    case EVT_SMS_DELERR: evt.AppendFormat("Err deleting SMS ref. {0}", data[1] + (data[2] << 8)); break;

                    case EVT_SET_DO: if (data[3] == 0) evt.AppendFormat("Set DO Nr.{0} Val={1}", data[1], data[2]);
                        else if (data[1] == 1)
                        {
                            if (idCommerciale == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                            {
                                evt.AppendFormat("Cmd GPS OFF");
                            }
                            else
                            {
                                evt.AppendFormat("{0} GPS", data[2] == 0 ? "Spegnimento" : "Accensione");
                            }
                        }
                        else evt.AppendFormat("Attivazione calibrazione RTC/GPS"); break;

                    case EVT_SMS_PCR_REJECTED:
                        evt.Append("Critical point SMS error: ");
                        if (data[1] == 0x01)
                            evt.Append("old timestamp");
                        else if (data[1] == 0x02)
                            evt.Append("rtu name not matching");
                        else if (data[1] == 0x03)
                            evt.Append("measure unit not matching");
                        else evt.Append("unknown cause");
                        break;

                    case EVT_TAMPERON: evt.Append("BT Sensor active"); break;
                    case EVT_DTRON: evt.Append("RS232 sensor active"); break;
                    case EVT_USBON: evt.Append("USB sensor active"); break;
                    case EVT_FTP_OPEN: evt.AppendFormat("FTP Upload Access: {0}", data[1] == 0 ? "Ok" : "Error"); break;
                    case EVT_TLS_CERT: evt.AppendFormat("TLS certificate load: {0}", data[1] == 0 ? "Ok" : "Error"); break;
                    case EVT_FTP_PUT_CONN: evt.AppendFormat("FTP Upload Put: {0}", data[1] == 0 ? "Ok" : "Error"); break;
                    case EVT_FTP_PUT_ALL_DATA_SENT: evt.AppendFormat("FTP Upload data delivery: {0}", data[1] == 0 ? "Ok" : "Error"); break;
                    case EVT_TLS_COMMAND_OK: evt.AppendFormat("FTP Upload TLS: {0}", data[1] == 0 ? "Ok" : "Error"); break;
                    // P-IN and P-OUT are the English labels for the two pressures. Zero means
                    // below the threshold here, but P-IN above P-OUT on the next line, matching
                    // the Italian order.
                    case EVT_PMONTE_UNDER_L: evt.AppendFormat("P-IN {0} threshold", data[1] == 0 ? "lower than" : "higher than"); break;
                    case EVT_PMONTE_VsPVALLE: evt.AppendFormat("P-IN {0} P-OUT", data[1] == 0 ? "higher than" : "lower than"); break;
                    case EVT_PVALLE_OUT_LIMIT: evt.AppendFormat("P-OUT {0} limits", data[1] == 0 ? "outside" : "inside"); break;
                    // Same three-byte combination rule as the Italian radio gateway text.
                    case EVT_RADIOGATEWAY:
                        if ((data[1] == 0) && (data[2] == 1))
                            evt.Append("Ok ");
                        else
                            evt.Append((data[3] == 0) ? "Begin " : "End ");
                        evt.Append((data[1] == 0) ? "rx radio transfer " : "tx radio transfer ");
                        evt.Append((data[2] == 0) ? "archive data" : "real time data");
                        break;
                    case EVT_TIMEOUT_NEW_PROTO_MASTER_RX: evt.Append("Timeout Modbus master"); break;
                    case EVT_TIMEOUT_NEW_PROTO_MASTER_RX_BIS: evt.AppendFormat("Modbus master, frame counter = {0}", data[1]); break;
                    case EVT_CMD_REALTIME_COMM: evt.AppendFormat("Realtime call request ({0})", data[1] == 0 ? "Inbound" : "Outbound"); break;

                    case EVT_CMD_LORA_FAIL: evt.AppendFormat("LORA terminal error, init_check = {0} counter = {1}", data[1], data[2]); break;
                    case EVT_CMD_LORA_TX: evt.AppendFormat("LORA trasmission, id message = {0} init_check = {1} tx frame counter = {2}", data[1], data[2], data[3]); break;
                    case EVT_CMD_LORA_INSERT: evt.AppendFormat("Push historical packet LORA, top_idx = {0}", data[1]); break;
                    case EVT_CMD_LORA_REMOVE: evt.AppendFormat("Pop historical packet LORA, down_idx = {0}", data[1]); break;
                    case EVT_CMD_LORA_RESET_PTR_BUFF: evt.AppendFormat("Reset historical queue LORA, down_idx = {0} top_idx = {1}", data[1], data[2]); break;
                    // Big-endian address, as in the Italian branch.
                    case EVT_CMD_LORA_RX_DOWNLINK_PACKET: evt.AppendFormat("Downlink LORA, memory address = {0}", data[1] * 256 + data[2]); break;
                    case EVT_CMD_LORA_TIMEOUT: evt.AppendFormat("Timeout LORA terminal, failed frames counter = {0}", data[1]); break;
                    case EVT_CMD_LORA_SP:
                        evt.Append("LORA Setpoint");
                        switch (data[1])
                        {
                            case 0: evt.Append(" from critical point"); break;
                            case 1: evt.Append(" from day/night (critical point pressure out of limits"); break;
                            case 2: evt.Append(" from table Q/DeltaP"); break;
                            case 3: evt.Append(" from day/night (not valid flow)"); break;
                            case 4: evt.Append(" from day/night (table Q/DeltaP not operational)"); break;
                        }
                        break;
                    case EVT_NO_FC_FOUND:  evt.Append("LORA downlink command unknown"); break;
                    case EVT_CMD_TIME_OFF:  evt.Append("LORA downlink command obsolete"); break;
                    case EVT_GET_TIMESTAMP_NULL: evt.Append("LORA missing sample"); break;





                    case EVT_NBIOT_ERROR_RECOVERY: evt.AppendFormat("NBIoT error recovery, state = {0:X} timeout number = {1} watchdog = {2:X}", data[1], data[2], data[3]); break;
                    case EVT_NBIOT_RESET_COMM: evt.AppendFormat("NBIoT module reset, next state = {0:X} after connect state = {1:X}", data[1], data[2]); break;
                    case EVT_NBIOT_ERROR_STAT: evt.AppendFormat("NBIoT Error, state = {0:X}", data[1]); break;

                    case EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE: evt.AppendFormat("Ultrasonic raw value greater than bottom distance inside deadband ({0})", data[1] == 0 ? "Event" : "Return"); break;
                    case EVT_ULTRASONIC_VAL_MAX_SONAR_FILTRO: evt.AppendFormat("Ultrasonic last raw value different from previous more then 10 cm, filter repeats = {0}", data[1]); break;
                    case EVT_ULTRASONIC_GET_VAL_MIN: evt.AppendFormat("Ultrasonic last raw value equal to scale limits, number of repeats = {0}", data[1]); break;
                    case EVT_ULTRASONIC_TIMEOUT: evt.AppendFormat("Ultrasonic serial timeout, number of retries = {0}", data[1]); break;
                    case EVT_READ_OUT_RANGE_ALL: evt.AppendFormat("Ultrasonic last 3 values out of range, number of repeats = {0}", data[1]); break;
                    case EVT_ULTRASONIC_VAL_OVER_MAX_FONDALE_PLUS_BANDA:evt.AppendFormat("Ultrasonic raw value greater than bottom distance outside deadband ({0})", data[1] == 0 ? "Event" : "Return"); break;

                    case EVT_START_GPS_SINC:
                        if ((data[1] == 0x00) && (data[2] == 0x00) && (data[3] == 0x04))
                        {
                            evt.AppendFormat("GPS ON");
                        }
                        else if ((data[1] == 0x01) && (data[2] == 1) && (data[3] == 0x00))
                        {
                            evt.AppendFormat("Cmd GPS ON");
                        }
                        else if ((data[1] == 0x02) && (data[2] == 2) && (data[3] == 0x00))
                        {
                            evt.AppendFormat("GPS OFF");
                        }
                        break;

                    case EVT_GPS_SINC:
                        if (data[1] == 0x00) evt.AppendFormat("Sinc GPS OK {0} sat", data[3]);
                        else if (data[1] == 0x01) evt.AppendFormat("Retry GPS num. {0}", data[3]); break;

                    case EVT_BTON: if (data[1] == 0x00) evt.AppendFormat("BT ON");
                        else if (data[1] == 0x01) evt.AppendFormat("BT Init Error"); break;

                    case EVT_CALIB_RTC_GPS: if (data[1] == 0x01) evt.AppendFormat("Calib RTC/GPS OK");
                        else if (data[1] == 0x02) evt.AppendFormat("Calib RTC/GPS Fail");
                        else if (data[1] == 0x03) evt.AppendFormat("Calib RTC/GPS Timeout");
                        break;

                    case EVT_ADD_GPS_OFF: evt.AppendFormat("Force GPS OFF"); break;

                    case EVT_CMD_ENABLE_HF: if (data[1] == 0x01) evt.AppendFormat("Cmd abilita HF");
                        else if (data[1] == 0x00) evt.AppendFormat("Cmd disabilita HF"); break;

                    case EVT_GET_MAINSECONDS: if (data[1] == 0x01) evt.AppendFormat("Rif. Time RTC");
                        else if (data[1] == 0x02) evt.AppendFormat("Rif. Time NO RTC"); break;

                    case EVT_HF_BIS: evt.AppendFormat("Event HF"); break;

                    case EVT_SET_RTC_ALM_FAIL: evt.AppendFormat("Error set RTC"); break;
                    case EVT_ERROR_CFG: evt.AppendFormat("Cfg error"); break;

                    case EVT_SET_BATTERY://battery initialization
                        if (data[1] == 0x01) evt.AppendFormat("Battery 13 A/h N " + data[2].ToString());
                        else if (data[1] == 0x02) evt.AppendFormat("Battery 26 A/h N " + data[2].ToString());
                        else if (data[1] == 0x03) evt.AppendFormat("Battery 18.5 A/h N " + data[2].ToString());
                        break;

                    case EVT_REQ_SINC_LORA: evt.AppendFormat("Req Sinc Lora"); break;
                    // The default keeps all four bytes in hex, as in Italian.
                    default: evt.AppendFormat("Unknown Event: {0:X} ({1:X},{2:X},{3:X})", data[0], data[1], data[2], data[3]); break;

                }
                // The English line puts the month first; the separator still follows the current
                // culture.
                rec.AppendFormat("{0:MM/dd/yyyy HH:mm:ss}. ", _ctTimestamp);
            }
            // psEvent holds only the event text, while the returned builder holds the time, ". "
            // and then the text.
            psEvent = evt.ToString();
            pctTimestamp = _ctTimestamp;
            rec.Append(evt);
            return rec;
        }

        static void GetTimezoneInfo(out DateTime tStartOraLegale, out DateTime tStopOraLegale)
        {
            tStartOraLegale = DateTime.Now;
            tStopOraLegale = DateTime.Now;
        }

        /* Da Stato Modem a stringa di descrizione */
        public static StringBuilder GetModemStatus(int status, int langId)
        {
            // The label is built as a string and wrapped in a new builder, so callers never share
            // an instance.
            string rec = "";
            StringBuilder sb = new StringBuilder();
            // Same language rule as GetLogEvString: 1040 selects Italian, anything else English.
            // States that share a label are stacked as case groups, so moving a state into another
            // group changes only the language whose switch is edited.
            if (langId == 1040)
            {
                switch (status)
                {
                    case MDS_OFF:
                        rec = "Spento"; break;
                    case MDS_POWERON:
                    case MDS_RESET:
                        rec = "Accensione"; break;
                    case MDS_PIN: rec = "Verifica PIN"; break;

                    // Four network-registration states, including the 4G check, share one label.
                    case MDS_SIMREG:
                    case MDS_REG:
                    case MDS_CHECK_NETWORK:
                    case MDS_CHECK_4G_REG:
                        rec = "Registrazione rete"; break;

                    case MDS_READ_LEVEL:
                        rec = "Livello segnale"; break;
                    case MDS_READ_CNUM:
                        rec = "Lettura numero unico SIM"; break;
                    case MDS_SCAN_NETWORK:
                    case MDS_SCAN_OPERATOR:
                        rec = "Scan network"; break;

                    // All send-side SMS states, from the send request to the end of transmission,
                    // collapse into one label.
                    case MDS_SMS_SEND:
                    case MDS_PDUSMS_WAIT:
                    case MDS_TXTSMS_WAIT:
                    case MDS_SMS_TX_END:
                    case MDS_SENDSMS:
                        rec = "Invio SMS"; break;

                    case MDS_IDLE_ENTRY:
                        rec = "Verifica Registrazione"; break;

                    case MDS_OUTBOUND_GPRS_REG:
                    case MDS_OUTBOUND_GPRS_OPENING_SOCKET_LISTEN:
                    case MDS_OUTBOUND_GPRS_ATTACH:
                    case MDS_INBOUND_GPRS_REG:
                    case MDS_INBOUND_GPRS_ATTACH:
                        rec = "Registrazione GPRS"; break;

                    // Idle, power-save exit, URC sensing and IP check all count as powered on and
                    // waiting.
                    case MDS_IDLE_LOOP:
                    case MDS_IDLE_EXITING_POWERSAVE:
                    case MDS_URC_SENSE:
                    case MDS_CHECK_IP:
                        rec = "Acceso in attesa"; break;
                    case MDS_INBOUND_GETNUMBER: rec = "Cerco contatto centro"; break;
                    case MDS_END_CONNECT:
                    case MDS_INBOUND_END_GSM_CONNECT:
                        rec = "Chiusura connessione GSM"; break;
                    case MDS_INBOUND_END_GPRS_CONNECT:
                        rec = "Chiusura connessione GPRS"; break;
                    case MDS_SENSESMS:
                    case MDS_READSMS_PDU:
                    case MDS_READSMS_TXT:
                    case MDS_EXECSMS_PDU:
                    case MDS_EXECSMS_TXT:
                        rec = "In lettura SMS"; break;
                    case MDS_DELSMS:
                        rec = "Cancellazione SMS"; break;
                    case MDS_OUTBOUND_GSM_WAIT_CONNECT:
                    case MDS_INBOUND_DIAL_GSM:
                    case MDS_INBOUND_GSM_WAIT_CONNECT:
                        rec = "Chiamata GSM"; break;
                    case MDS_OUTBOUND_CONNECTED:
                    case MDS_INBOUND_GSM_CONNECTED: rec = "Scambio dati GSM in corso"; break;
                    case MDS_OUTBOUND_GPRS_CONNECTED:
                    case MDS_INBOUND_GPRS_CONNECTED: rec = "Scambio dati GPRS in corso"; break;
                    case MDS_OUTBOUND_GPRS_WAIT_CONNECT:
                    case MDS_INBOUND_DIAL_GPRS:
                    case MDS_INBOUND_GPRS_WAIT_CONNECT:
                        rec = "Chiamata GPRS"; break;
                    case MDS_SHUTDOWN: rec = "In spegnimento"; break;
                    case MDS_FAIL: rec = "Errore"; break;
                    case MDS_OPEN_FTP_CONN: rec = "Download FTP"; break;
                    case MDS_OPEN_PUT_FTP_CONN: rec = "Upload FTP"; break;
                    // Any number not listed, including FTP_OPEN_CONN_TIMEOUT, lands here.
                    default:
                        rec = "Stato sconosciuto"; break;
                }
            }
            else /* english translation */
            {
                // Same grouping as the Italian switch; every state above maps to the matching
                // English label.
                switch (status)
                {
                    case MDS_OFF:
                        rec = "Switch off"; break;
                    case MDS_POWERON:
                    case MDS_RESET:
                        rec = "Powering on"; break;
                    case MDS_PIN: rec = "PIN check"; break;

                    case MDS_SIMREG:
                    case MDS_REG:
                    case MDS_CHECK_NETWORK:
                    case MDS_CHECK_4G_REG:
                        rec = "Network registration"; break;

                    case MDS_READ_LEVEL:
                        rec = "GSM level reading"; break;
                    case MDS_READ_CNUM:
                        rec = "SIM unique number reading"; break;
                    case MDS_SCAN_NETWORK:
                    case MDS_SCAN_OPERATOR:
                        rec = "Scan network"; break;

                    case MDS_SMS_SEND:
                    case MDS_PDUSMS_WAIT:
                    case MDS_TXTSMS_WAIT:
                    case MDS_SMS_TX_END:
                    case MDS_SENDSMS:
                        rec = "SMS send"; break;

                    case MDS_IDLE_ENTRY:
                        rec = "Registration check"; break;

                    case MDS_OUTBOUND_GPRS_REG:
                    case MDS_OUTBOUND_GPRS_OPENING_SOCKET_LISTEN:
                    case MDS_OUTBOUND_GPRS_ATTACH:
                    case MDS_INBOUND_GPRS_REG:
                    case MDS_INBOUND_GPRS_ATTACH:
                        rec = "GPRS Registration"; break;

                    case MDS_IDLE_LOOP:
                    case MDS_IDLE_EXITING_POWERSAVE:
                    case MDS_URC_SENSE:
                    case MDS_CHECK_IP:
                        rec = "On the air"; break;
                    case MDS_INBOUND_GETNUMBER: rec = "Search DAC reference"; break;
                    case MDS_END_CONNECT:
                    case MDS_INBOUND_END_GSM_CONNECT:
                        rec = "Close GSM connection"; break;
                    case MDS_INBOUND_END_GPRS_CONNECT:
                        rec = "Close GPRS connection"; break;
                    case MDS_SENSESMS:
                    case MDS_READSMS_PDU:
                    case MDS_READSMS_TXT:
                    case MDS_EXECSMS_PDU:
                    case MDS_EXECSMS_TXT:
                        rec = "SMS reading"; break;
                    case MDS_DELSMS:
                        rec = "SMS deleting"; break;
                    case MDS_OUTBOUND_GSM_WAIT_CONNECT:
                    case MDS_INBOUND_DIAL_GSM:
                    case MDS_INBOUND_GSM_WAIT_CONNECT:
                        rec = "GSM call in progress"; break;
                    case MDS_OUTBOUND_CONNECTED:
                    case MDS_INBOUND_GSM_CONNECTED: rec = "GSM data exchange"; break;
                    case MDS_OUTBOUND_GPRS_CONNECTED:
                    case MDS_INBOUND_GPRS_CONNECTED: rec = "GPRS data exchange"; break;
                    case MDS_OUTBOUND_GPRS_WAIT_CONNECT:
                    case MDS_INBOUND_DIAL_GPRS:
                    case MDS_INBOUND_GPRS_WAIT_CONNECT:
                        rec = "GPRS call in progress"; break;
                    case MDS_SHUTDOWN: rec = "Switching off"; break;
                    case MDS_FAIL: rec = "Error"; break;
                    case MDS_OPEN_FTP_CONN: rec = "Download FTP"; break;
                    case MDS_OPEN_PUT_FTP_CONN: rec = "Upload FTP"; break;
                    // Unlisted states get this English fallback.
                    default:
                        rec = "Unknown state"; break;
                }
            }
            sb.Append(rec);
            return sb;
        }

        /// <summary>
        /// Sends one command SMS through the modem on comName and returns true only when every AT
        /// step gets its expected reply. param1 to param5 reach setSmsPdu unchanged, and their
        /// meaning depends on smsOption.
        /// </summary>
        public static bool sendPduSms(string comName, int baudRate, string phoneNumber, ushort rtuAddress, int smsOption,
                                 string param1, string param2, string param3, string param4, string param5,
                                 out StringBuilder retmsg)
        {
            // 512 bytes hold the PDU characters; the length setSmsPdu returns, 282 + pduOffset, is
            // 310 for a 12-digit number.
            byte[] txPdu = new byte[512];
            ushort pduLen;
            string psFrame = "";
            retmsg = new StringBuilder();
            // Formatting runs before the port is opened, so an unknown option or an empty date
            // range never touches the modem. Parse exceptions thrown inside setSmsPdu occur
            // outside the try below and reach the caller.
            if ((pduLen = setSmsPdu(phoneNumber, rtuAddress, smsOption, param1, param2, param3, param4, param5, txPdu, ref psFrame)) > 0)
            {
                /* test serial port */
                bool portOpened = true;
                string response, bigResponse;
                long tEnd;
                // The port settings are fixed at 8 data bits, no parity and one stop bit; only the
                // name and baud rate vary. The name maps to a path as CommLayerSimple's ports do.
                using (SerialPort comPort = new SerialPort(CommLayerSimple.portPath(comName), baudRate, Parity.None, 8, StopBits.One))
                {
                    try
                    {
                        // Open can throw, for example when the port is missing or busy; the catch
                        // turns that into a false return.
                        comPort.Open();
                        /* basic initialization */
                        response = "ATE0Q0V1\r"; comPort.DiscardInBuffer(); comPort.Write(response);
                        // Collects the reply to ATE0Q0V1. E0 turns echo off, Q0 enables result
                        // codes and V1 selects verbose words, so the loops can search for the text
                        // OK and ERROR.
                        bigResponse = "";
                        // Busy-polls for up to 4000 ms and stops early once OK or ERROR arrives.
                        // ReadExisting may deliver a reply in pieces, hence the accumulation.
                        tEnd = Environment.TickCount + 4000;
                        while (Environment.TickCount < tEnd)
                        {
                            if (comPort.BytesToRead > 0)
                            {
                                bigResponse += comPort.ReadExisting();
                                if (bigResponse.Contains("OK") == true || bigResponse.Contains("ERROR") == true) break;
                            }
                        }
                        // Anything without OK counts as failure, whether ERROR or silence; every
                        // later step checks portOpened and is skipped.
                        if (bigResponse.Contains("OK") == false)
                        {
                            psFrame = "errore configurazione modem";
                            portOpened = false;
                        }
                        if (portOpened == true)
                        {
                            /* Set pdu format */
                            response = "AT+CMGF=0\r"; comPort.DiscardInBuffer(); comPort.Write(response);
                            // Collects the reply to AT+CMGF=0, which selects PDU mode. The body is
                            // sent as PDU characters, not plain text.
                            bigResponse = "";
                            tEnd = Environment.TickCount + 4000;
                            while (Environment.TickCount < tEnd)
                            {
                                if (comPort.BytesToRead > 0)
                                {
                                    bigResponse += comPort.ReadExisting();
                                    if (bigResponse.Contains("OK") == true || bigResponse.Contains("ERROR") == true) break;
                                }
                            }
                            if (bigResponse.Contains("OK") == false)
                            {
                                psFrame = "errore modem pdu mode";
                                portOpened = false;
                            }
                        }
                        /* send sms header */
                        if (portOpened == true)
                        {
                            // AT+CMGS takes the length in octets: the character count halved,
                            // minus one. With a 12-digit number, pduLen is 310 and the command is
                            // AT+CMGS=154.
                            response = string.Format("AT+CMGS={0}\r", (pduLen / 2) - 1); comPort.DiscardInBuffer(); comPort.Write(response);
                            bigResponse = "";
                            tEnd = Environment.TickCount + 4000;
                            while (Environment.TickCount < tEnd)
                            {
                                if (comPort.BytesToRead > 0)
                                {
                                    bigResponse += comPort.ReadExisting();
                                    // Here the modem signals readiness with the ">" prompt instead
                                    // of OK.
                                    if (bigResponse.Contains(">") == true || bigResponse.Contains("ERROR") == true) break;
                                }
                            }
                            if (bigResponse.Contains(">") == false)
                            {
                                psFrame = "errore risposta header sms";
                                portOpened = false;
                            }
                        }
                        /* send sms body */
                        if (portOpened == true)
                        {
                            // The body is the first pduLen bytes of txPdu, each cast to a char,
                            // written as one string.
                            response = "";
                            for (ushort i = 0; i < pduLen; i++)
                            {
                                response += ((char)txPdu[i]).ToString();
                            }
                            // Ctrl-Z (0x1A) ends PDU input after AT+CMGS, and the modem then tries
                            // to send.
                            response += "\x1A";
                            comPort.DiscardInBuffer(); comPort.Write(response);
                            bigResponse = "";
                            // Network delivery takes longer, so this wait is 10000 ms instead of
                            // 4000.
                            tEnd = Environment.TickCount + 10000;
                            while (Environment.TickCount < tEnd)
                            {
                                if (comPort.BytesToRead > 0)
                                {
                                    bigResponse += comPort.ReadExisting();
                                    if (bigResponse.Contains("OK") == true || bigResponse.Contains("ERROR") == true) break;
                                }
                            }
                            // Only OK confirms the send; a "+CMGS" line without OK still counts as
                            // failure.
                            if (bigResponse.Contains("OK") == false)
                            {
                                psFrame = "errore risposta corpo sms";
                                portOpened = false;
                            }
                        }
                    }
                    catch (Exception)
                    {
                        // Any exception from opening, writing or reading lands here; the finally
                        // block still runs.
                        psFrame = "errore comport";
                        portOpened = false;
                    }
                    finally
                    {
                        // The port is closed only if it is open, because Open may have failed; the
                        // using block then disposes it.
                        if (comPort.IsOpen) comPort.Close();
                    }
                }
                // retmsg stays empty once formatting has succeeded, whatever the modem did; the
                // boolean is the only modem outcome reported.
                retmsg.Append("");
                return portOpened;
            }
            // Reached only when setSmsPdu returned 0, that is an unknown option or an unusable
            // history date range.
            retmsg.Append("errore formattazione sms");
            return false;
        }

        /* Compone la stringa pdu del messaggio sms da inviare al dispositivo.
         * NB: (sPhoneNumber.Length del numero telefonico del dispositivo) */
        public static ushort setSmsPdu(string sPhoneNumber, ushort nRTUAddress, int SmsOption,
                                   string sParam1, string sParam2, string sParam3,
                                   string sParam4, string sParam5,
                                   byte[] pdu, ref string psFrame)
        {
            // Fills pdu with header and payload characters and returns the total character count,
            // or 0 when there is nothing to send. The 140-byte payload is built in bmsg and rendered
            // as hex into psFrame and into pdu.
            string sPhone = sPhoneNumber;
            // Phone digits are packed in pairs, so an odd count is padded with F: "12345" becomes
            // "12345F".
            if ((sPhone.Length % 2 != 0))
                sPhone += "F";
            pdu[0] = 0x30; /* Sms-Submit */
            pdu[1] = 0x30;
            pdu[2] = 0x31;
            pdu[3] = 0x31;
            pdu[4] = 0x30; /* Lunghezza campo MessagErferenza */
            pdu[5] = 0x30;
            // The length field is the unpadded digit count as two hex characters: 11 digits give
            // "0B" and 12 give "0C".
            HEX2CHAR(pdu, 6, (byte)(sPhoneNumber.Length / 16));  /* hex complexity */
            HEX2CHAR(pdu, 7, (byte)(sPhoneNumber.Length % 16));  /* hex complexity */
            pdu[8] = 0x38; /* Lunghezza numero telefonico: estendiamo a 15 caratteri */
            pdu[9] = 0x31;
            // Each pair is written with its digits swapped, so "12345F" becomes "2143F5" in
            // pdu[10..15].
            for (byte i = 0; i < sPhone.Length; i += 2)
            {
                pdu[11 + i] = (byte)sPhone[i];
                pdu[10 + i] = (byte)sPhone[i + 1];
            }
            // pduOffset points at the message-length characters: 10 header characters, the padded
            // number, and 6 characters of protocol id, coding scheme and validity. For a 12-digit
            // number it is 28, so the fields below occupy indexes 22 to 29.
            ushort pduOffset = (ushort)(16 + sPhone.Length);
            /* Protocol id and data coding scheme */
            pdu[pduOffset - 6] = 0x30;
            pdu[pduOffset - 5] = 0x30;
            pdu[pduOffset - 4] = 0x46;
            pdu[pduOffset - 3] = 0x34;
            /* Validity period B0, message length 140 = 8C */
            pdu[pduOffset - 2] = 0x42;
            pdu[pduOffset - 1] = 0x30;
            pdu[pduOffset] = 0x38;
            pdu[pduOffset + 1] = 0x43;
            // The payload is always 140 bytes. Bytes that a case does not set stay zero, as does
            // the field of a date or IP that fails to parse.
            byte[] bmsg = new byte[140];
            Array.Clear(bmsg, 0, 140);
            byte x;
            byte[] VettReceipt = new byte[64];
            String sData;
            ushort Val;
            System.DateTime txtdata;
            System.DateTime txtdata2;
            // Culture used when parsing the call-window dates; it also decides which date
            // separator "/" stands for.
            System.Globalization.CultureInfo ci = System.Globalization.CultureInfo.CurrentCulture;
            switch (SmsOption)
            {
                /***************************************************************************************/
                case SMSOPT_UPGRADEFW: /* [0] = fwVers
												  [16] = fwFile */
                    bmsg[0] = 0x10;
                    bmsg[1] = 0x00;
                    // Every payload starts with a command byte and a zero, then the RTU address
                    // low byte first: 0x1234 gives 34 12.
                    bmsg[2] = LOBYTE(nRTUAddress);
                    bmsg[3] = HIBYTE(nRTUAddress);
                    // Four strings go to offsets 4, 20, 52 and 68, giving fields of 16, 32, 16 and
                    // 16 bytes. A longer string runs into the next field, and the next copy
                    // overwrites part of it. A string running past byte 139 throws
                    // ArgumentException, and non-ASCII characters become '?'.
                    Encoding.ASCII.GetBytes(sParam1).CopyTo(bmsg, 4);
                    Encoding.ASCII.GetBytes(sParam2).CopyTo(bmsg, 20);
                    Encoding.ASCII.GetBytes(sParam3).CopyTo(bmsg, 52);
                    Encoding.ASCII.GetBytes(sParam4).CopyTo(bmsg, 68);
                    // Only the exact text "0" clears the flag byte; any other text sets it to 1.
                    bmsg[84] = (byte)((sParam5 == "0") ? 0 : 1);
                    break;
                /***************************************************************************************/
                case SMSOPT_CTCALL: /* [0] = StartTime;
							              [2] = EndTime */
                    bmsg[0] = 0x20;
                    bmsg[1] = 0x00;
                    bmsg[2] = LOBYTE(nRTUAddress);
                    bmsg[3] = HIBYTE(nRTUAddress);
                    // Both ends must match dd/MM/yyyy HH:mm exactly, with the culture's date
                    // separator. On failure their six bytes stay zero and no error is raised. The
                    // year is stored high byte first, unlike the address.
                    if (System.DateTime.TryParseExact(sParam1,"dd/MM/yyyy HH:mm",ci,System.Globalization.DateTimeStyles.None,out txtdata))
                    {
                        bmsg[4] = (byte)txtdata.Hour;
                        bmsg[5] = (byte)txtdata.Minute;
                        bmsg[6] = (byte)txtdata.Day;
                        bmsg[7] = (byte)txtdata.Month;
                        bmsg[8] = HIBYTE(txtdata.Year);
                        bmsg[9] = LOBYTE(txtdata.Year);

                    }
                    if(System.DateTime.TryParseExact(sParam2, "dd/MM/yyyy HH:mm", ci, System.Globalization.DateTimeStyles.None,out txtdata2))
                    {
                        bmsg[10] = (byte)txtdata2.Hour;
                        bmsg[11] = (byte)txtdata2.Minute;
                        bmsg[12] = (byte)txtdata2.Day;
                        bmsg[13] = (byte)txtdata2.Month;
                        bmsg[14] = HIBYTE(txtdata2.Year);
                        bmsg[15] = LOBYTE(txtdata2.Year);

                    }
                    bmsg[16] = 0x01;
                    bmsg[17] = 0x00;
                    break;

                /***************************************************************************************/
                case SMSOPT_INBOUNDGPRS: /* [0] = ipAddr;
								            [4] = portNr; */
                    bmsg[0] = 0x21;
                    bmsg[1] = 0x00;
                    bmsg[2] = LOBYTE(nRTUAddress);
                    bmsg[3] = HIBYTE(nRTUAddress);
                    bmsg[4] = 0x03;
                    System.Net.IPAddress ip;
                    // A parsed address is stored with each 16-bit half swapped: a.b.c.d goes to
                    // bytes 5 to 8 as b, a, d, c. Text that does not parse leaves four zeros.
                    if (System.Net.IPAddress.TryParse(sParam1, out ip))
                    {
                        byte[] ipbytes = ip.GetAddressBytes();
                        bmsg[8] = ipbytes[2];
                        bmsg[7] = ipbytes[3];
                        bmsg[6] = ipbytes[0];
                        bmsg[5] = ipbytes[1];
                    }
                    // The port goes big-endian into bytes 9 and 10, and sParam3 into byte 20 as
                    // one byte. Convert throws on non-numeric or out-of-range text, such as a port
                    // of 70000, and the exception leaves setSmsPdu.
                    bmsg[9] = HIBYTE(Convert.ToUInt16(sParam2));
                    bmsg[10] = LOBYTE(Convert.ToUInt16(sParam2));
                    bmsg[20] = Convert.ToByte(sParam3);
                    break;
                /***************************************************************************************/
                case SMSOPT_WRITEPARAM:

                    // sParam1, sParam2 and sParam3 are parallel lists, each item ending in ';':
                    // register numbers, type tags (FV, LV, BV, REP) and values. Each pass consumes
                    // one item from each list.
                    bmsg[0] = 0x30;
                    bmsg[1] = 0x00;
                    bmsg[2] = LOBYTE(nRTUAddress);
                    bmsg[3] = HIBYTE(nRTUAddress);
                    x = 4;

                    // x < 122 keeps the largest entry, an 18-byte REP, inside the payload: started
                    // at 121, it ends at 138. For example, "10;11;" with "FV;BV;" and "1.5;1;"
                    // fills bytes 4 to 10 and 11 to 14.
                    while (x < 122)
                    {
                        // The loop stops as soon as any list lacks a terminator, so items beyond
                        // the shortest list are ignored.
                        if (!sParam1.Contains(";") || !sParam2.Contains(";") || !sParam3.Contains(";")) break;

                        sData = sParam1.Substring(0, sParam1.IndexOf(";"));
                        // The register number must be an integer from 0 to 65535, or
                        // Convert.ToUInt16 throws.
                        Val = Convert.ToUInt16(sData);

                        sData = sParam2.Substring(0, sParam2.IndexOf(";"));
                        string sValue = sParam3.Substring(0, sParam3.IndexOf(";"));

                        // An FV entry takes 7 bytes: the tag, the register high and low bytes,
                        // then the float's four bytes in the machine's order.
                        if (sData == "FV")
                        {
                            bmsg[x++] = 0xC4;	// words array
                            bmsg[x++] = HIBYTE(Val);
                            bmsg[x++] = LOBYTE(Val);

                            // Windows systems seems to correctly use the current culture for
                            // conversions from/to string but fails when the current culture uses
                            // a comma instead of a dot as decimal separator....
                            // This fixes the problems !!!
                            string separator = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                            sValue = sValue.Replace(".", separator);
                            sValue = sValue.Replace(",", separator);

                            // x is a byte, so the sum is cast back; the x < 122 bound keeps it far
                            // below 255.
                            Buffer.BlockCopy(BitConverter.GetBytes(float.Parse(sValue)), 0, bmsg, x, 4);
                            x = (byte)(x + 4);
                        }

                        else if (sData == "LV")
                        {
                            // An LV entry has the same 7-byte layout with a 32-bit integer, parsed
                            // with the current culture.
                            bmsg[x++] = 0xC4;	// words array
                            bmsg[x++] = HIBYTE(Val);
                            bmsg[x++] = LOBYTE(Val);

                            Buffer.BlockCopy(BitConverter.GetBytes(int.Parse(sValue)), 0, bmsg, x, 4);
                            x = (byte)(x + 4);
                        }
                        else if (sData == "BV")
                        {
                            // A BV entry takes 4 bytes, and the value byte is 1 only for the exact
                            // text "1".
                            bmsg[x++] = 0x41;	// bin array
                            bmsg[x++] = HIBYTE(Val);
                            bmsg[x++] = LOBYTE(Val);
                            bmsg[x++] = (byte)((sValue == "1") ? 1 : 0);
                        }

                        else if (sData == "REP")
                        {
                            // A REP entry takes 18 bytes: tag 143, a zero, and only the register's
                            // low byte, so 300 is stored as 44. The text follows in a 15-byte
                            // field, cut at 15 characters and zero-padded when shorter.
                            bmsg[x++] = 143;	// utf-8 STRING array
                            bmsg[x++] = 0x00;
                            bmsg[x++] = (Byte)Val;
                            byte[] repBytes = Encoding.ASCII.GetBytes(sValue);
                            Buffer.BlockCopy(repBytes, 0, bmsg, x, Math.Min(repBytes.Length, 15));
                            x = (byte)(x + 15);
                        }

                        // All three lists advance together, so an unrecognised tag writes nothing
                        // but still uses up one item from each list.
                        sParam1 = sParam1.Substring(sParam1.IndexOf(";") + 1);
                        sParam2 = sParam2.Substring(sParam2.IndexOf(";") + 1);
                        sParam3 = sParam3.Substring(sParam3.IndexOf(";") + 1);
                    }
                    break;
                /***************************************************************************************/
                case SMSOPT_HISTREQUEST: /* [0] = iniDate;
										              [3] = endDate; */
                    bmsg[0] = 0x40;
                    bmsg[1] = 0x00;
                    bmsg[2] = LOBYTE(nRTUAddress);
                    bmsg[3] = HIBYTE(nRTUAddress);
                    // [x] date1 (year-2000, month, day)
                    // [y] date2 (year-2000, month, day)
                    Array.Clear(VettReceipt, 0, 6);
                    // example 27/07/11
                    if (sParam1.IndexOf('/') == 2)
                    {
                        VettReceipt[0] = Byte.Parse(sParam1.Substring(0, 2));
                        sData = sParam1.Substring(3);
                        if (sData.IndexOf('/') == 2) {
                            VettReceipt[1] = Byte.Parse(sData.Substring(0, 2));
                            sData = sData.Substring(3);
                            if (sData.Length == 2) VettReceipt[2] = Byte.Parse(sData);
                        }
                    }

                    if (sParam2.IndexOf('/') == 2)
                    {
                        VettReceipt[3] = Byte.Parse(sParam2.Substring(0, 2));
                        sData = sParam2.Substring(3);
                        if (sData.IndexOf('/') == 2)
                        {
                            VettReceipt[4] = Byte.Parse(sData.Substring(0, 2));
                            sData = sData.Substring(3);
                            if (sData.Length == 2) VettReceipt[5] = Byte.Parse(sData);
                        }
                    }
                    // A zero year in either date, whether from a parsing miss or from "00", means
                    // no range, and the method returns 0. A day or month out of range makes the
                    // DateTime constructor throw.
                    if (VettReceipt[2] != 0 && VettReceipt[5] != 0)
                    {
                        System.DateTime ti = new DateTime(2000 + VettReceipt[2], VettReceipt[1], VettReceipt[0], 0, 0, 0);	// "01/01/00"
                        System.DateTime tf = new DateTime(2000 + VettReceipt[5], VettReceipt[4], VettReceipt[3], 0, 0, 0); // "01/01/00"
                        // A start date after the end date also leads to return 0.
                        if (ti <= tf)
                        {
                            x = 4;
                            // For each day from start to end inclusive, one 6-byte record is added
                            // per register in sParam3: register high and low, 0xFF, year minus
                            // 2000, month and day. Two registers over three days give 36 bytes at
                            // indexes 4 to 39.
                            while (ti <= tf)
                            {
                                // Checked once per day, before that day's records are written.
                                if (x >= 135) break;
                                sData = sParam3;
                                // IndexOf(';') > 0 needs a non-empty item, so a list that starts
                                // with ';' yields no records, and an item without a trailing ';'
                                // is skipped.
                                while (sData.IndexOf(';') > 0 && x <= 134)
                                {
                                    Val = UInt16.Parse(sData.Substring(0, sData.IndexOf(';')));
                                    bmsg[x++] = HIBYTE(Val);
                                    bmsg[x++] = LOBYTE(Val);
                                    bmsg[x++] = 0xFF;
                                    bmsg[x++] = (byte)(ti.Year - 2000);
                                    bmsg[x++] = (byte)(ti.Month);
                                    bmsg[x++] = (byte)(ti.Day);
                                    sData = sData.Substring(sData.IndexOf(';') + 1);
                                }
                                ti = ti.AddDays(1);
                            }
                            // This break leaves the switch, not the while, and continues to
                            // BuildBinStr; falling out of either if reaches return 0.
                            break;
                        }
                    }
                    return 0;
                /***************************************************************************************/
                default:
                    // Unknown options, SMSOPT_INBOUNDURL among them, produce no payload and a zero
                    // length.
                    return 0;
            }
            // psFrame receives the payload as uppercase hex, two characters per byte: 280
            // characters for 140 bytes, copied into pdu after the two length characters.
            BuildBinStr(bmsg, 140, ref psFrame);
            Encoding.ASCII.GetBytes(psFrame, 0, psFrame.Length, pdu, pduOffset + 2);
            // Total length is pduOffset, plus 2 length characters, plus 280 payload characters,
            // which is 310 for a 12-digit number. sendPduSms sends exactly this many bytes of pdu.
            return (ushort)(282 + pduOffset);
        }
        /// <summary>
        /// Writes one hex digit character for a value from 0 to 15: 9 gives '9' and 11 gives 'B'.
        /// Values above 15 give characters past 'F'.
        /// </summary>
        private static void HEX2CHAR(byte[] pdu, int index, byte value)
        {
            pdu[index] = (byte)((value < 10) ? '0' + value : 'A' + value - 10);
        }
        /// <summary>
        /// Low 8 bits: 0x1234 gives 0x34.
        /// </summary>
        private static byte LOBYTE(int value)
        {
            return (byte)(((value) & 0xff));
        }
        /// <summary>
        /// Bits 8 to 15; anything higher is dropped, so 0x12345 gives 0x23.
        /// </summary>
        private static byte HIBYTE(int value)
        {
            return (byte)(((value >> 8) & 0xff));
        }
        /// <summary>
        /// Formats every byte of txframe as two uppercase hex digits; length only sizes the
        /// builder's initial capacity.
        /// </summary>
        private static void BuildBinStr(byte[] txframe, int length, ref string psFrame)
        {
            StringBuilder ssb = new StringBuilder(length * 2);
            foreach (byte bm in txframe)
                ssb.AppendFormat("{0:X2}", bm);
            psFrame = ssb.ToString();
        }
    }
}
