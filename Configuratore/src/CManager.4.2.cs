/*
 * Extends the nested Device class with helpers that sort a device into families by commercial id
 * or hardware version, a deep copy, a header-only copy constructor, and database access for
 * versions, event logs and variables. getAllFromDB drives a full load: it picks a mapper set by
 * hardware, reads variables, alarm actions, communications, external networks and blocks into the
 * device's collections, then writes a CARICATA log row. clearForRead gives those collections fresh
 * empty instances, and the copy constructor calls it so a copied header starts with nothing read.
 * Logs are written through insert_Device_Log and read back, joined with the device tag, by
 * getList_Evnt_log.
 */
namespace Configuratore
{
	#region using directives

	using Configuratore.Properties;
	using System;
	using System.Collections.Generic;
	using System.Linq.Expressions;

	#endregion

	public partial class CManager {
		#region classes

		public partial class Device
		{
		//------------------------------------------------------------------------------
		// Funzioni di supporto
		//------------------------------------------------------------------------------
			#region static methods

			public static bool isCommercialAcqua(Device_Tipo.idCommerciale id) {
				// Only the listed commercial ids count as Acqua devices; any other id reaches
				// default and returns false.
				switch (id) {
					case Device_Tipo.idCommerciale.AQL_MONITOR:
					case Device_Tipo.idCommerciale.AQL_T:
					case Device_Tipo.idCommerciale.AQL_SMART:
					case Device_Tipo.idCommerciale.AQL_MASTER:
          case Device_Tipo.idCommerciale.AQUALOG_CNT_DEMO:
          case Device_Tipo.idCommerciale.AQUALOG_PIQ2O:
          case Device_Tipo.idCommerciale.TL_GATEWAY:
          case Device_Tipo.idCommerciale.AQUALOG_MON_CNT  :
          case Device_Tipo.idCommerciale.AQUALOG_T_CNT    :
					case Device_Tipo.idCommerciale.AQL_DISCOVERY:
						return true;
					default:
						return false;
				}
			}
			/// <summary>
			/// Only the listed commercial ids count as Gas devices; any other id, including the
			/// Acqua ones above, returns false.
			/// </summary>
			public static bool isCommercialGas(Device_Tipo.idCommerciale id) {
				switch (id) {
					case Device_Tipo.idCommerciale.G_LOG:
					case Device_Tipo.idCommerciale.G_LOG_PLUS:
					case Device_Tipo.idCommerciale.G_SMART:
					case Device_Tipo.idCommerciale.G_MASTER:
          case Device_Tipo.idCommerciale.TANKLOG:
          case Device_Tipo.idCommerciale.PP_GAS:
          case Device_Tipo.idCommerciale.GENIUS3:
						return true;
					default:
						return false;
				}
			}

			/// <summary>
			/// Instance forms of the two checks apply the static lists to this device's
			/// nTipoDevice.
			/// </summary>
			public bool isCommercialAcqua() {
				return isCommercialAcqua(this.nTipoDevice);
			}
			public bool isCommercialGas() {
				return isCommercialGas(this.nTipoDevice);
			}

			/// <summary>
			/// Funzione di Formazione rispetto al tipo hwv
			/// </summary>
			/// <returns></returns>
			public bool isAqlLike()
			{return isAqlLike(this.hwv);}

	public bool isDevisuLike()
	{
		// Delegates to the static overload below using this device's commercial id.
		return isDevisuLike(this.nTipoDevice);
	}
			public static bool isDevisuLike(Device_Tipo.idCommerciale nTipoDevice)
			{
				// DEVISU, DEVISU_URM and DEVISU_REPLICA all return true; the replica case has its
				// own branch but gives the same result.
				switch (nTipoDevice)
				{
					case Device_Tipo.idCommerciale.DEVISU:
        case Device_Tipo.idCommerciale.DEVISU_URM:
						return true;
					case Device_Tipo.idCommerciale.DEVISU_REPLICA:
						return true;
					default:
						return false;
				}
			}
			public static bool isSBLike(HWV hwV)
			{
				// True for exactly the three SB hardware versions; in getAllFromDB this test runs
				// before isAqlLike, so an SB device never gets the Aqualog mapper initialization.
				return hwV == HWV.SB1 || hwV == HWV.SB2 || hwV == HWV.SB3;
			}
			public bool isSBLike()
			{return isSBLike(this.hwv);}
			/// <summary>
			/// NOME COMPLETO VARIABILE su Database
			/// </summary>
			/// <returns></returns>
			public static string getStringIdDBDevice()
			{
				// The Device instance exists only so the lambda has a member to point at; the name
				// is taken from the expression naming nID instead of being typed as text.
				CManager.Device dd = new CManager.Device();
				return CManager.MemberInfoGetting.GetMemberName<int>(()=>dd.nID);
			}
			/// <summary>
			/// NOME COMPLETO VARIABILE su Database
			/// </summary>
			/// <returns></returns>
			public static string getStringTagDevice()
			{
				// Same pattern as getStringIdDBDevice, applied to the tag member with a string
				// type argument.
				CManager.Device dd = new CManager.Device();
				return MemberInfoGetting.GetMemberName<string>(()=>dd.tag);
			}


			#endregion

			/// <summary>
			/// Starts at 2 on every new Device; clone copies the current value across.
			/// </summary>
			public double PCdSPMin = 2d;

			/// <summary>
			/// Funzione di Riutilizzo struttura
			/// </summary>
			/// <returns></returns>
			public Configuratore.CManager.Device clone()
			{
				// Builds a separate Device: value fields are assigned directly, while lists and
				// other objects are rebuilt from clones so the copy can be edited without changing
				// the source.
				CManager.Device dev = new CManager.Device();

				dev.nID = this.nID;
				dev.hwv = this.hwv;
				dev.expBitMask = this.expBitMask;
				dev.nTipoDevice = this.nTipoDevice;
				dev.nAREA3 = this.nAREA3;

				dev.nIdRtuAddr = this.nIdRtuAddr;
				dev.dtDatora = this.dtDatora;
				dev.pinSim = this.pinSim;
				dev.sUbicazione = this.sUbicazione;
				dev.sDescrizione= this.sDescrizione;
				// The copy gets its own variable list via CListVar.clone; the external networks
				// below are cloned against this source's list.
				dev.arrVar = this.arrVar.clone();

				dev.nPolling_Time_Alm = this.nPolling_Time_Alm;
				// Alarm actions start empty and are refilled below, so the copy can hold fewer
				// actions than the source.
				dev.azioniAlm = new List<Azioni_Allarme>();

				dev.userSerialNumber = this.userSerialNumber;
				dev.userAttrEtichetta1 = this.userAttrEtichetta1;
				dev.userAttrValore1 = this.userAttrValore1;
				dev.userAttrEtichetta2 = this.userAttrEtichetta2;
				dev.userAttrValore2 = this.userAttrValore2;

				dev.dtInstallazione = this.dtInstallazione;
				dev.dtConfCentro    = this.dtConfCentro;

				dev.psLocalita = this.psLocalita;
				dev.psProvincia = this.psProvincia;
				dev.psVia = this.psVia;
				dev.psCAP = this.psCAP;
				dev.psNote = this.psNote;

				// A null source list leaves the copy with an empty list; null entries and actions
				// whose tipo is NONE are skipped, so three actions with one NONE yield two clones.
				if(this.azioniAlm != null)
					for(int i = 0 ; i < this.azioniAlm.Count ; i++)
					{
						if(this.azioniAlm[i] != null &&
							 this.azioniAlm[i].tipo != CManager.Azioni_Allarme.Tipo.NONE )
						dev.azioniAlm.Add(this.azioniAlm[i].clone());
					}
				// Communications follow the same rule: the list is always created, null entries
				// are dropped and every other entry is cloned.
				dev.pcolComunicazioni = new List<CComunicazione>();

				if(this.pcolComunicazioni != null)
				for(int i = 0 ; i < this.pcolComunicazioni.Count ; i++)
				{
					if(this.pcolComunicazioni[i] != null)
						dev.pcolComunicazioni.Add(this.pcolComunicazioni[i].clone());
				}

				dev.pcolRetiExt = new List<CExtDevice.CReteExt>();

				if(this.pcolRetiExt != null)
				for(int i = 0 ; i < this.pcolRetiExt.Count ; i++)
				{
					// Each external network is cloned with the source device's arrVar and false as
					// arguments.
					if(this.pcolRetiExt[i] != null)
						dev.pcolRetiExt.Add(this.pcolRetiExt[i].clone(this.arrVar , false));
				}
				// Blocks are cloned with clone(false); null entries are skipped.
				dev.blocks = new List<CBlocks.cBlock>();
				if (this.blocks != null)
					for (int i = 0; i < this.blocks.Count; i++)
					{
						if (this.blocks[i] != null)
							dev.blocks.Add(this.blocks[i].clone(false));
					}
				dev.password1 = this.password1;
				dev.password2 = this.password2;
				dev.password3 = this.password3;
				dev.passwordCentripeta = this.passwordCentripeta;
				dev.version = this.version;
				dev.bVisOraLegale = this.bVisOraLegale;
				dev.tag = this.tag;
				dev.fAltitudine = this.fAltitudine;
				// Unlike the lists above, aquaComm, tLogparam, arrVar and the arrays copied with
				// Array.Clone are not null-checked, so clone expects them set; a null there throws
				// NullReferenceException.
				dev.aquaComm = this.aquaComm.clone();
				dev.oraInizioGiorno = this.oraInizioGiorno;
				dev.oraFineGiorno = this.oraFineGiorno;
				dev.minutoInizioGiorno = this.minutoInizioGiorno;
				dev.minutoFineGiorno = this.minutoFineGiorno;
				dev.bhistFascia = this.bhistFascia;
				dev.bDOfascia = this.bDOfascia;
				dev.psIPaddr = this.psIPaddr;
				dev.psNumTelefono = this.psNumTelefono;
				dev.pbHistUSB = this.pbHistUSB;
				dev.pnCom2 = this.pnCom2;
				dev.pnCom3 = this.pnCom3;
				dev.pnCom4 = this.pnCom4;
				dev.pnserialDisplay = this.pnserialDisplay;
				dev.pbDHCP = this.pbDHCP;
				dev.pbSMask = this.pbSMask;
				dev.psSMask = this.psSMask;
				dev.pbDGW = this.pbDGW;
				dev.psDGW = this.psDGW;
				dev.pbDNS1 = this.pbDNS1;
				dev.psDNS1 = this.psDNS1;
				dev.pbDNS2 = this.pbDNS2;
				dev.psDNS2 = this.psDNS2;
				dev.pbPublic = this.pbPublic;
				dev.psPublic = this.psPublic;
				dev.pbAlive = this.pbAlive;
				dev.psAlive = this.psAlive;
				dev.psAlive2 = this.psAlive2;
				dev.pnAlive = this.pnAlive;
				dev.pnAliveDO = this.pnAliveDO;
				dev.pnAliveDONC = this.pnAliveDONC;
				dev.pbAlivedDns = this.pbAlivedDns;
				dev.psAlivedDns = this.psAlivedDns;
				dev.pbAliveDay = this.pbAliveDay;
				dev.pnAliveHour = this.pnAliveHour;
				dev.pnAliveMinute = this.pnAliveMinute;
				dev.pfLat = this.pfLat;
				dev.pfLong = this.pfLong;
				// Array.Clone gives the copy its own array of the same length; with bool and int
				// elements changing one array leaves the other unchanged.
				dev.pbFWALL  = (bool[])this.pbFWALL.Clone();
				dev.pnFwallUser = (int[])this.pnFwallUser.Clone();
				dev.sIpSecondary = this.sIpSecondary;
				dev.sSubnetSecondary = this.sSubnetSecondary;

				dev.nFusoOrarioLoc = this.nFusoOrarioLoc;
				dev.nFusoOrarioCentro = this.nFusoOrarioCentro;

				dev.pbVPN = this.pbVPN;
				dev.pbVPNServer = this.pbVPNServer;
				dev.psVPNServer = this.psVPNServer;
				dev.psVPNIP = this.psVPNIP;
				dev.pnVPNKeepAlive = this.pnVPNKeepAlive;
				dev.pnVPN = this.pnVPN;
				dev.pbVPNcerDup = this.pbVPNcerDup;
				dev.pbVPNServerSlave1 = this.pbVPNServerSlave1;
				dev.psVPNIpServerSlave1 = this.psVPNIpServerSlave1;
				dev.pnVPNPortSlave1 = this.pnVPNPortSlave1;
				dev.pbVPNServerSlave2 = this.pbVPNServerSlave2;
				dev.psVPNIpServerSlave2 = this.psVPNIpServerSlave2;
				dev.pnVPNPortSlave2 = this.pnVPNPortSlave2;

				// The APN array is copied the same way; strings are immutable, so sharing the
				// elements is harmless.
				dev.psAPN = (string[])this.psAPN.Clone();
				dev.pbAPNPrivato = this.pbAPNPrivato;
				dev.psEmailUser = this.psEmailUser;
				dev.psEmailPassword = this.psEmailPassword;

				dev.pbDhcpServerEth0 = this.pbDhcpServerEth0;
				dev.pnRangeLDhcpEth0 = this.pnRangeLDhcpEth0;
				dev.pnRangeHDhcpEth0 = this.pnRangeHDhcpEth0;
				dev.pbVPNipFrmSrvr = this.pbVPNipFrmSrvr;
				dev.pbVPNAES256 = this.pbVPNAES256;
				dev.pbVPNHMACFirewall = this.pbVPNHMACFirewall;
				dev.pbVPNtun = this.pbVPNtun;
				dev.pbEth1Enable = this.pbEth1Enable;
				dev.pbEth1Dhcp = pbEth1Dhcp;
				dev.psEth1IP = this.psEth1IP;
				dev.psEth1sMask = this.psEth1sMask;
				dev.pbEth1sMask = this.pbEth1sMask;
				dev.psEth1DGW = this.psEth1DGW;
				dev.pbEth1DGW = this.pbEth1DGW;
				dev.pbDhcpServerEth1 = this.pbDhcpServerEth1;
				dev.pnRangeLDhcpEth1 = this.pnRangeLDhcpEth1;
				dev.pnRangeHDhcpEth1 = this.pnRangeHDhcpEth1;
				dev.pbEth2Enable = this.pbEth2Enable;
				dev.pbEth2Dhcp = this.pbEth2Dhcp;
				dev.psEth2IP = this.psEth2IP;
				dev.psEth2sMask = this.psEth2sMask;
				dev.pbEth2sMask = this.pbEth2sMask;
				dev.psEth2DGW = this.psEth2DGW;
				dev.pbEth2DGW = this.pbEth2DGW;
				dev.pbDhcpServerEth2 = this.pbDhcpServerEth2;
				dev.pnRangeLDhcpEth2 = this.pnRangeLDhcpEth2;
				dev.pnRangeHDhcpEth2 = this.pnRangeHDhcpEth2;

				dev.enwifi = this.enwifi;
				dev.ipwifi = this.ipwifi;
				dev.dhcpwifi = this.dhcpwifi;
				dev.sub_maskwifi = this.sub_maskwifi;
				dev.ssid = this.ssid;
				dev.secure = this.secure;
				dev.passphr = this.passphr;
				dev.APmac = this.APmac;
				dev.bAPWiFi = this.bAPWiFi;
				dev.pbDhcpServerWiFi = this.pbDhcpServerWiFi ;
				dev.pnRangeLDhcpWiFi = this.pnRangeLDhcpWiFi ;
				dev.pnRangeHDhcpWiFi = this.pnRangeHDhcpWiFi	 ;

				dev.CO2 = this.CO2;
				dev.PCS = this.PCS;
				dev.DREL = this.DREL;
				dev.H2 = this.H2;
				dev.Tcb = this.Tcb;
				dev.Tpcs = this.Tpcs;
				dev.Tb = this.Tb;
				dev.Tmin = this.Tmin;
				dev.Tmax = this.Tmax;
				dev.Tfix = this.Tfix;
				dev.Pb = this.Pb;
				dev.Pmin = this.Pmin;
				dev.Pmax = this.Pmax;
				dev.Pfix = this.Pfix;
				dev.Z_Zbfix = this.Z_Zbfix;
				dev.N2 = this.N2;
				dev.PCfunzione = this.PCfunzione;
				dev.PCdKP = this.PCdKP;
				dev.PCdKI = this.PCdKI;
				dev.PCdKD = this.PCdKD;
				dev.PCdBMMin = this.PCdBMMin;
				dev.PCdBMMax = this.PCdBMMax;
				dev.PCdMaxValU = this.PCdMaxValU;
				dev.PCdMaxValIA = this.PCdMaxValIA;
				dev.PCdSPMin = this.PCdSPMin;
				dev.PCdSPMax = this.PCdSPMax;
				dev.PCdIP = this.PCdIP;
				dev.PCdIPmVsPv = this.PCdIPmVsPv;
				dev.PCiRefresh = this.PCiRefresh;
				dev.PCiURMan = this.PCiURMan;
				dev.PCiNCycON = this.PCiNCycON;
				dev.PCiNCycOFF = this.PCiNCycOFF;
				dev.PCdbyMorsPm = this.PCdbyMorsPm;
				dev.PCdbyMorsPv = this.PCdbyMorsPv;
				dev.PCdbyMorsP = this.PCdbyMorsP;
				dev.SetPointDefault = this.SetPointDefault;

				dev.SP1 = this.SP1;
				dev.Q1 = this.Q1;
				dev.SP2 = this.SP2;
				dev.Q2 = this.Q2;
				dev.SP3 = this.SP3;
				dev.Q3 = this.Q3;
				dev.SP4 = this.SP4;
				dev.Q4 = this.Q4;
				dev.SP5 = this.SP5;
				dev.Q5 = this.Q5;
				dev.SP6 = this.SP6;
				dev.Q6 = this.Q6;
				dev.SP7 = this.SP7;
				dev.Q7 = this.Q7;
				dev.SP8 = this.SP8;
				dev.Q8 = this.Q8;
				dev.SP9 = this.SP9;
				dev.Q9 = this.Q9;
				dev.SP10 = this.SP10;
				dev.Q10 = this.Q10;
				dev.SPF1 = this.SPF1;
				dev.SPF2 = this.SPF2;
				dev.SPF3 = this.SPF3;
				dev.SPF4 =  this.SPF4;

				dev.pcrMaxPortata = this.pcrMaxPortata ;
				dev.pcrPercErrUp = this.pcrPercErrUp ;
				dev.pcrPercErrDown = this.pcrPercErrDown ;
				dev.pcrPeriferica = this.pcrPeriferica ;
				dev.pcrSPgiorno = this.pcrSPgiorno ;
				dev.pcrSPnotte = this.pcrSPnotte ;
				dev.pcrOraBeginGiorno = this.pcrOraBeginGiorno;
				dev.pcrMinutiBeginGiorno = this.pcrMinutiBeginGiorno;
				dev.pcrOraEndGiorno = this.pcrOraEndGiorno;
				dev.pcrMinutiEndGiorno = this.pcrMinutiEndGiorno;
				dev.pcrBandaMorta  = this.pcrBandaMorta;
				dev.pcrTempoRetrySMS = this.pcrTempoRetrySMS ;
				dev.pcrMaxNumSMSGiorno = this.pcrMaxNumSMSGiorno ;
				dev.pcrIndirizzoRTURegol = this.pcrIndirizzoRTURegol ;
				dev.pcrRitardoFuoriSoglia = this.pcrRitardoFuoriSoglia ;
				dev.pcrNumTelRegol = this.pcrNumTelRegol ;

				dev.tLogparam = this.tLogparam.clone();

				// Writes into the copy's own ddns arrays instead of replacing them, so those
				// arrays must already exist after new Device() with at least two slots; only
				// indexes 0 and 1 are copied.
				for(int i = 0 ; i < 2 ; i++)
				{
					dev.ddns_service [i] = this.ddns_service [i] ;
					dev.ddns_user [i] = this.ddns_user [i] ;
					dev.ddns_pass [i] = this.ddns_pass [i] ;
					dev.ddns_host [i] = this.ddns_host [i] ;
					dev.ddns_custom [ i ] = this.ddns_custom [ i ] ;
				}
				dev.enableRemoteDisplay = this.enableRemoteDisplay;
				dev.ipRemoteDisplay = this.ipRemoteDisplay;
				dev.portRemoteDisplay = this.portRemoteDisplay;


				// These NTP fields are read without this but refer to the same instance members.
				dev.bNTP = bNTP ;
				dev.sNTP1 = sNTP1 ;
				dev.sNTP2 = sNTP2 ;
				dev.sNTP3 = sNTP3 ;
				dev.sNTP4 = sNTP4 ;
				dev.sNTP5 = sNTP5 ;

				return dev;
			}

			/// <summary>
			/// Funzione di Copia di un valore su questo oggetto
			/// </summary>
			/// <param name="source"></param>
			public Device(CManager.Device source) {
				// Copies only the identity, hardware, description, user attribute, date and
				// address fields; every other field keeps the value it gets when a Device is
				// constructed.
				this.nID = source.nID;
				this.nTipoDevice = source.nTipoDevice;
				this.nAREA3 = source.nAREA3;

				this.sUbicazione = source.sUbicazione;
				this.sDescrizione = source.sDescrizione;
				this.sUbicazione = source.sUbicazione;

				this.userSerialNumber = source.userSerialNumber;
				this.userAttrEtichetta1 = source.userAttrEtichetta1;
				this.userAttrValore1 = source.userAttrValore1;
				this.userAttrEtichetta2 = source.userAttrEtichetta2;
				this.userAttrValore2 = source.userAttrValore2;
				this.fAltitudine = source.fAltitudine;
				this.pinSim = source.pinSim;
				this.version = source.version;

				this.hwv = source.hwv;
				this.expBitMask = source.expBitMask;

				this.dtInstallazione = source.dtInstallazione;
				this.dtConfCentro    = source.dtConfCentro;

				this.psLocalita = source.psLocalita;
				this.psProvincia = source.psProvincia;
				this.psVia = source.psVia;
				this.psCAP = source.psCAP;
				this.psNote = source.psNote;
				// Runs last so the collections and the timestamp are reset no matter what the
				// source held; the result has the source's header but no variables, actions,
				// communications, networks or blocks.
				this.clearForRead();
			}
			/// <summary>
			/// Funzione di azzeramento delle strutture per la lettura
			/// </summary>
			public void clearForRead()
			{
				// dtDatora becomes the current local time, and each collection gets a new empty
				// instance, so nothing stays shared with an earlier object.
				this.dtDatora = System.DateTime.Now;
				this.aquaComm = new CAquaComm();
				this.arrVar = new CListVar();
				this.azioniAlm = new List<Azioni_Allarme>();
				this.pcolComunicazioni = new List<CComunicazione>();
				this.pcolRetiExt = new List<CExtDevice.CReteExt>();
				this.pWebMenu = new cWebMenu();
				this.blocks = new List<CBlocks.cBlock>() ;
			}

			/// <summary>
			/// Funzione di scrittura della versione del device nel database
			/// </summary>
			public void updateVersionDB()
			{
				String strQuery = String.Empty;
				// Opens the connection only if it is not already open, then updates the row whose
				// ID_DEVICE equals nID; with nID 12 and version text v the filter reads
				// ID_DEVICE=12.
				if(!Program.m_clsDBManager.IsConnected())
					Program.m_clsDBManager.Connect();
				// The version is formatted through CWriter.String before it is joined into the SQL
				// text.
				strQuery += " update device set version = " + CSQLGlobalDataReader.CWriter.String(this.version) + " WHERE ";
				strQuery += " ID_DEVICE=" + this.nID.ToString();
				Program.m_clsDBManager.ExecuteNonQuery(strQuery);
			}
			/// <summary>
			/// Nuova funzione di inserimento logs sul database
			/// </summary>
			/// <param name="cod"></param>
			/// <param name="message"></param>
			public void insert_Device_Log(codiceLog cod , string message)
			{
				// Logs under this device's nID.
				insert_Device_Log(this.nID ,cod,message);
			}
			public static void insert_Device_Log(int idDev ,codiceLog cod , string message)
			{
				// Builds an INSERT ... SELECT with the device id, the numeric code, the current
				// local time and the message formatted by CWriter; any exception is swallowed, so
				// a failed log write never stops the caller.
				try
				{
					string strCommand = string.Empty;
					strCommand = "insert into [DEVICE_LOG] " +
						"([ID_DEVICE],[codicelog],[DATAORA],[LOGM] ) select "+
						idDev.ToString()+" ," +
						((int)cod).ToString() +" ," +
						CSQLGlobalDataReader.CWriter.DateTime(System.DateTime.Now ,false) +" ," +
						CSQLGlobalDataReader.CWriter.String(message)
						;
					Program.m_clsDBManager.ExecuteNonQuery(strCommand);
				}
				catch { }
			}
			/// <summary>
			/// Descrizione del codice di log
			/// </summary>
			/// <param name="cod"></param>
			/// <returns></returns>
			public static string codicelog_Tostring(codiceLog cod)
			{
				// Maps each log code to its localized resource text; a code not listed here
				// returns the literal "void".
				switch (cod)
				{
					case codiceLog.CREATO:
						return Resources.Creato_su_Database;
					case codiceLog.INVIATO:
						return Resources.Inviato_al_Device;
					case codiceLog.LETTO:
						return Resources.Letto_da_Device;
					case codiceLog.SALVATO:
						return Resources.Salvato_su_Database;
					case codiceLog.EXPORTCENTRO:
						return Resources.Esportato_su_centro;
					case codiceLog.CARICATA:
						return Resources.Caricata_da_Database;
					case codiceLog.LETTURAPARZIALE:
						return Resources.Iniziata_lettura_da_periferica;
					default:
						return "void";
				}
			}
			/// <summary>
			/// Funzione di lettura dei log dei device
			/// </summary>
			/// <param name="iddev"></param>
			/// <returns></returns>
			public static List<CManager.Device.Evnt_log> getList_Evnt_log(int iddev = -1)
			{
				// The default -1, and any id of 0 or less, returns logs for all devices; with
				// iddev 5 the clause "and d.id_device = 5" is appended.
				List<CManager.Device.Evnt_log> collOut = new List<CManager.Device.Evnt_log>();
				string strQuery = string.Empty;
				// The join with the device table supplies the tag and returns only log rows whose
				// device row still exists.
				strQuery += " SELECT l.*,d.tag FROM DEVICE_LOG as L,  device as d where d.id_device = l.id_device";
				if (iddev > 0)
				{
					strQuery += " and d.id_device = " + iddev.ToString();
				}
				// Newest entries come first; rows sharing a timestamp are ordered by device id.
				strQuery += " order by l.dataora desc, l.id_device  ";

				CSQLGlobalDataReader mDBReader = Program.m_clsDBManager.Query(strQuery);
				while (mDBReader.Read())
				{
					CManager.Device.Evnt_log tmpEvLog = new CManager.Device.Evnt_log();

					tmpEvLog.ID_DEVICE = (int)CSQLGlobalDataReader.CReader.Int32(mDBReader, "ID_DEVICE");
					tmpEvLog.TAG = CSQLGlobalDataReader.CReader.String(mDBReader, "TAG");
					tmpEvLog.codicelog = (CManager.Device.codiceLog) CSQLGlobalDataReader.CReader.Int32(mDBReader, "codicelog");
					// The Evnt_log's initial dataora is passed as the value to keep when the
					// column is null.
					tmpEvLog.dataora = CSQLGlobalDataReader.CReader.DateTimeForNull(mDBReader, "dataora" , tmpEvLog.dataora);
					tmpEvLog.LOGM = CSQLGlobalDataReader.CReader.String(mDBReader, "LOGM");
					collOut.Add(tmpEvLog);
				}
				// The reader is closed and disposed only after every row has been read into
				// collOut.
				mDBReader.Close();mDBReader.Dispose();
				return collOut;
			}
			/// <summary>
			/// Funzione di lettura di tutti i dati da database
			/// </summary>
			public void getAllFromDB()
			{
				// Chooses mapper initialization by hardware: SB first, otherwise Aqualog if
				// isAqlLike holds, otherwise neither runs.
				if(this.isSBLike())
					CMappatore.initSB();
				else if(this.isAqlLike())
					CMappatore.initAqualog();
				// Variables are read before alarm actions, and reduceToFisic then runs on the
				// filled arrVar using this device's hardware version.
				this.GetAllVariabile();
				this.readAZalm(-1);
				this.arrVar.reduceToFisic(this.hwv , false , true );
				// aquaComm is replaced through the out argument, so the previous object is not
				// reused.
				CManager.GetAquaCom(this.nID,out this.aquaComm, this);
				this.readComm(-1);
				this.readRetiExt(-1);
				// blocks is passed by ref, so readBlocks can fill or replace this device's list.
				CManager.readBlocks(this.nID ,this.getIdBlocks()  , ref this.blocks) ;
				// The CARICATA entry is written only after every read step returns; an exception
				// earlier leaves no log row.
				this.insert_Device_Log(codiceLog.CARICATA, "");
			}
			/// <summary>
			/// Aggiunge le etichette di default del display se mancanti
			/// </summary>
			public void checkLabelDevisu()
			{
				// Does nothing when a label block (tipo 20) with sub-blocks already exists;
				// otherwise the first tipo 20 block is reused, or a new one with ordine 99 is
				// created and added.
				if (!blocks.Exists(p => p.subBlocks.Count > 0 && p.tipo == 20))
				{
					CBlocks.cBlock lb = blocks.Find(p => (p.tipo == 20));
					if (lb == null)
					{
						lb = new CBlocks.cBlock("label", 0);
						lb.tipo = 20;
						lb.ordine = 99;
						blocks.Add(lb);
					}
					// Each label is a key followed by its Italian and English text.
					lb.addLabel("lang", "IT", "EN");
					lb.addLabel("login", "Login", "Login");
					lb.addLabel("logout", "logout", "logout");
					lb.addLabel("next", "Succ", "Next");
					lb.addLabel("prev", "Prec", "Prev");
					lb.addLabel("alarmHist", "Storico allarmi", "Alarm history");
					lb.addLabel("netConf", "Configurazione rete", "Network configuration");
					lb.addLabel("note", "Note", "Note");
					lb.addLabel("sysConf", "Configurazione sistema", "System configuration");
					lb.addLabel("reqLev1", "Richiesto livello 1", "Requested level 1");
					lb.addLabel("reqLev2", "Richiesto livello 2", "Requested level 2");
					lb.addLabel("reqLev3", "Richiesto livello 3", "Requested level 3");
					lb.addLabel("insVal", "Inserisci valore", "Insert value");
					lb.addLabel("ok", "Ok", "Ok");
					lb.addLabel("canc", "Canc", "Del");
					lb.addLabel("plsWait", "Attendere prego", "Please wait");
					lb.addLabel("ipAddr", "Indirizzo IP", "IP address");
					lb.addLabel("sbMask", "Subnet Mask", "Subnet Mask");
					lb.addLabel("ipGw", "Gateway", "Gateway");
					lb.addLabel("localHr", "Ora locale (hh:mm:ss)", "Local hour (hh:mm:ss)");
					lb.addLabel("localDt", "Data locale (aaaa/mm/gg)", "Local date (yyyy/mm/dd)");
					lb.addLabel("tz", "Fuso orario (hh:mm)", "TimeZone (hh:mm)");
					lb.addLabel("clockConf", "Configurazione data/ora", "Time configuration");
					lb.addLabel("tag", "Tag", "Tag");
					lb.addLabel("desc", "Descrizione", "Description");
					lb.addLabel("variabili", "Variabili", "Variables");
					lb.addLabel("confDateOff", "Ora e data sono attualmente sincronizzate con il server, utilizzare il fuso orario", "Date and time are now synchronized with the server, to change the local time use the time zone");

				}
			}
			/// <summary>
			/// Funzione di lettura del massimo id delle variabili
			/// </summary>
			/// <returns></returns>
			public static int GetMaxID_Variabile()
			{
				string strQuery = string.Empty;
				int intOut = 0;
				// Connects only if no connection is open.
				if(!Program.m_clsDBManager.IsConnected())
					 Program.m_clsDBManager.Connect();
				strQuery += " SELECT MAX(ID_VARIABILE) AS MAX FROM VARIABILE ";


				CSQLGlobalDataReader mDBReader = Program.m_clsDBManager.Query(strQuery);
				// The loop keeps the value of the last row read; with no row returned the result
				// stays 0.
				while (mDBReader.Read())
				{
					intOut = (int)CSQLGlobalDataReader.CReader.Int32(mDBReader, "MAX");
				}
				mDBReader.Close();
				mDBReader.Dispose();

				return intOut;

			}
			/// <summary>
			/// Funzione di lettura delle variabili TUTTE
			/// </summary>
			public void GetAllVariabile()
			{
                // Loads the variables stored under this device's own nID.
                this.GetAllVariabile(this.nID);
			}
            /// <summary>
            /// Funzione di lettura delle variabili per quell'id
            /// </summary>
            /// <param name="nId"></param>
            public void GetAllVariabile(int nId)
            {
                // The rows are gathered into a temporary list by the ref overload, then appended
                // one by one, so existing arrVar entries are kept; calling this twice without
                // clearForRead adds the same variables again.
                List<CManager.Variabile> collout = new List<Variabile>();
                GetAllVariabile(ref collout, nId);
                foreach (Variabile v in collout)
                {
                    this.arrVar.Add(v);
                }
            }

		}

		#endregion
	}
}
