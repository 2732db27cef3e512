/*
 * Builds a new device in a factory-default state for the given commercial type. The base
 * constructor runs first, then this body fills every setting with a fixed starting value: network,
 * firewall, DDNS and routes, working hours, location, remote display, SMS limits and time offsets.
 * The lists, the communication object and the variable list are created empty, so a caller fills
 * them after construction. The fields block and the parameterless Device() below come from the
 * older piece CManager.4.2.cs (left out of the build); Json.NET and ClientRB use Device().
 */
using System;
using System.Windows;
using System.Collections.Generic;
using MySql.Data;
using MySql.Data.MySqlClient;

using System.Net.Sockets;

using NPOI.HSSF.UserModel;
using NPOI.HSSF.Util;
using NPOI.HSSF.Record;
using NPOI.SS.Util;
using NPOI.SS.UserModel;

using ICSharpCode.SharpZipLib;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Classe di gestione di un unico device (box acqua)
    /// </summary>
    public partial class CManager
    {
        public partial class Device : DeviceMainInfo
        {
            public Device(Device_Tipo.idCommerciale nTipoCommerciale) : base(nTipoCommerciale)
	        {
		        // The nat array is not allocated here, so it must already exist when the body
		        // runs; each slot is replaced with a fresh NAT_SB built with true.
		        for(int i=0; i < nat.Length; i++)
			        nat[i] = new NAT_SB(true);
		        hwv = Device_Tipo.gethwv(nTipoCommerciale);					// hardware version
		        nID = 0;	// id device invalido in attesa di settarlo
		        nTipoDevice = nTipoCommerciale;				// tipo device di nTipoCommerciale

		        nAREA3 = 0;
		        sArea3 = "";
		        expBitMask = 0;
		        dtDatora = DateTime.UtcNow;
		        dtSaveOnDB = new DateTime(2020,1,1);
		        sUbicazione = String.Empty;
		        sDescrizione = String.Empty;
		        psPublic = String.Empty;
		        psIPaddr = String.Empty;
		        password1 = String.Empty;
		        password2 = String.Empty;
		        password3 = String.Empty;
		        passwordCentripeta = String.Empty;
		        aquaComm = new CAquaComm();
		        // The variable list gets a reference to this device while it is still being built,
		        // so any field assigned after this line still holds its default value at that
		        // moment.
		        arrVar = new CListVar(this);
		        nIdRtuAddr = 1;
                pnCom3 = 2;

		        // The default working day runs from 8:00 to 20:00, since both minute fields are
		        // zero.
		        oraInizioGiorno=8;
		        oraFineGiorno=20;
		        minutoInizioGiorno=0;
		        minutoFineGiorno=0;

		        // This overrides the empty psIPaddr set earlier, so the device starts with this
		        // address and subnet mask.
		        psIPaddr = "192.168.0.234";
		        bVisOraLegale = true;
		        pbSMask = false;
		        psSMask = "255.255.255.0";

                pfLat = SimulateVal.Val(44.601074);
                pfLong = SimulateVal.Val(10.708867);
		        // The altitude passes through the same SimulateVal.Val call as the coordinates,
		        // and its result is narrowed to float.
		        fAltitudine = (float)SimulateVal.Val(40);

		        pbEth1Enable = false;
		        pbEth2Enable = false;
		        // All firewall flags start enabled except index 3.
		        pbFWALL[0] = true;	// filter user
		        pbFWALL[1] = true;	// NAT
		        pbFWALL[2] = true;	// proc forward
		        pbFWALL[3] = false;	// ext access
		        pbFWALL[4] = true;	// SSH access

		        // Each DDNS and route setting is a two-slot array with one entry per
		        // configuration, and every slot starts at 0 or an empty string.
		        ddns_service = new int[2] {0,0};
		        ddns_user = new string[2] {"","" };
		        ddns_pass = new string[2] {"","" };
		        ddns_host = new string[2] {"","" };
		        ddns_custom = new string[2] { "", "" };
		        route_net = new string[2] { "", "" };
		        route_sub_mask = new string[2] { "", "" };
		        route_gw = new string[2] { "", "" };
		        route_interfGw = new string[2] { "", "" };

		        userSerialNumber = String.Empty;
		        userAttrEtichetta1 = String.Empty;
		        userAttrValore1 = String.Empty;
		        userAttrEtichetta2 = String.Empty;
		        userAttrValore2 = String.Empty;

		        // aggiorna data installazione e configurazione
		        psLocalita = String.Empty;
		        psProvincia = String.Empty;
		        psVia = String.Empty;
		        psCAP = String.Empty;
		        psNote = String.Empty;
		        // Building from Ticks gives a DateTime with Kind Unspecified, unlike the Utc kind
		        // of DateTime.UtcNow used for dtDatora.
		        dtInstallazione = new DateTime(DateTime.UtcNow.Ticks);
		        dtConfCentro = new DateTime(DateTime.UtcNow.Ticks);
		        // Zeroes every user firewall entry, whatever the length of pnFwallUser.
		        for(int i=0; i < pnFwallUser.Length; i++)
		        {
			        pnFwallUser[i] = 0;
		        }
                sIpSecondary = "";
                sSubnetSecondary = "";

		        pWebMenu = new cWebMenu();
		        pcolComunicazioni = new List<CComunicazione>();
		        azioniAlm = new List<CManager.Azioni_Allarme>();
		        blocks = new List<CBlocks.cBlock>();
		        tLogparam = new TLog._tag_TLOGCFG();

		        // The remote display starts disabled but already points at the device's default
		        // address on port 22.
		        enableRemoteDisplay = false;
		        ipRemoteDisplay = "192.168.0.234";		// default indirizzo IP
		        portRemoteDisplay = 22;				// default porta

		        pcrPercErrUp = 50;						// Percentuale errore per salvare aggiornamento - senso crescente
		        pcrPercErrDown = 50;					// Percentuale errore per salvare aggiornamento - senso decrescente
		        pcrMaxNumSMSGiorno = STRAM_MAXNUMEROVALORI;			// Numero massimo di invii SMS in 24 ore
		        // The local, centre and RTU time offsets all start at the same value of 60.
		        nFusoOrarioLoc = 60;
		        nFusoOrarioCentro = 60;
                RTUfuse = 60;
	        }

			#region fields

			public double CO2 = 0.015;
			public double PCS = 43.53;
			public double DREL = 0.65;
			public double Tcb = 298.15;
			public double Tpcs = 273.15;
			public double Tb = 288.15;
			public double Tmin = 248.14999999999998;
			public double Tmax = 328.15;
			public double Tfix = 293.15;
			public double Pb = 1.01325;
			public double Pmin = 0.8;
			public double Pmax = 2d;
			public double Pfix = 1.01325;
			public double Z_Zbfix = 1d;
			public TLog._tag_TLOGCFG tLogparam = new TLog._tag_TLOGCFG();
			public string psSMask = string.Empty;
			public bool[] pbFWALL = new bool[5];
			public int[] pnFwallUser = new int[5];
			public string sIpSecondary = "";
			public string sSubnetSecondary = "";
			public long pnVPNKeepAlive = 30L;
			public string[] psAPN = new string[4];
			public bool enwifi = true;
			public string ipwifi = "192.168.3.234";
			public string sub_maskwifi = "255.255.255.0";
			public string ssid = "nnfast";
			public int secure = 2;
			public string passphr = "<WIFI_PASSPHRASE>";
			public string APmac = "";
			public bool bAPWiFi = true;
			public bool pbDhcpServerWiFi = true;
			public int pnRangeLDhcpWiFi = 2;
			public int pnRangeHDhcpWiFi = 4;
			public int[] ddns_service = new int[2];
			public string[] ddns_user = new string[] { "", "" };
			public string[] ddns_pass = new string[] { "", "" };
			public string[] ddns_host = new string[] { "", "" };
			public string[] ddns_custom = new string[] { "", "" };
			public string sNTP1 = "193.204.114.232";
			public string sNTP2 = "193.204.114.233";
			public string sNTP3 = "162.23.41.10";
			public string sNTP4 = "46.22.223.220";
			public string sNTP5 = "144.76.115.197 ";
			public double PCdKP = 200d;
			public double PCdKI = 0.9;
			public double PCdBMMin = 2d;
			public double PCdBMMax = 3d;
			public int PCdMaxValU = 1000;
			public int PCdMaxValIA = 200;
			public double PCdSPMax = 4.5;
			public double PCdIP = 0.3;
			public double PCdIPmVsPv = 0.2;
			public int PCiRefresh = 15;
			public int PCiNCycON = 3;
			public int PCiNCycOFF = 6;
			public int PCdbyMorsPv = 1;
			public int PCdbyMorsP = 3;
			public double SetPointDefault = 3d;

			#endregion

			/// <summary>
			/// Costruttore con i valori di default
			/// </summary>
			public Device()
			{
				this.hwv = HWV.AQL;
				this.nID = 0;
				this.nTipoDevice = Device_Tipo.idCommerciale.AQL_MONITOR;
				this.nAREA3 = 0;
				this.expBitMask = 0;
				this.dtDatora = System.DateTime.Now;
				this.sUbicazione = string.Empty;
				this.sDescrizione = string.Empty;
				this.psPublic = string.Empty;
				this.psIPaddr = string.Empty;
				this.password1 = string.Empty;
				this.password2 = string.Empty;
				this.password3 = string.Empty;
				this.passwordCentripeta = string.Empty;
				this.aquaComm = new CAquaComm();
				this.arrVar = new CListVar();
				this.nIdRtuAddr = 1;
				this.pnCom3 = 2;
				this.oraInizioGiorno = 8;
				this.oraFineGiorno = 20;
				this.minutoInizioGiorno = 0;
				this.minutoFineGiorno = 0;
				this.psIPaddr = "192.168.0.234";
				this.bVisOraLegale = true;
				this.pbSMask = false;
				this.psSMask = "255.255.255.0";
				this.pfLat = (float)SimulateVal.Val(44.65);
				this.pfLong = (float)SimulateVal.Val(10.78);
				this.fAltitudine = (float)SimulateVal.Val(40);
				this.pbEth1Enable = false;
				this.pbEth2Enable = false;
				this.pbFWALL[0] = true;
				this.pbFWALL[1] = true;
				this.pbFWALL[2] = true;
				this.pbFWALL[3] = false;
				this.pbFWALL[4] = true;
				this.ddns_service = new int[2];
				this.ddns_user = new string[] { "", "" };
				this.ddns_pass = new string[] { "", "" };
				this.ddns_host = new string[] { "", "" };
				this.ddns_custom = new string[] { "", "" };
				this.userSerialNumber = string.Empty;
				this.userAttrEtichetta1 = string.Empty;
				this.userAttrValore1 = string.Empty;
				this.userAttrEtichetta2 = string.Empty;
				this.userAttrValore2 = string.Empty;
				this.psLocalita = string.Empty;
				this.psProvincia = string.Empty;
				this.psVia = string.Empty;
				this.psCAP = string.Empty;
				this.psNote = string.Empty;
				this.dtInstallazione = new System.DateTime(System.DateTime.Now.Ticks);
				this.dtConfCentro = new System.DateTime(System.DateTime.Now.Ticks);
				for (int i = 0; i < this.pnFwallUser.Length; i++)
				{
					this.pnFwallUser[i] = 0;
				}
				this.sIpSecondary = "";
				this.sSubnetSecondary = "";
				this.pWebMenu = new cWebMenu();
				this.pcolComunicazioni = new List<CComunicazione>();
				this.azioniAlm = new List<Azioni_Allarme>();
				this.blocks = new List<CBlocks.cBlock>();
				this.tLogparam = new TLog._tag_TLOGCFG();
				this.enableRemoteDisplay = false;
				this.ipRemoteDisplay = "192.168.0.234";
				this.portRemoteDisplay = 22;
				this.pcrPercErrUp = 50d;
				this.pcrPercErrDown = 50d;
				this.pcrMaxNumSMSGiorno = 1000;
				this.nFusoOrarioLoc = 60;
				this.nFusoOrarioCentro = 60;
			}
}
    }

}
