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

        void main()
        {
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
