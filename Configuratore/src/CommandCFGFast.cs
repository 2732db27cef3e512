/*
 * Sets up a background configuration command over a Modbus layer. Each constructor stores the
 * worker and layer, records its options and subscribes a different DoWork handler, so the
 * constructor chosen decides which work runs when the worker starts. The full constructor takes
 * connection, cleanup and modem settings, while the short one uses the program's database manager
 * and turns modem use off.
 */
using System.ComponentModel;
using System.Windows.Forms;
using System.Web;

namespace Configuratore
{
    partial class CommandCFGFast : CommandCFG
    {
        private bool defPwd = true;
        private const int lTimeout = 60000;

        // Pacchetti per Gestione Protocollo
        private CommandCFGFast.CPacchetti cPaksHR;
        private CommandCFGFast.CPacchetti cPaksCO;

        public bool bCallCentro;
        CModbusLayer cModbus;
        private string gsIpConnection;
        private bool bVPNLoad;
        private bool aggOra;
        private bool bSilent;
        private bool cleanHist;
        private bool cleanAlm;
        private bool pargas;
        private int portssh = 22;
        public bool writeSeriale;

        public SensorePol[] SensoriPol;			//Periferiche connesse	

        public CommandCFGFast(ref BackgroundWorker bw, ref CModbusLayer cMod, VERSO v, string gsIp, int portssh, bool vpn, bool aggOra, bool cleanhist, bool cleanalm, bool defpwd, bool parGAS, bool Modem = false, string NumTel = "")
        {
            _bw = bw;
            cModbus = cMod;
            this.aggOra = aggOra;

            verso = v;
            // Each new instance adds another handler to the same worker that was passed in.
            _bw.DoWork += bw_DoWork;

            gsIpConnection = gsIp;
            bVPNLoad = vpn;

            cleanHist = cleanhist;
            cleanAlm = cleanalm;
            // The caller's port replaces the field default of 22.
            this.portssh = portssh;
            defPwd = defpwd;

            pargas = parGAS;

            bModem = Modem;
            incomingModem = false;
            sModemNumber = NumTel;
        }


        //Unknown
        public CommandCFGFast(ref BackgroundWorker bw, ref CModbusLayer cMod)
    {
      _bw = bw;
      cModbus = cMod;
            m_clsDBManager = Program.m_clsDBManager; // the calling unit's jobs are in the program's database

            bModem = false;
            incomingModem = false;

      // Callback
      _bw.DoWork += bw_DoWorkUnknown;
    }
    }
}
