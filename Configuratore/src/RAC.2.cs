/*
 * Holds remote-access settings as a serializable object: enable, ping and absent-node exclusion
 * flags, polling and exclusion address lists, and a changed marker. rac_DoWork matches the DoWork
 * handler signature, so a BackgroundWorker can run main.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.Runtime.CompilerServices;
    using System.Windows.Forms;

    [Serializable]
    public class RAC
    {
        private bool pbAbilita;
        private bool pbExcludePrsent;
        private bool pbPing;
        private List<morethanIP> lstIp;
        private List<string> excluded;
        public List<string> lstIpExc;
        public List<string> lstIpPoll;
        public bool bAbilita;
        public bool bExcludePrsent;
        public bool bPing;
        public string other;
        public bool changed;

        /// <summary>
        /// Every list starts empty and other starts as an empty string; excluded is left null.
        /// </summary>
        public RAC()
        {
            this.lstIpPoll = new List<string>();
            this.lstIpExc = new List<string>();
            this.other = string.Empty;
            this.lstIp = new List<morethanIP>();
        }

        private void main()
        {
        }

        public void rac_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            main();
        }

        /// <summary>
        /// Pairs an address with a retry count starting at zero. It is Serializable because lstIp
        /// holds these, and serializing RAC needs every type it holds to be serializable.
        /// </summary>
        [Serializable]
        public class morethanIP
        {
            public string ip;
            public int retry;

            public morethanIP(string ip)
            {
                this.ip = ip;
                retry = 0;
            }
        }
    }
}
