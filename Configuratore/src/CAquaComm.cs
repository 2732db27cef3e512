using System;

namespace Configuratore
{

    /// <summary>
    /// Serializable, so every public field of an instance is serialized, including the GPRS and FTP
    /// user and password strings; clone gives an independent copy for editing.
    /// </summary>
    [Serializable]

    public class CAquaComm
    {
        public int lSecON;
        public int lSecOFF;
        public int nOraInizio;
        public int nOraFine;
        public int nMinutoInizio;
        public int nMinutoFine;
        public int nPeriodMeseOutBound;
        public int nPeriodoMeseInBound;
        public int nOraChiamata;
        public int nMinutoChiamata;
        public int nMetodoRetry;
        public int nMaxRetry;

        /// <summary>
        /// Each slot is "" or a string that starts with '|', so Split('|') yields an empty element
        /// 0 and the type code at element 1; "|0|", "" and any unlisted code all read as disabled
        /// in the helpers below.
        /// </summary>
        public string[] aDestCentro = new string[25];


        public int nEnableRadio;
        /// <summary>
        /// Six profiles, each expected to be exactly 74 characters (25 two-character hex pairs
        /// joined by single spaces: 25*2 + 24 = 74); any other length is swapped for the default of
        /// that slot.
        /// </summary>
        public string[] aConfigRadio = new string[6];

        public string sApnGprs = "";
        public string sApnGprs2 = "";
        public string sUserGprs = "";
        public string sPwdGprs = "";

        public string sAddrFTP1 = "";
        public string sUserFTP1 = "";
        public string sPwdFTP1 = "";
        public int nModeFTP1 = 0;
        public string sAddrFTP2 = "";
        public string sUserFTP2 = "";
        public string sPwdFTP2 = "";
        public int nModeFTP2 = 0;


        /// <summary>
        /// Flat form "enable|p0|p1|p2|p3|p4|p5", written by composesRadio and parsed by
        /// splitsRadio.
        /// </summary>
        public string sRadio = "";

        public string sOther = "";
        public int PortGprsFinestra = 502;
        public int timeoutGPRS = 60;


        public int bTCPUDP = 0;


        public int flagModems = 0;
        public int flagsModemChap = 0;

        /// <summary>
        /// Puts "" in every recipient slot, so a new instance never has null slots for the string
        /// helpers to split.
        /// </summary>
        public CAquaComm()
        {
            lSecON = 0;
            lSecOFF = 0;
            nOraInizio = 0;
            nOraFine = 0;
            nMinutoInizio = 0;
            nMinutoFine = 0;

            nPeriodMeseOutBound = 0;
            nPeriodoMeseInBound = 0;
            nOraChiamata = 0;
            nMinutoChiamata = 0;

            nMetodoRetry = 0;
            nMaxRetry = 0;

            nEnableRadio = 0;

            sApnGprs = "";
            sApnGprs2 = "";
            sUserGprs = "";
            sPwdGprs = "";

            sAddrFTP1 = "";
            sUserFTP1 = "";
            sPwdFTP1 = "";
            nModeFTP1 = 0;
            sAddrFTP2 = "";
            sUserFTP2 = "";
            sPwdFTP2 = "";
            nModeFTP2 = 0;


            sRadio = "";
            sOther = "";

            for (int i = 0; i < 25; i++)
                aDestCentro[i] = "";

            // sRadio is empty here, so the split yields one element and splitsRadio takes its
            // default branch: all six profiles get their defaults and nEnableRadio stays 0.
            splitsRadio();

        }

        /// <summary>
        /// Builds the copy through the constructor, so it starts with default radio profiles, then
        /// overwrites every field with this instance's values.
        /// </summary>
        public CAquaComm clone()
        {
            CAquaComm caclone = new CAquaComm();
            caclone.lSecON = lSecON;
            caclone.lSecOFF = lSecOFF;
            caclone.nOraInizio = nOraInizio;
            caclone.nOraFine = nOraFine;
            caclone.nMinutoInizio = nMinutoInizio;
            caclone.nMinutoFine = nMinutoFine;
            caclone.nPeriodMeseOutBound = nPeriodMeseOutBound;


            caclone.nPeriodoMeseInBound = nPeriodoMeseInBound;
            caclone.nOraChiamata = nOraChiamata;
            caclone.nMinutoChiamata = nMinutoChiamata;
            caclone.nMetodoRetry = nMetodoRetry;
            caclone.nMaxRetry = nMaxRetry;
            // Array.Clone copies only the string references, but strings cannot change in place,
            // so assigning a slot in the copy leaves this instance's slot unchanged.
            caclone.aDestCentro = (string[])aDestCentro.Clone();

            caclone.nEnableRadio = nEnableRadio;
            caclone.aConfigRadio = (string[])aConfigRadio.Clone();

            caclone.sApnGprs = sApnGprs;
            caclone.sApnGprs2 = sApnGprs2;
            caclone.sUserGprs = sUserGprs;
            caclone.sPwdGprs = sPwdGprs;

            caclone.sAddrFTP1 = sAddrFTP1;
            caclone.sUserFTP1 = sUserFTP1;
            caclone.sPwdFTP1 = sPwdFTP1;
            caclone.nModeFTP1 = nModeFTP1;
            caclone.sAddrFTP2 = sAddrFTP2;
            caclone.sUserFTP2 = sUserFTP2;
            caclone.sPwdFTP2 = sPwdFTP2;
            caclone.nModeFTP2 = nModeFTP2;

            caclone.sRadio = sRadio;

            caclone.sOther = sOther;
            caclone.bTCPUDP = bTCPUDP;

            caclone.PortGprsFinestra = PortGprsFinestra;
            caclone.timeoutGPRS = timeoutGPRS;

            caclone.flagModems = flagModems;
            caclone.flagsModemChap = flagsModemChap;

            return caclone;

        }

        /// <summary>
        /// Encodes slot ind as a record whose first character is the type code itself (type 2
        /// becomes the character with code 2). Types 2/4/7 and 3 give 16 characters, types 5/6 give
        /// 64, and type 8 gives only the type character. Disabled slots give a single NUL, and so
        /// does every failure.
        /// </summary>
        public string splitDest(int ind)
        {
            try
            {
                String splitString;
                // An empty or null slot encodes like a disabled one.
                if (aDestCentro[ind] == "" || aDestCentro[ind] == null)
                {
                    splitString = "\0";
                }
                else
                {
                    int ii;
                    // Element 0 is the empty text before the leading '|'; the type code is element
                    // 1 and its fields follow.
                    string[] asplitDest = aDestCentro[ind].Split('|');
                    if (asplitDest.GetUpperBound(0) > 0)
                    {
                        if (asplitDest[1] == "0")
                        {
                            splitString = "\0";
                        }
                        else
                        {
                            int val;
                            if (int.TryParse(asplitDest[1], out val))
                            {
                                splitString = ((char)int.Parse(asplitDest[1])).ToString();
                                if (asplitDest[1] == "2" || asplitDest[1] == "4" || asplitDest[1] == "7")
                                {
                                    // Numbers are cut to 14 characters and padded with NULs to 16
                                    // in all. Example: "|2|12345|" gives code 2, "12345" and 10
                                    // NULs (1 + 5 + 10 = 16).
                                    if (asplitDest[2].Length > 14)
                                    {
                                        splitString = splitString + asplitDest[2].Substring(0, 14);
                                        ii = asplitDest[2].Substring(0, 14).Length + 2;

                                        while (ii <= 16)
                                        {
                                            splitString = splitString + "\0";
                                            ii++;
                                        }
                                    }
                                    else
                                    {
                                        splitString = splitString + asplitDest[2];
                                        ii = asplitDest[2].Length + 2;

                                        while (ii <= 16)
                                        {
                                            splitString = splitString + "\0";
                                            ii++;
                                        }
                                    }
                                }
                                else if (asplitDest[1] == "3")
                                {
                                    string[] aip;
                                    aip = asplitDest[2].Split('.');
                                    ii = 0;
                                    while (ii <= 3)
                                    {
                                        if (aip.Length > ii)
                                        {
                                            splitString = splitString + ((char)int.Parse(aip[ii])).ToString();
                                        }
                                        else
                                        {
                                            splitString = splitString + "\0";
                                        }
                                        ii++;
                                    }
                                    // The port is stored high byte first: 5000 gives 5000/256 = 19
                                    // and 5000%256 = 136, and componiDest rebuilds 19*256 + 136 =
                                    // 5000.
                                    splitString = splitString + ((char)(int.Parse(asplitDest[3]) / 256)).ToString();
                                    splitString = splitString + ((char)(int.Parse(asplitDest[3]) % 256)).ToString();
                                    splitString = splitString + ((char)int.Parse(asplitDest[4])).ToString();
                                    // After type, four octets, two port bytes and one byte from
                                    // field 4 (8 characters), eight NULs fill positions 8 to 15,
                                    // giving 16.
                                    ii = 9;
                                    while (ii <= 16)
                                    {
                                        splitString = splitString + "\0";
                                        ii++;
                                    }
                                }
                                else if (asplitDest[1] == "6" || asplitDest[1] == "5")
                                {
                                    // A text of up to 60 characters gives a 64-character record:
                                    // type at 0, text and NUL padding at 1 to 60, port high and
                                    // low bytes at 61 and 62, and field 4 at 63.
                                    splitString = splitString + asplitDest[2].Substring(0, Math.Min(60, asplitDest[2].Length));
                                    ii = asplitDest[2].Substring(0, Math.Min(60, asplitDest[2].Length)).Length + 2;
                                    while (ii <= 61)
                                    {
                                        splitString = splitString + "\0";
                                        ii++;
                                    }
                                    splitString = splitString + ((char)(Convert.ToInt64(asplitDest[3]) / 256)).ToString();
                                    splitString = splitString + ((char)(Convert.ToInt64(asplitDest[3]) % 256)).ToString();
                                    splitString = splitString + ((char)Convert.ToInt64(asplitDest[4])).ToString();
                                }
                                else if (asplitDest[1] == "8")
                                {

                                }
                                else
                                {
                                    // Numeric codes outside the known set encode as disabled.
                                    splitString = "\0";
                                }
                            }
                            else
                            {
                                splitString = "\0";
                            }
                        }
                    }
                    else
                    {
                        splitString = "\0";
                    }
                }
                return splitString;
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                return "\0";
            }
            catch
            {
                // Any other exception ends here, so the caller gets a disabled record and never an
                // exception. Examples are a non-numeric port or a missing field, which make
                // int.Parse or the array index throw.
                return "\0";
            }
        }

        /// <summary>
        /// Decodes a record from splitDest's layouts back into slot ind, choosing the layout from
        /// the code of the first character. Types 2/4/7 need at least 15 characters, type 3 at
        /// least 8, and types 5/6 at least 64. Nothing here catches the exception a shorter record
        /// raises from Substring or the indexer, and the slot is left "" or partly built.
        /// </summary>
        public void componiDest(int ind, string sixteen)
        {
            aDestCentro[ind] = "";
            if (sixteen.Length >= 1)
            {
                //controllo se disabilitato
                int sel = char.Parse(sixteen.Substring(0, 1));
                // char.Parse on the one-character substring gives the character, and assigning it
                // to int keeps its code, so a record from splitDest for "|2|...|" gives 2 here.
                aDestCentro[ind] = "|" + sel.ToString() + "|";

                if (sel == 2 || sel == 4 || sel == 7)
                {
                    // Reads positions 1 to 14 and drops spaces and NULs. Example: code 2, "12345"
                    // and NULs give "|2|12345|".
                    aDestCentro[ind] = aDestCentro[ind] + sixteen.Substring(1, 14).Trim(' ').Replace("\0", "") + "|";
                    //numero
                }
                else if (sel == 3)
                {
                    aDestCentro[ind] = aDestCentro[ind] + ((int)char.Parse(sixteen.Substring(1, 1))).ToString() + "." +
                        ((int)char.Parse(sixteen.Substring(2, 1))).ToString() + "." +
                        ((int)char.Parse(sixteen.Substring(3, 1))).ToString() + "." +
                        ((int)char.Parse(sixteen.Substring(4, 1))).ToString() + "|";
                    //indirizzo
                    aDestCentro[ind] = aDestCentro[ind] + ((char.Parse(sixteen.Substring(5, 1)) * 256) + char.Parse(sixteen.Substring(6, 1))).ToString() + "|";
                    //porta
                    aDestCentro[ind] = aDestCentro[ind] + ((int)char.Parse(sixteen.Substring(7, 1))).ToString() + "|";
                    //tentativi
                }
                else if (sel == 6 || sel == 5)
                {
                    // Reads the text from positions 1 to 59, then rebuilds the port from positions
                    // 61 and 62 and the last field from position 63, as splitDest wrote them.
                    aDestCentro[ind] = aDestCentro[ind] + Convert.ToString(sixteen.Substring(1, 59).Trim(' ').Replace("\0", "")) + "|";
                    aDestCentro[ind] = aDestCentro[ind] + ((Convert.ToInt32(sixteen[61]) * 256) + Convert.ToInt32(sixteen[62])).ToString() + "|";
                    aDestCentro[ind] = aDestCentro[ind] + (Convert.ToInt32(sixteen[63])).ToString() + "|";

                }
                else if (sel == 8)
                {
                    //niente
                }
                else
                {
                    // Unknown codes, including 0 from a single-NUL disabled record, become "|0|".
                    aDestCentro[ind] = "|0|";
                    //disabilitato
                }
            }
            else
            {
                // An empty record also becomes disabled.
                aDestCentro[ind] = "|0|";
            }
        }

        /// <summary>
        /// Returns profile ind (0 to 5; other values throw on the six-element array). A null or
        /// non-74-character entry is first replaced by that slot's default and stored back, so a
        /// later composesRadio writes the repaired value.
        /// </summary>
        public string GetaConfigRadio(int ind)
        {
            if (aConfigRadio[ind] != null)
            {
                if (aConfigRadio[ind].Length != 74)
                {
                    switch (ind)
                    {
                        case 0:
                            aConfigRadio[ind] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
                            break;
                        case 1:
                            aConfigRadio[ind] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
                            break;
                        case 2:
                            aConfigRadio[ind] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
                            break;
                        case 3:
                            aConfigRadio[ind] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
                            break;
                        case 4:
                            aConfigRadio[ind] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
                            break;
                        case 5:
                            aConfigRadio[ind] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
                            break;
                    }
                }
            }
            else
            {
                switch (ind)
                {
                    case 0:
                        aConfigRadio[ind] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
                        break;
                    case 1:
                        aConfigRadio[ind] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
                        break;
                    case 2:
                        aConfigRadio[ind] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
                        break;
                    case 3:
                        aConfigRadio[ind] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
                        break;
                    case 4:
                        aConfigRadio[ind] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
                        break;
                    case 5:
                        aConfigRadio[ind] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
                        break;
                }
            }

            return aConfigRadio[ind];
        }

        /// <summary>
        /// Stores the value unchecked; a wrong length is repaired only when GetaConfigRadio next
        /// reads it, and sRadio changes only when composesRadio runs.
        /// </summary>
        public void SetaConfigRadio(int ind, string ConfigRadio)
        {
            aConfigRadio[ind] = ConfigRadio;
        }


        /// <summary>
        /// Returns true only when some recipient has type 3 or 6 and at least one of the two APNs
        /// has more than one non-blank character. FTP recipients (type 5) do not count.
        /// </summary>
        public bool hasGPRS()
        {
            bool gprs = false;
            bool isGprs = false;

            try
            {
                try
                {
                    // Stops at the first matching slot, because one GPRS recipient is enough.
                    for (int i = 0; i < aDestCentro.Length; i++)
                    {
                        if (aDestCentro[i] != "")
                        {
                            string[] splitsDest = aDestCentro[i].Split('|');
                            if (splitsDest.GetUpperBound(0) > 0)
                            {
                                if (splitsDest[1] == "3" || splitsDest[1] == "6")
                                {
                                    isGprs = true;
                                    break;
                                }
                            }
                        }
                    }
                }
                catch (OutOfMemoryException)
                {
                    // A failure while scanning, such as splitting a null slot, ends the scan and
                    // keeps whatever isGprs held at that point.
                    Logger.CheckOutOfMemory();
                }
                catch { }

                if (isGprs)
                {
                    // Trimmed length must exceed 1, so a single non-blank character does not count
                    // as a configured APN.
                    if (sApnGprs.Trim().Length > 1 || sApnGprs2.Trim().Length > 1)
                    {
                        gprs = true;
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch { }

            return gprs;
        }


        /// <summary>
        /// Instance shortcut that applies the static label lookup to slot ind.
        /// </summary>
        public string GetTipoStringfromDest(int ind)
        {
            return GetTipoStringfromDest(aDestCentro[ind]);
        }
        /// <summary>
        /// Maps the type code at element 1 to a display label. A null string passes the "" test and
        /// throws at Split, because nothing here catches it.
        /// </summary>
        public static string GetTipoStringfromDest(string sdest)
        {
            string sType;
            string[] splitsDest;
            // The Disabilitato resource string is the answer for "", "|0|" and any unlisted code.
            sType = Configuratore.Properties.Resources.Disabilitato;

            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "2")
                    {
                        sType = "SMS";
                    }
                    else if (splitsDest[1] == "3")
                    {
                        sType = "GPRS to IP/URL";
                    }
                    else if (splitsDest[1] == "4")
                    {
                        sType = "DATI";
                    }
                    else if (splitsDest[1] == "5")
                    {
                        sType = "FTP";
                    }
                    else if (splitsDest[1] == "6")
                    {
                        sType = "GPRS to URL/IP";
                    }
                    else if (splitsDest[1] == "7")
                    {
                        sType = "PCR SMS";
                    }
                    else if (splitsDest[1] == "8")
                    {
                        sType = "RADIO GATEWAY";
                    }
                    else
                    {
                        //disabilitato
                    }
                }
            }

            return sType;
        }
        /// <summary>
        /// Gives the type code minus one for codes 2 to 8 (for example "|3|...|" gives 2), and 0
        /// for disabled or unknown slots.
        /// </summary>
        public static int getindexfromDest(string sdest)
        {
            string[] splitsDest;
            int ind = 0;

            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "2")
                    {
                        ind = 1;
                    }
                    else if (splitsDest[1] == "3")
                    {
                        ind = 2;
                    }
                    else if (splitsDest[1] == "4")
                    {
                        ind = 3;
                    }
                    else if (splitsDest[1] == "5")
                    {
                        ind = 4;
                    }
                    else if (splitsDest[1] == "6")
                    {
                        ind = 5;
                    }
                    else if (splitsDest[1] == "7")
                    {
                        ind = 6;
                    }
                    else if (splitsDest[1] == "8")
                    {
                        ind = 7;
                    }
                    else
                    {
                        //disabilitato
                    }
                }
            }

            return ind;
        }
        /// <summary>
        /// Reverses getindexfromDest: 2 gives "3", and 0 or any negative value gives "0"
        /// (disabled).
        /// </summary>
        public static string GetTipoDestfromIndex(int index)
        {
            string res = "0";

            if (index > 0)
            {
                res = (index + 1).ToString();
            }

            return res;
        }

        /// <summary>
        /// Instance shortcut for the static type lookup on slot ind.
        /// </summary>
        public int GetTipofromDest(int ind)
        {
            return GetTipofromDest(aDestCentro[ind]);
        }
        /// <summary>
        /// Returns the type code itself (2 to 8) as an int, and 0 otherwise; unlike
        /// getindexfromDest it is not shifted by one.
        /// </summary>
        public static int GetTipofromDest(string sdest)
        {
            string[] splitsDest;
            int index = 0;

            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "2")
                    {
                        index = 2;
                    }
                    else if (splitsDest[1] == "3")
                    {
                        index = 3;
                    }
                    else if (splitsDest[1] == "4")
                    {
                        index = 4;
                    }
                    else if (splitsDest[1] == "5")
                    {
                        index = 5;
                    }
                    else if (splitsDest[1] == "6")
                    {
                        index = 6;
                    }
                    else if (splitsDest[1] == "7")
                    {
                        index = 7;
                    }
                    else if (splitsDest[1] == "8")
                    {
                        index = 8;
                    }

                }
            }

            return index;
        }


        /// <summary>
        /// Instance shortcut for slot ind.
        /// </summary>
        public string GetFirstParamString(int ind)
        {
            return GetFirstParamString(aDestCentro[ind]);
        }
        /// <summary>
        /// Returns element 2 (number, IP or text) for any known enabled type. It returns "" for
        /// disabled slots and for "|8|", whose element 2 is the empty text after the last '|'.
        /// </summary>
        public static string GetFirstParamString(string sdest)
        {
            string[] splitsDest;
            string ret = "";
            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "2" ||
                        splitsDest[1] == "4" ||
                        splitsDest[1] == "7" ||
                        splitsDest[1] == "3" ||
                        splitsDest[1] == "6" ||
                        splitsDest[1] == "5" ||
                        splitsDest[1] == "8")
                    {
                        if (splitsDest.GetUpperBound(0) > 1)
                        {
                            ret = splitsDest[2];
                        }
                    }

                }
            }
            return ret;
        }


        public int GetSecondParamLong(int ind)
        {
            return GetSecondParamLong(aDestCentro[ind]);
        }
        public static int GetSecondParamLong(string sdest)
        {
            string[] splitsDest;
            int ret = 0;
            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "3" ||
                        splitsDest[1] == "6" ||
                        splitsDest[1] == "5")
                    {
                        if (splitsDest.GetUpperBound(0) > 2)
                        {
                            ret = int.Parse(splitsDest[3]);
                        }
                    }

                }
            }
            return ret;
        }

        public int GetThirdParamLong(int ind)
        {
            return GetThirdParamLong(aDestCentro[ind]);
        }
        /// <summary>
        /// For types 3, 5 and 6, returns int.Parse of element 4 only when SimulateVal.Val of that
        /// element, cast to int, equals 1; in every other case the result is 0.
        /// </summary>
        public static int GetThirdParamLong(string sdest)
        {
            string[] splitsDest;
            int ret = 0;
            if (sdest != "")
            {
                //controllo se disabilitato
                splitsDest = sdest.Split('|');
                if (splitsDest.GetUpperBound(0) > 0)
                {
                    if (splitsDest[1] == "3" ||
                        splitsDest[1] == "6" ||
                        splitsDest[1] == "5")
                    {
                        if (splitsDest.GetUpperBound(0) > 3)
                        {
                            if ((int)SimulateVal.Val(splitsDest[4]) == 1)
                            {

                                ret = int.Parse(splitsDest[4]);
                            }

                        }
                    }
                }
            }
            return ret;
        }

        /// <summary>
        /// Rebuilds nEnableRadio and the six profiles from sRadio, replacing any profile that is
        /// not 74 characters long with its slot default.
        /// </summary>
        public void splitsRadio()
        {
            string[] asplitstring = sRadio.Split('|');
            if (asplitstring.GetUpperBound(0) >= 6)
            {
                int val;
                if (int.TryParse(asplitstring[0], out val))
                {
                    // A non-numeric enable field becomes 0.
                    nEnableRadio = int.Parse(asplitstring[0]);
                }
                else
                {
                    nEnableRadio = 0;
                }

                for (int i3 = 0; i3 <= 5; i3++)
                {
                    // Profile i comes from element i+1, because element 0 holds the enable flag.
                    aConfigRadio[i3] = asplitstring[i3 + 1];
                    if (aConfigRadio[i3].Length != 74)
                    {
                        switch (i3)
                        {
                            case 0:
                                aConfigRadio[i3] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
                                break;
                            case 1:
                                aConfigRadio[i3] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
                                break;
                            case 2:
                                aConfigRadio[i3] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
                                break;
                            case 3:
                                aConfigRadio[i3] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
                                break;
                            case 4:
                                aConfigRadio[i3] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
                                break;
                            case 5:
                                aConfigRadio[i3] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
                                break;
                        }
                    }
                }
            }
            else
            {
                // A short or empty sRadio replaces all six current profiles with defaults, and
                // nEnableRadio keeps its current value.
                for (int i3 = 0; i3 <= 5; i3++)
                {
                    switch (i3)
                    {
                        case 0:
                            aConfigRadio[i3] = "18 10 00 00 1E 20 4F 1E 71 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 95 01";
                            break;
                        case 1:
                            aConfigRadio[i3] = "18 11 00 00 1E 6A 4F 1E BB 51 01 01 02 00 06 00 00 01 03 0A 00 00 00 2A 02";
                            break;
                        case 2:
                            aConfigRadio[i3] = "18 12 00 00 1E B4 4F 1E 05 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 C0 01";
                            break;
                        case 3:
                            aConfigRadio[i3] = "18 13 00 00 1E FE 4F 1E 4F 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 55 02";
                            break;
                        case 4:
                            aConfigRadio[i3] = "18 14 00 00 1E 49 50 1E 99 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 EC 01";
                            break;
                        case 5:
                            aConfigRadio[i3] = "18 15 00 00 1E 93 50 1E E3 52 01 01 02 00 06 00 00 01 03 0A 00 00 00 81 02";
                            break;
                    }
                }
            }
        }
        /// <summary>
        /// Writes nEnableRadio and the six profiles into sRadio as "enable|p0|...|p5", with no
        /// trailing '|'. Run it after editing profiles and before sRadio is read, or sRadio stays
        /// stale.
        /// </summary>
        public void composesRadio()
        {
            sRadio = nEnableRadio.ToString() + "|";

            for (int i5 = 0; i5 <= 5; i5++)
            {
                if (i5 == 5)
                {
                    sRadio = sRadio + aConfigRadio[i5];
                }
                else
                {
                    sRadio = sRadio + aConfigRadio[i5] + "|";
                }
            }
        }
        /// <summary>
        /// Labels nPeriodoMeseInBound only; nPeriodMeseOutBound is never read here. 129 to 140 give
        /// hour labels (134 gives "6H"), 141 to 146 give minute labels, 41 to 68 give day labels
        /// (47 gives "7D"), and 1 to 30 give "N° M" labels. 0 and every unlisted value, such as
        /// 133, give "-".
        /// </summary>
        public string getPeriodStringFromVal()
        {
            string ret;
            if (nPeriodoMeseInBound == 0)
            {
                ret = "-";
            }
            else if (nPeriodoMeseInBound == 129)
            {
                ret = "1H";
            }
            else if (nPeriodoMeseInBound == 130)
            {
                ret = "2H";
            }
            else if (nPeriodoMeseInBound == 131)
            {
                ret = "3H";
            }
            else if (nPeriodoMeseInBound == 132)
            {
                ret = "4H";
            }
            else if (nPeriodoMeseInBound == 134)
            {
                ret = "6H";
            }
            else if (nPeriodoMeseInBound == 136)
            {
                ret = "8H";
            }
            else if (nPeriodoMeseInBound == 140)
            {
                ret = "12H";
            }
            else if (nPeriodoMeseInBound == 141)
            {
                ret = "3M";
            }
            else if (nPeriodoMeseInBound == 142)
            {
                ret = "5M";
            }
            else if (nPeriodoMeseInBound == 143)
            {
                ret = "10M";
            }
            else if (nPeriodoMeseInBound == 144)
            {
                ret = "15M";
            }
            else if (nPeriodoMeseInBound == 145)
            {
                ret = "20M";
            }
            else if (nPeriodoMeseInBound == 146)
            {
                ret = "30M";
            }
            else if (nPeriodoMeseInBound == 41)
            {
                ret = "1D";
            }
            else if (nPeriodoMeseInBound == 42)
            {
                ret = "2D";
            }
            else if (nPeriodoMeseInBound == 43)
            {
                ret = "3D";
            }
            else if (nPeriodoMeseInBound == 44)
            {
                ret = "4D";
            }
            else if (nPeriodoMeseInBound == 45)
            {
                ret = "5D";
            }
            else if (nPeriodoMeseInBound == 47)
            {
                ret = "7D";
            }
            else if (nPeriodoMeseInBound == 54)
            {
                ret = "14D";
            }
            else if (nPeriodoMeseInBound == 68)
            {
                ret = "28D";
            }
            else if (nPeriodoMeseInBound == 1)
            {
                ret = "1° M";
            }
            else if (nPeriodoMeseInBound == 2)
            {
                ret = "2° M";
            }
            else if (nPeriodoMeseInBound == 3)
            {
                ret = "3° M";
            }
            else if (nPeriodoMeseInBound == 4)
            {
                ret = "4° M";
            }
            else if (nPeriodoMeseInBound == 5)
            {
                ret = "5° M";
            }
            else if (nPeriodoMeseInBound == 10)
            {
                ret = "10° M";
            }
            else if (nPeriodoMeseInBound == 15)
            {
                ret = "15° M";
            }
            else if (nPeriodoMeseInBound == 20)
            {
                ret = "20° M";
            }
            else if (nPeriodoMeseInBound == 30)
            {
                ret = "30° M";
            }
            else
            {
                ret = "-";
            }
            return ret;
        }



    }
}
