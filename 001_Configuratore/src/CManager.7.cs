/*
 * Builds a new device in a factory-default state for the given commercial type. The base
 * constructor runs first, then this body fills every setting with a fixed starting value: network,
 * firewall, DDNS and routes, working hours, location, remote display, SMS limits and time offsets.
 * The lists, the communication object and the variable list are created empty, so a caller fills
 * them after construction.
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
}
    }

}
