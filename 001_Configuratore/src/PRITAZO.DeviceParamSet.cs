using System;
using System.Linq;

namespace Configuratore
{
    public static partial class PRITAZO
    {
        public static void ImpostaParamVis(ref CManager.Device d, ref VisPar[] visPar, ref int tmpInd, int idx)
        {
            DateTime tempzero = new DateTime(2000,1,1,0,0,0, 0);
            switch (idx)
            {
                case 84: d.CO2 = (double)visPar[idx].getval(); break;
                case 85: d.PCS = (double)visPar[idx].getval(); break;
                case 86: d.DREL = (double)visPar[idx].getval(); break;
                case 87: d.H2 = (double)visPar[idx].getval(); break;
                case 88: d.Tcb = (double)visPar[idx].getval(); break;
                case 89: d.Tpcs = (double)visPar[idx].getval(); break;
                case 90: d.Tb = (double)visPar[idx].getval(); idx = 93; break;
                case 91: d.Tmin = (double)visPar[idx].getval(); break;
                case 92: d.Tmax = (double)visPar[idx].getval(); break;
                case 93: d.Tfix = (double)visPar[idx].getval(); break;
                case 94: d.Pb = (double)visPar[idx].getval(); idx = 98; break;
                case 95: d.Pmin = (double)visPar[idx].getval(); break;
                case 96: d.Pmax = (double)visPar[idx].getval(); break;
                case 97: d.Pfix = (double)visPar[idx].getval(); break;
                case 98: d.Z_Zbfix = (double)visPar[idx].getval(); break;
                case 99: d.N2 = (double)visPar[idx].getval(); break;

                case 100: case 101: case 102: case 103: case 104:
                case 105: case 106: case 107: case 108: // not requested
                    break;

                case 109: d.tLogparam.FWRelease = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 110: d.tLogparam.PIN = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 111: d.tLogparam.Password = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 112: d.tLogparam.NumeroCentroOperativo = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;

                case 113: d.tLogparam.TData.OraScaricoDati = (byte)((long)visPar[idx].getval() % 24); break;
                case 114: d.tLogparam.TData.MinutiScaricoDati = (byte)((long)visPar[idx].getval() % 60); break;
                case 115: d.tLogparam.NumeroCentroOperativoDati = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 116: d.tLogparam.NumeroCentroOperativoBackUp = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 117: d.tLogparam.TData.GiornoCollegamentoLOG = (byte)((long)visPar[idx].getval() % 32);
                    if (d.tLogparam.TData.GiornoCollegamentoLOG <= 0)
                        d.tLogparam.TData.GiornoCollegamentoLOG = 1;
                    break;
                case 118: d.tLogparam.TData.OraCollegamentoLOG = (byte)((long)visPar[idx].getval() % 24); break;
                case 119: d.tLogparam.TData.MinutoCollegamentoLOG = (byte)((long)visPar[idx].getval() % 60); break;
                case 120: d.tLogparam.NumeroAusiliario1 = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 121: d.tLogparam.NumeroAusiliario2 = System.Text.Encoding.ASCII.GetBytes((string)visPar[idx].getval()); break;
                case 122: d.tLogparam.TData.NumeroMAXSMGiornalieri = (byte)((long)visPar[idx].getval()); break;
                case 123: d.tLogparam.TData.NumeroMAXConnessioniRete = (byte)((long)visPar[idx].getval()); break;
                case 124: d.tLogparam.TData.NumeroTentativi = (byte)((long)visPar[idx].getval()); break;
                case 125: d.tLogparam.TData.IntervalloFraTentativi = (byte)((long)visPar[idx].getval()); break;
                case 126: d.tLogparam.TData.IntervalloRisveglioGSM = (byte)((long)visPar[idx].getval()); break;
                case 127: d.tLogparam.TData.SampleInterval = (ushort)((long)visPar[idx].getval()); break;
                case 128: d.tLogparam.TData.OraInizioGiornoFiscale = (byte)((long)visPar[idx].getval() % 24); break;
                case 129: d.tLogparam.TData.MaxTempoGsmOn = (byte)((long)visPar[idx].getval()); break;
                case 130: d.tLogparam.TData.SecondiAccensioneGSM = (ushort)((long)visPar[idx].getval()); break;
                case 131: d.tLogparam.TData.Debounce = (byte)((long)visPar[idx].getval()); break;
                case 132: d.tLogparam.TData.Analog_Fir = (byte)((long)visPar[idx].getval()); break;
                case 133: d.tLogparam.TData.Arch2Interval = (ushort)((long)visPar[idx].getval()); break;
                case 134: d.tLogparam.TData.Log_Flags = (byte)((d.tLogparam.TData.Log_Flags & 0xE7) | (byte)((long)visPar[idx].getval())); break;
                case 135: d.tLogparam.TData.Log_Flags = (byte)((d.tLogparam.TData.Log_Flags & 0x9F) | (byte)((long)visPar[idx].getval())); break;
                case 136: d.tLogparam.CfgFlags = (ushort) (((bool)visPar[idx].getval()) ? 0x8000 : 0); break;

                case 137: case 138: case 139: break; // not requested

                case 140:
                    d.tLogparam.TData.Log_Start = (int)Math.Floor(((DateTime)visPar[idx].getval() - tempzero).TotalSeconds);
                    d.tLogparam.TData.Log_End = d.tLogparam.TData.Log_Start + 3600 * 24;
                    break;

                case 141: case 142: case 143: case 144: case 145: case 146: break; // not requested

                case 150: d.tLogparam.TData.SolToLeg_Mese = (byte)((long)visPar[idx].getval()); break;
                case 151: d.tLogparam.TData.SolToLeg_Giorno = (byte)((long)visPar[idx].getval()); break;
                case 152: d.tLogparam.TData.SolToLeg_Ora = (byte)((long)visPar[idx].getval()); break;
                case 153: d.tLogparam.TData.LegToSol_Mese = (byte)((long)visPar[idx].getval()); break;
                case 154: d.tLogparam.TData.LegToSol_Giorno = (byte)((long)visPar[idx].getval()); break;
                case 155: d.tLogparam.TData.LegToSol_Ora = (byte)((long)visPar[idx].getval()); break;

                case 200: d.ddns_service[0] = (int)((long)visPar[idx].getval()); break;
                case 201: d.ddns_user[0] = (string)visPar[idx].getval(); break;
                case 202: d.ddns_pass[0] = (string)visPar[idx].getval(); break;
                case 203: d.ddns_host[0] = (string)visPar[idx].getval(); break;
                case 204: d.ddns_custom[0] = (string)visPar[idx].getval(); break;

                case 205: case 206: case 207: case 208: case 209: break; //not requested

                case 210: d.ddns_service[1] = (int)((long)visPar[idx].getval()); break;
                case 211: d.ddns_user[1] = (string)visPar[idx].getval(); break;
                case 212: d.ddns_pass[1] = (string)visPar[idx].getval(); break;
                case 213: d.ddns_host[1] = (string)visPar[idx].getval(); break;
                case 214: d.ddns_custom[1] = (string)visPar[idx].getval(); break;

                case 215: case 216: case 217: case 218: case 219: break; // not requested

                case 220: d.route_net[0] = (string)visPar[idx].getval(); break;
                case 221: d.route_sub_mask[0] = (string)visPar[idx].getval(); break;
                case 222: d.route_gw[0] = (string)visPar[idx].getval(); break;
                case 223: d.route_interfGw[0] = (string)visPar[idx].getval(); break;

                case 224: case 225: case 226: case 227: case 228: case 229: break; // not requested

                case 230: d.route_net[1] = (string)visPar[idx].getval(); break;
                case 231: d.route_sub_mask[1] = (string)visPar[idx].getval(); break;
                case 232: d.route_gw[1] = (string)visPar[idx].getval(); break;
                case 233: d.route_interfGw[1] = (string)visPar[idx].getval(); break;

                case 234:  d.vlan = (int)((long)visPar[idx].getval()); break;
                case 235: d.vlan_secondary = (int)((long)visPar[idx].getval()); break;

                case 1001: d.userSerialNumber = (string)visPar[idx].getval(); break;
                case 1002: d.userAttrEtichetta1 = (string)visPar[idx].getval(); break;
                case 1003: d.userAttrValore1 = (string)visPar[idx].getval(); break;
                case 1004: d.userAttrEtichetta2 = (string)visPar[idx].getval(); break;
                case 1005: d.userAttrValore2 = (string)visPar[idx].getval(); break;

                case 1006: case 1007: case 1008: case 1009: break;  // not requested

                case 1010: d.psLocalita = (string)visPar[idx].getval(); break;
                case 1011: d.psProvincia = (string)visPar[idx].getval(); break;
                case 1012: d.psVia = (string)visPar[idx].getval(); break;
                case 1013: d.psCAP = (string)visPar[idx].getval(); break;
                case 1014: d.psNote = (string)visPar[idx].getval(); break;
                case 1015: d.fAltitudine = (float)(double)visPar[idx].getval(); break;
                case 1016: d.Sys_Lang = (int)(long)visPar[idx].getval();
                    CManager.Variabile v = d.arrVar.FirstOrDefault(p => p.lMBAddr == 65456 && p.area() == CMappatore.AREA.HR);
                    if (v != null) v.fPreset = d.Sys_Lang;
                    break;
                case 1017: d.DescrizioneLingua1 = (string)visPar[idx].getval(); break;
                case 1018: d.DescrizioneLingua2 = (string)visPar[idx].getval(); break;

                case 1019: break; // not requested

                case 1020: d.dtInstallazione = (DateTime)visPar[idx].getval(); break;
                case 1021: d.dtConfCentro = (DateTime)visPar[idx].getval(); break;
                case 1022: d.psPublic = ((string)visPar[idx].getval()).Trim();
                    if (CUtility.IsIP(d.psPublic)) d.pbPublic = true;
                    break;
                case 1023: d.omnia_revision = (int)(long)visPar[idx].getval(); break;
                case 1024: d.omnia_stateclient = (MBroker.STATECLIENT)(int)(long)visPar[idx].getval(); break;
                case 1025: d.omnia_stateserver = (MBroker.STATESERVER)(int)(long)visPar[idx].getval(); break;
                case 1026: d.omnia_iddev = (long)visPar[idx].getval(); break;
                case 1027: d.omnia_DBREM = (string)visPar[idx].getval(); break;
                case 1028: d.omnia_datecommit = (DateTime)visPar[idx].getval(); break;
                case 1029: d.omnia_userserver = (string)visPar[idx].getval(); break;
                case 1030: d.omnia_datewithdraw = (DateTime)visPar[idx].getval(); break;
                case 1031: d.omnia_DateLogSent = (DateTime)visPar[idx].getval(); break;

                case 1032: break; //not requested

                case 1033: d.isModified = (bool)visPar[idx].getval(); break;

                case 1060: case 1066: case 1072: case 1078:
                    tmpInd = (idx - 1060) / 6 + 1; 
                    d.nat[tmpInd - 1].enabled = (bool)visPar[idx].getval(); break;
                case 1061: case 1067: case 1073: case 1079:
                    tmpInd = (idx - 1061) / 6 + 1;
                    d.nat[tmpInd - 1].extport = (int)(long)visPar[idx].getval(); break;
                case 1062: case 1068: case 1074: case 1080:
                    tmpInd = (idx - 1062) / 6 + 1;
                    d.nat[tmpInd - 1].localip = (string)visPar[idx].getval(); break;
                case 1063: case 1069: case 1075: case 1081:
                    tmpInd = (idx - 1063) / 6 + 1;
                    d.nat[tmpInd - 1].localport = (int)(long)visPar[idx].getval(); break;
                case 1064: case 1070: case 1076: case 1082:
                    tmpInd = (idx - 1064) / 6 + 1;
                    d.nat[tmpInd - 1].tcpUdp = (int)(long)visPar[idx].getval(); break;
                case 1065: case 1071: case 1077: case 1083: 
                case 1084: case 1085: case 1086: case 1087: case 1088: case 1089: 
                    break; //not requested

                case 1090: d.REGFunzione = (int)(long)visPar[idx].getval(); break;
                
                case 1091: 
                case 1092:
                case 1093:
                case 1094: break; //not requested

                case 1095:
                    try
                    {
                        d.PCfunzione = (CManager.Device.E_PCFUNZIONE)(int)(long)visPar[idx].getval();
                    }
                    catch
                    { 
                    }
                    break;
                
                case 1096: 
                case 1097:
                case 1098: break; //not requested

                case 1099: d.FaultPressReg = (int)(long)visPar[idx].getval(); break;
                case 1100: d.PCdKP = (double)visPar[idx].getval(); break;
                case 1101: d.PCdKI = (double)visPar[idx].getval(); break;
                case 1102: d.PCdKD = (double)visPar[idx].getval(); break;
                case 1103: d.PCdBMMin = (double)visPar[idx].getval(); break;
                case 1104: d.PCdBMMax = (double)visPar[idx].getval(); break;
                case 1105: d.PCdMaxValU = (int)(long)visPar[idx].getval(); break;
                case 1106: d.PCdMaxValIA = (int)(long)visPar[idx].getval(); break;
                case 1107: d.PCdSPMin = (double)visPar[idx].getval(); break;
                case 1108: d.PCdSPMax = (double)visPar[idx].getval(); break;
                case 1109: d.PCdIP = (double)visPar[idx].getval(); break;
                case 1110: d.PCdIPmVsPv = (double)visPar[idx].getval(); break;
                case 1111: d.PCiRefresh = (int)(long)visPar[idx].getval(); break;
                case 1112: d.PCiURMan = (int)(long)visPar[idx].getval(); break;
                case 1113: d.PCiNCycON = (int)(long)visPar[idx].getval(); break;
                case 1114: d.PCiNCycOFF = (int)(long)visPar[idx].getval(); break;

                case 1115: d.PCdbyMorsPm = (byte)(long)visPar[idx].getval(); break;
                case 1116: d.PCdbyMorsPv = (byte)(long)visPar[idx].getval(); break;
                case 1117: d.PCdbyMorsP = (byte)(long)visPar[idx].getval(); break;

                case 1118: 
                case 1119: break; //not requested

                case 1120: d.SetPointDefault = (double)visPar[idx].getval(); break;

                case 1121: break; //not requested
                
                case 1122: d.SP1 = (double)visPar[idx].getval(); break;
                case 1123: d.Q1 = (double)visPar[idx].getval(); break;
                case 1124: d.SP2 = (double)visPar[idx].getval(); break;
                case 1125: d.Q2 = (double)visPar[idx].getval(); break;
                case 1126: d.SP3 = (double)visPar[idx].getval(); break;
                case 1127: d.Q3 = (double)visPar[idx].getval(); break;
                case 1128: d.SP4 = (double)visPar[idx].getval(); break;
                case 1129: d.Q4 = (double)visPar[idx].getval(); break;
                case 1130: d.SP5 = (double)visPar[idx].getval(); break;
                case 1131: d.Q5 = (double)visPar[idx].getval(); break;
                case 1132: d.SP6 = (double)visPar[idx].getval(); break;
                case 1133: d.Q6 = (double)visPar[idx].getval(); break;
                case 1134: d.SP7 = (double)visPar[idx].getval(); break;
                case 1135: d.Q7 = (double)visPar[idx].getval(); break;
                case 1136: d.SP8 = (double)visPar[idx].getval(); break;
                case 1137: d.Q8 = (double)visPar[idx].getval(); break;
                case 1138: d.SP9 = (double)visPar[idx].getval(); break;
                case 1139: d.Q9 = (double)visPar[idx].getval(); break;
                case 1140: d.SP10 = (double)visPar[idx].getval(); break;
                case 1141: d.Q10 = (double)visPar[idx].getval(); break;
                
                case 1142: d.SogliaPMONTEEmergenza = (double)visPar[idx].getval(); break;
                case 1143: d.IsteresiPMONTEEmergenza = (double)visPar[idx].getval(); break;
                case 1144: d.flagsFlowModulation = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case 1145: d.Time_SP_to_FlModNLi = (int)(long)visPar[idx].getval(); break;

                case 1146: 
                case 1147: break; //not requested

                case 1148: d.SPF1 = (double)visPar[idx].getval(); break;
                case 1149: d.SPF2 = (double)visPar[idx].getval(); break;
                case 1150: d.SPF3 = (double)visPar[idx].getval(); break;
                case 1151: d.SPF4 = (double)visPar[idx].getval(); break;

                case 1152: d.pcrHostRegolatore = ((string)visPar[idx].getval()).Trim(); break;

                case 1153: 
                case 1154:
                case 1155:
                case 1156: 
                case 1157: 
                case 1158:
                case 1159:
                case 1160: 
                case 1161: 
                case 1162:
                case 1163:
                case 1164: 
                case 1165: 
                case 1166:
                case 1167:
                case 1168: 
                case 1169:
                case 1170:
                case 1171: 
                case 1172: 
                case 1173:
                case 1174:
                case 1175: 
                case 1176:
                case 1177: break; //not requested
                
                case 1178: d.pcrPercErrUp = (double)visPar[idx].getval(); break;
                case 1179: break; //not requested
                case 1180: d.pcrMaxPortata = (double)visPar[idx].getval(); break;
                case 1181: d.pcrPercErrDown = (double)visPar[idx].getval(); break;
                case 1182: d.pcrPeriferica = visPar[idx].getval().ToString(); break;
                case 1183: d.pcrSPgiorno = (double)visPar[idx].getval(); break;
                case 1184: d.pcrSPnotte = (double)visPar[idx].getval(); break;
                case 1185: d.pcrOraBeginGiorno = (int)(long)visPar[idx].getval(); break;
                case 1186: d.pcrMinutiBeginGiorno = (int)(long)visPar[idx].getval(); break;
                case 1187: d.pcrOraEndGiorno = (int)(long)visPar[idx].getval(); break;
                case 1188: d.pcrMinutiEndGiorno = (int)(long)visPar[idx].getval(); break;
                case 1189: d.pcrBandaMorta = (double)visPar[idx].getval(); break;
                case 1190: d.pcrTempoRetrySMS = (int)(long)visPar[idx].getval(); break;
                case 1191: d.pcrMaxNumSMSGiorno = (int)(long)visPar[idx].getval(); break;
                case 1192: d.pcrIndirizzoRTURegol = (int)(long)visPar[idx].getval(); break;
                case 1193: d.pcrRitardoFuoriSoglia = (int)(long)visPar[idx].getval(); break;
                case 1194: d.pcrNumTelRegol = visPar[idx].getval().ToString(); break;

                case 1195: d.PS_FC_UP = (int)(long)visPar[idx].getval(); break;
                case 1196: d.PS_FC_DOWN = (int)(long)visPar[idx].getval(); break;

                case 1197: d.Fascia1Feriale = (string)visPar[idx].getval(); break;
                case 1198: d.Fascia2Feriale = (string)visPar[idx].getval(); break;
                case 1199: d.Fascia3Feriale = (string)visPar[idx].getval(); break;
                case 1200: d.Fascia4Feriale = (string)visPar[idx].getval(); break;
                case 1201: d.Fascia5Feriale = (string)visPar[idx].getval(); break;
                case 1202: d.Fascia6Feriale = (string)visPar[idx].getval(); break;
                case 1203: d.Fascia7Feriale = (string)visPar[idx].getval(); break;
                case 1204: d.Fascia8Feriale = (string)visPar[idx].getval(); break;
                case 1205: d.Fascia9Feriale = (string)visPar[idx].getval(); break;
                case 1206: d.Fascia10Feriale = (string)visPar[idx].getval(); break;
                case 1207: d.Fascia11Feriale = (string)visPar[idx].getval(); break;
                case 1208: d.Fascia12Feriale = (string)visPar[idx].getval(); break;
                case 1209: d.Fascia13Feriale = (string)visPar[idx].getval(); break;
                case 1210: d.Fascia14Feriale = (string)visPar[idx].getval(); break;
                case 1211: break; //not requested
                case 1212: d.Fascia15Feriale = (string)visPar[idx].getval(); break;
                case 1213: d.Fascia16Feriale = (string)visPar[idx].getval(); break;
                case 1214: d.Fascia17Feriale = (string)visPar[idx].getval(); break;
                case 1215: d.Fascia18Feriale = (string)visPar[idx].getval(); break;
                case 1216: d.Fascia19Feriale = (string)visPar[idx].getval(); break;
                case 1217: d.Fascia20Feriale = (string)visPar[idx].getval(); break;

                case 1218: d.DurataRampa = (int)(long)visPar[idx].getval(); break;
                case 1219: d.flagsSPFasce = (int)(long)visPar[idx].getval(); break;
                case 1220: d.MorsettoSp_4_20 = (int)(long)visPar[idx].getval(); break;
                case 1221: d.DurataImpulsoMinimoPwSpin = (int)(long)visPar[idx].getval(); break;

                case 1222:
                case 1223:
                case 1224:
                case 1225:
                case 1226:
                case 1227:
                case 1228:
                case 1229: break; //not requested

                case 1230: d.PPL_Abil_min = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case 1231: d.PPL_Abil_max = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case 1232: d.PPL_Abill_pres = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case 1233: d.PPL_Abill_temp = (bool)visPar[idx].getval() != false ? 1 : 0; break;
                case 1234: d.PPL_Freq = (int)(long)visPar[idx].getval(); break;
                case 1235: d.PPL_min = (double)visPar[idx].getval(); break;
                case 1236: d.PPL_max = (double)visPar[idx].getval(); break;
                case 1237: d.PPL_temp_run = (double)visPar[idx].getval(); break;
                case 1238: d.PPL_temp_spec = (double)visPar[idx].getval(); break;

                case 1239: case 1240: case 1241: case 1242: case 1243: case 1244: case 1245: case 1246: case 1247: case 1248: case 1249:
                case 1250: case 1251: case 1252: case 1253: case 1254: case 1255: case 1256: case 1257: case 1258: case 1259:
                case 1260: 
                case 1261: 
                case 1262: 
                case 1263: 
                case 1264: 
                case 1265:
                case 1266:
                case 1267:
                case 1268: 
                case 1269: 
                case 1270: 
                case 1271:
                case 1272:
                case 1273:
                case 1274:
                case 1275: 
                case 1276: 
                case 1277: 
                case 1278: 
                case 1279: 
                case 1280: 
                case 1281: 
                case 1282:
                case 1283:
                case 1284: 
                case 1285:
                case 1286:
                case 1287: 
                case 1288: 
                case 1289: 
                case 1290: 
                case 1291:
                case 1292:
                case 1293: break; //not requested

                case 1294: d.enableEVC = (bool)visPar[idx].getval(); break;

                case 1295: d.GLogPlus_OffsetPressione_1 = (double)visPar[idx].getval(); break;
                case 1296: d.GLogPlus_OffsetPressione_2 = (double)visPar[idx].getval(); break;
                case 1297: d.GLogPlus_OffsetPressione_3 = (double)visPar[idx].getval(); break;
                case 1298: d.GLogPlus_OffsetTemperatura_1 = (double)visPar[idx].getval(); break;
                case 1299: d.GLogPlus_OffsetTemperatura_2 = (double)visPar[idx].getval(); break;

                case 1300:
                    d.tmp_settingChanged = (int)(long)visPar[idx].getval();
                    d.tmp_Chk_Radio_PCR_per_CL = d.tmp_settingChanged != 0;
                    break;

                case 1301: 
                case 1302:
                case 1303: 
                case 1304: 
                case 1305: 
                case 1306:
                case 1307: 
                case 1308:
                case 1309: break; //not requested

                case 1310: d.pcrSL_DeltaAltezza = (double)visPar[idx].getval(); break;
                case 1311: d.pcrSL_DeltaPMin = (double)visPar[idx].getval(); break;
                case 1312: d.pcrSL_DeltaPMax = (double)visPar[idx].getval(); break;
                case 1313: d.pcrSL_NumHourFromLastTableUpdate = (int)(long)visPar[idx].getval(); break;
                case 1314: d.pcrSL_Adaptive_Max_Flow_Reg = (double)visPar[idx].getval(); break;
                case 1315: d.pcrSL_Day_SP_PPCR = (double)visPar[idx].getval(); break;
                case 1316: d.pcrSL_Night_SP_PPCR = (double)visPar[idx].getval(); break;
                case 1317: d.pcrSL_Day_Hour_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case 1318: d.pcrSL_Day_Min_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case 1319: d.pcrSL_Night_Hour_SP_PPCR = (int)(long)visPar[idx].getval(); break;
                case 1320: d.pcrSL_Night_Min_SP_PPCR = (int)(long)visPar[idx].getval(); break;

                case 1321:
                case 1322:
                case 1323:
                case 1324:
                case 1325:
                case 1326:
                case 1327:
                case 1328:
                case 1329:
                case 1330:
                case 1331:
                case 1332:
                case 1333:
                case 1334:
                case 1335:
                case 1336:
                case 1337:
                case 1338:
                case 1339:
                case 1340:
                case 1341:
                case 1342: case 1343: case 1344: case 1345: case 1346: case 1347: case 1348:
                case 1349: break; //not requested

                case 1350: if ((bool)visPar[idx].getval()) d.incCall_bitmaskAbilChiamata = (d.incCall_bitmaskAbilChiamata & 0xFFFFFE) + 1; else d.incCall_bitmaskAbilChiamata = d.incCall_bitmaskAbilChiamata & 0xFFFFFE; break;
                case 1351: d.incCall_TCPPort = (int)(long)visPar[idx].getval(); break;
                case 1352: d.incCall_REM_ModbusAddr = (int)(long)visPar[idx].getval(); break;
                case 1353: d.incCall_RemPswBuff = (string)visPar[idx].getval(); break;
                case 1354: d.incCall_RemHistNumToRead = (int)(long)visPar[idx].getval(); break;
                case 1355: case 1358: case 1361: case 1364: case 1367:
                    tmpInd = (idx - 1355) / 3;
                    d.incCall_AccOra[tmpInd] = (int)(long)visPar[idx].getval();
                    break;
                case 1356: case 1359: case 1362: case 1365: case 1368:
                    tmpInd = (idx - 1356) / 3;
                    d.incCall_AccMin[tmpInd] = (int)(long)visPar[idx].getval();
                    break;
                case 1357: case 1360: case 1363: case 1366: case 1369:
                    tmpInd = (idx - 1357) / 3;
                    d.incCall_AccDurata[tmpInd] = (int)(long)visPar[idx].getval();
                    break;

                case 1370:
                case 1371:
                case 1372:
                case 1373:
                case 1374:
                case 1375:
                case 1376:
                case 1377:
                case 1378:
                case 1379:
                case 1380: break; //not requested

                case 1381: if ((bool)visPar[idx].getval()) d.incCall_bitmaskAbilChiamata = (d.incCall_bitmaskAbilChiamata & 0xFFFFFD) + 2; else d.incCall_bitmaskAbilChiamata = d.incCall_bitmaskAbilChiamata & 0xFFFFFD; break;
                case 1382: d.Sec_ON_PCR_CL = (int)(long)visPar[idx].getval(); break;
                case 1383: d.Sec_OFF_PCR_CL = (int)(long)visPar[idx].getval(); break;

                case 1384: 
                case 1385: 
                case 1386: 
                case 1387: 
                case 1388: 
                case 1389: 
                case 1390: 
                case 1391: 
                case 1392: 
                case 1393: 
                case 1394: 
                case 1395: 
                case 1396: 
                case 1397:
                case 1398:
                case 1399: break;

                // LoRa
                case 1400: d.lora_enable = (bool)visPar[idx].getval(); break;
                case 1401: d.lora_DEVICE_ADDR = (string)visPar[idx].getval(); break;
                case 1402: d.lora_AppKey = (string)visPar[idx].getval(); break;
                case 1403: d.lora_NwkSKey = (string)visPar[idx].getval(); break;
                case 1404: d.lora_AppSKey = (string)visPar[idx].getval(); break;
                case 1405: d.lora_AppEUI = (string)visPar[idx].getval(); break;
                case 1406: d.lora_DevEUI = (string)visPar[idx].getval(); break;
                case 1407: d.lora_Frequenza_tx = (int)(long)visPar[idx].getval(); break;
                case 1408: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFE) | ((bool)visPar[idx].getval() != false ? (1 << 0) : 0); break;
                case 1409: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFD) | ((bool)visPar[idx].getval() ? (1 << 1) : 0); break;
                case 1410: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFFB) | ((bool)visPar[idx].getval() ? (1 << 2) : 0); break;
                case 1411: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFF7) | ((bool)visPar[idx].getval() ? (1 << 3) : 0); break;
                case 1412: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFEF) | ((bool)visPar[idx].getval() ? (1 << 4) : 0); break;
                case 1413: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFDF) | ((bool)visPar[idx].getval() ? (1 << 5) : 0); break;
                case 1414: d.lora_Flags_Registro_Conf = (d.lora_Flags_Registro_Conf & 0xFFBF) | ((bool)visPar[idx].getval() ? (1 << 6) : 0); break;
                case 1430: d.lora_uplinkformat = (cRtuGenXml.LoraUplinkFormat)(int)(long)visPar[idx].getval(); break;
                case 1435: d.lora_downlinkfunction = (cRtuGenXml.DownlinkFunction)(int)(long)visPar[idx].getval(); break;
                case 1436: d.lora_downlink_params = (string)visPar[idx].getval(); break;

                // STRAMAZZO
                case 1450: d.stram_tipoFormula = (int)(long)visPar[idx].getval(); break;
                case 1451: d.stram_par1 = (double)visPar[idx].getval(); break;
                case 1452: d.stram_mmAltezzaStramazzo = (double)visPar[idx].getval(); break;
                case 1453: d.stram_mmPrimovalorestramazzo = (double)visPar[idx].getval(); break;
                case 1454: d.stram_deltaTraVariazioni = (double)visPar[idx].getval(); break;
                case 1455: d.stram_numeroValori = (int)(long)visPar[idx].getval(); break;
                case 1456: d.stram_tabella = (string)visPar[idx].getval(); break;
                case 1457: d.stram_morsttoWave = (int)(long)visPar[idx].getval(); break;

                case 1490: break; //not requested

                case 1500: d.GLogPlus_PressioneAtmosferica = (double)visPar[idx].getval(); break;

                case 1550: d.exp_AQL_FreqAcc_SA8345 = (int)(long)visPar[idx].getval(); break;
                case 1551:
                    if (d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                        d.stabilizzazione = (int)(long)visPar[idx].getval();
                    else
                        d.exp_AQL_TStab_SA8345 = (int)(long)visPar[idx].getval();
                    break;
                case 1552: d.exp_AQL_FreqAcc_Torbidit = (int)(long)visPar[idx].getval(); break;
                case 1553: d.exp_AQL_TStab_Torbidit = (int)(long)visPar[idx].getval(); break;

                case 1554:
                case 1555: break; //not requested

                case 1556: d.exp_ultasonico_tipoFiltro = (int)(long)visPar[idx].getval(); break;
                case 1557: d.exp_ultasonico_FattoreFiltro = (double)visPar[idx].getval(); break;
                case 1558: d.Flags_AWLog = (int)(long)visPar[idx].getval(); break;
                case 1559: if ((bool)visPar[idx].getval()) d.Flags_AWLog = d.Flags_AWLog | 1; else d.Flags_AWLog = d.Flags_AWLog & ~1; break;

                // NB-IoT
                case 1560: d.NB_IOT_enable = (bool)visPar[idx].getval(); break;
                case 1561: d.NB_IOT_Flags_Registro_Conf = (int)(long)visPar[idx].getval(); break;
                case 1562: d.NB_IOT_SERVER = (string)visPar[idx].getval(); break;
                case 1563: d.NB_IOT_port = (int)(long)visPar[idx].getval(); break;
                case 1564: d.NB_IOT_publishTopic = (string)visPar[idx].getval(); break;
                case 1565: d.NB_IOT_subscribeTopic = (string)visPar[idx].getval(); break;
                case 1566: d.NB_IOT_Frequenza_tx = (int)(long)visPar[idx].getval(); break;
                case 1567: d.NB_IOT_Username = (string)visPar[idx].getval(); break;
                case 1568: d.NB_IOT_QosPublish = (int)(long)visPar[idx].getval(); break;
                case 1569: d.NB_IOT_uplinkformat = (cRtuGenXml.LoraUplinkFormat)(int)(long)visPar[idx].getval(); break;
                case 1570: d.NB_IOT_downlinkfunction = (cRtuGenXml.DownlinkFunction)(int)(long)visPar[idx].getval(); break;
                case 1571: d.NB_IOT_tagRTU_Activity = (string)visPar[idx].getval(); break;

                // NTP
                case 1572: d.sNTP1 = ((string)visPar[idx].getval()).Trim(); break;
                case 1573: d.sNTP2 = ((string)visPar[idx].getval()).Trim(); break;
                case 1574: d.sNTP3 = ((string)visPar[idx].getval()).Trim(); break;
                case 1575: d.sNTP4 = ((string)visPar[idx].getval()).Trim(); break;
                case 1576: d.sNTP5 = ((string)visPar[idx].getval()).Trim(); break;

                case 1577: case 1578: case 1579: case 1580: case 1581: case 1582: case 1583: case 1584:
                case 1585: case 1586: case 1587: case 1588: case 1589: case 1590: case 1591: case 1592:
                case 1593: break; //not requested

                case 1594: d.MQTT_password = (string)visPar[idx].getval(); break;
                case 1595: d.MQTT_auth = (bool)visPar[idx].getval(); break;
                case 1596: d.useTLS = (bool)visPar[idx].getval(); break;
                case 1597: d.CAServerPath = (string)visPar[idx].getval(); break;
                case 1598: d.ClientCertPath = (string)visPar[idx].getval(); break;
                case 1599: d.PrivateKeyPath = (string)visPar[idx].getval(); break;
                case 1600: d.CodificaComunicazione = (long)visPar[idx].getval(); break;
                case 1601: d.AlimentazioneEspansione = (int)(long)visPar[idx].getval(); break;

                case 1602: d.Fascia1Festiva = (string)visPar[idx].getval(); break;
                case 1603: d.Fascia2Festiva = (string)visPar[idx].getval(); break;
                case 1604: d.Fascia3Festiva = (string)visPar[idx].getval(); break;
                case 1605: d.Fascia4Festiva = (string)visPar[idx].getval(); break;
                case 1606: d.Fascia5Festiva = (string)visPar[idx].getval(); break;
                case 1607: d.Fascia6Festiva = (string)visPar[idx].getval(); break;
                case 1608: d.Fascia7Festiva = (string)visPar[idx].getval(); break;
                case 1609: d.Fascia8Festiva = (string)visPar[idx].getval(); break;
                case 1610: d.Fascia9Festiva = (string)visPar[idx].getval(); break;
                case 1611: d.Fascia10Festiva = (string)visPar[idx].getval(); break;
                case 1612: d.Fascia11Festiva = (string)visPar[idx].getval(); break;
                case 1613: d.Fascia12Festiva = (string)visPar[idx].getval(); break;
                case 1614: d.Fascia13Festiva = (string)visPar[idx].getval(); break;
                case 1615: d.Fascia14Festiva = (string)visPar[idx].getval(); break;
                case 1616: d.Fascia15Festiva = (string)visPar[idx].getval(); break;
                case 1617: d.Fascia16Festiva = (string)visPar[idx].getval(); break;
                case 1618: d.Fascia17Festiva = (string)visPar[idx].getval(); break;
                case 1619: d.Fascia18Festiva = (string)visPar[idx].getval(); break;
                case 1620: d.Fascia19Festiva = (string)visPar[idx].getval(); break;
                case 1621: d.Fascia20Festiva = (string)visPar[idx].getval(); break;
            }
        }
    }
}
