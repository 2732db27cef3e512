/*
 * Holds the data the configurator keeps for placing variables on web pages. A page holds tables, a
 * table holds variable templates, and a web menu holds pages plus one sub-page count per section,
 * read or written either by section name or by an index from 0 to 10. Each class has a clone
 * method that builds a new object field by field and clones nested lists one element at a time, so
 * a copy can be edited without changing the source. Variabile adds an SQLite id, an image and a
 * unit id to CVariabile. The file also holds small records for translations, units and areas, an
 * enum of alarm actions, and a helper that reads a member name from a lambda.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.Windows.Forms;
    using System.Drawing;

    using daoIxratecDB.DB;
    using System.Linq.Expressions;

    using System.Runtime.Serialization.Formatters.Binary;

    using daoPrivevel.GestOggCPRE1.Variabili;

    public partial class CManager
    {   
        /// <summary>
        /// Struttura dati per memorizzare le associazione Variabili - Pagine html
        /// </summary>
        [Serializable()]
        public class cPage
        {
            //variabili pub
            public string psNome;
            public long pnTipo;
            public Boolean bOnDisplay;
            public Boolean bOnWeb;
            public int index;
            public String psDesc;
            public String psDesc2;

            // lista variabili da visualizzare in pagina
            public List<CTable> pcolTabelle;

            /// <summary>
            /// Sets the strings to empty and creates the table list, so a new page can be cloned or
            /// filled without null checks; index is not set here and keeps its default of 0.
            /// </summary>
            public cPage()
            {
                psNome = "";
                pnTipo = 0;                
                bOnDisplay = false;
                bOnWeb = false;
                pcolTabelle = new List<CTable>();
                psDesc = "";
                psDesc2 = "";
            }
            
            // connvenience cloning function
            public cPage clone()
            {   cPage r = null;
                // Strings and value fields are assigned directly, since strings are immutable;
                // only the table list needs copying one element at a time.
                cPage p = new cPage();
                CTable t;
                p.bOnDisplay = this.bOnDisplay;
                p.bOnWeb = this.bOnWeb;
                p.psNome = this.psNome;
                p.pnTipo = this.pnTipo;
                p.psDesc = this.psDesc;
                p.psDesc2 = this.psDesc2;
                p.index = this.index;

                foreach (CTable o in this.pcolTabelle)
                {
                    t = new CTable();
                    // Each table is copied through CTable.clone, which also clones its CVars, so
                    // the new page shares no table or variable objects with the original.
                    t = o.clone();
                    p.pcolTabelle.Add(t);
                }
                r = p;
                return r;
            }
        }
        /// <summary>
        /// struttura dati per menu associazione di html
        /// </summary>
        [Serializable()]
        public class cWebMenu
        {
            public List<cPage> pcolPage;
            /// <summary>
            /// One counter per menu section; index accessors map them to 0 (realtime) through 10
            /// (versioni) in declaration order.
            /// </summary>
            private long realtime;
            private long sinottico;
            private long trend;
            private long alarm;
            private long config;
            private long parametri;
            private long webcam;
            private long realtrend;
            private long parpid;
            private long realpid;
            private long versioni;

            public cWebMenu()
            {
                pcolPage = new List<cPage>();
            }

            /// <summary>
            /// Matches the name exactly and is case-sensitive; a name that matches no section,
            /// including null, is ignored and no counter changes.
            /// </summary>
            public void pNumberSubPageName(String name, long value) {
                if (name == "realtime")
                    realtime = value;
                else if (name == "sinottico")
                    sinottico = value;
                else if (name == "trend")
                    trend = value;
                else if (name == "alarm")
                    alarm = value;
                else if (name == "config")
                    config = value;
                else if (name == "parametri")
                    parametri = value;
                else if (name == "webcam")
                    webcam = value;
                else if (name == "realtrend")
                    realtrend = value;
                else if (name == "parpid")
                    parpid = value;
                else if (name == "realpid")
                    realpid = value;
                else if (name == "versioni")
                    versioni = value;
            }
            /// <summary>
            /// Tests ten names and returns versioni for everything else, so "versioni", an unknown
            /// name or a different case such as "Trend" all return the versioni counter.
            /// </summary>
            public long pNumberSubPageName(String name)
            {
                if (name == "realtime")
                    return realtime;
                else if (name == "sinottico")
                    return sinottico;
                else if (name == "trend")
                    return trend;
                else if (name == "alarm")
                    return alarm;
                else if (name == "config")
                    return config;
                else if (name == "parametri")
                    return parametri;
                else if (name == "webcam")
                    return webcam;
                else if (name == "realtrend")
                    return realtrend;
                else if (name == "parpid")
                    return parpid;
                else if (name == "realpid")
                    return realpid;

                return versioni;
            }
            /// <summary>
            /// Same order as the counters are declared; an index outside 0..10 changes nothing.
            /// </summary>
            public void pNumberSubPageIndex(long ind, long value)
            {
                if (ind == 0)
                    realtime = value;
                else if (ind == 1)
                    sinottico = value;
                else if (ind == 2)
                    trend = value;
                else if (ind == 3)
                    alarm = value;
                else if (ind == 4)
                    config = value;
                else if (ind == 5)
                    parametri = value;
                else if (ind == 6)
                    webcam = value;
                else if (ind == 7)
                    realtrend = value;
                else if (ind == 8)
                    parpid = value;
                else if (ind == 9)
                    realpid = value;
                else if (ind == 10)
                    versioni = value;
            }
            /// <summary>
            /// Indices 0..9 pick their counter; 10 and any other value, negative or too large, fall
            /// through to versioni.
            /// </summary>
            public long pNumberSubPageIndex(long ind)
            {
                if (ind == 0)
                    return realtime;
                else if (ind == 1)
                    return sinottico;
                else if (ind == 2)
                    return trend;
                else if (ind == 3)
                    return alarm;
                else if (ind == 4)
                    return config;
                else if (ind == 5)
                    return parametri;
                else if (ind == 6)
                    return webcam;
                else if (ind == 7)
                    return realtrend;
                else if (ind == 8)
                    return parpid;
                else if (ind == 9)
                    return realpid;

                return versioni;
            }
            /// <summary>
            /// Highest section index the accessors use; the range is inclusive, so there are eleven
            /// sections, 0 to 10.
            /// </summary>
            public long pMaxIndex()
            {
                return 10;
            }
            /// <summary>
            /// A subPage of -1 means no sub-page. Only sections 0, 2 and 5 use it: realtime with
            /// subPage 2 gives "realtime2", parametri with 1 gives "parametri1", and trend gives
            /// "trend" for -1 or 0 but "meteo" for any other value. Other indices ignore subPage,
            /// and any index outside 0..9 gives "versioni".
            /// </summary>
            public String pPageNameIndex(long ind, Int64 subPage = -1)
            {
                if (ind == 0)
                {
                    if (subPage == -1)
                        return "realtime";
                    else
                        return "realtime" + subPage;
                }
                else if (ind == 1)
                    return "sinottico";
                else if (ind == 2)
                {
                    if (subPage == -1)
                        return "trend";
                    else if (subPage == 0)
                        return "trend";
                    else
                        return "meteo";
                }
                else if (ind == 3)
                    return "alarm";
                else if (ind == 4)
                    return "config";
                else if (ind == 5)
                {
                    if (subPage == -1)
                        return "parametri";
                    else
                        return "parametri" + subPage;
                }
                else if (ind == 6)
                    return "webcam";
                else if (ind == 7)
                    return "realtrend";
                else if (ind == 8)
                    return "parpid";
                else if (ind == 9)
                    return "realpid";

                return "versioni";
            }
            /// <summary>
            /// Returns file links that differ from pPageNameIndex only for sections 0 and 2.
            /// Realtime with no sub-page gives "realtime0.php", and subPage 3 gives
            /// "realtime3.php". Trend gives "trend" for -1, "trend.php" for 0 and "meteo.php"
            /// otherwise. Every other section returns the same bare name as pPageNameIndex, without
            /// ".php".
            /// </summary>
            public String pPageLinkIndex(long ind, Int64 subPage = -1)
            {
                if (ind == 0)
                {
                    if (subPage == -1)
                        return "realtime0.php";
                    else
                        return "realtime" + subPage + ".php";
                }
                else if (ind == 1)
                    return "sinottico";
                else if (ind == 2)
                {
                    if (subPage == -1)
                        return "trend";
                    else if (subPage == 0)
                        return "trend.php";
                    else
                        return "meteo.php";
                }
                else if (ind == 3)
                    return "alarm";
                else if (ind == 4)
                    return "config";
                else if (ind == 5)
                {
                    if (subPage == -1)
                        return "parametri";
                    else
                        return "parametri" + subPage;
                }
                else if (ind == 6)
                    return "webcam";
                else if (ind == 7)
                    return "realtrend";
                else if (ind == 8)
                    return "parpid";
                else if (ind == 9)
                    return "realpid";
                return "versioni";
            }
        }
        /// <summary>
        /// Classe per associare variabili definite come Array /in tabelle
        /// </summary>
        [Serializable()]
        public class CTable
        {
            public string psNome;
            /// <summary>
            /// Type flag: 0 makes cloneNextT copy name, start and description unchanged; any other
            /// value makes it step them forward.
            /// </summary>
            public long pnTipo;
            public long pnColonne;
            /// <summary>
            /// The table's range in the array is pnIndexStart plus pnIndexLen entries; cloneNextT
            /// puts the next table right after this one.
            /// </summary>
            public long pnIndexStart;
            public long pnIndexLen;
            public string psDescr;
            public string psDesc;
            public string psDesc2;
            public List<CVars> pcolVar;

            /// <summary>
            /// Only the strings and the list are set; every numeric field starts at 0, so a new
            /// table has type 0 and an empty range.
            /// </summary>
            public CTable()
            {
                pcolVar = new List<CVars>();
                psNome = "";
                psDescr = "";
                psDesc = "";
                psDesc2 = "";
            }

            /// <summary>
            /// Deep copy: every field is carried over and each CVars is cloned, so editing the
            /// copy's variable list leaves this table unchanged.
            /// </summary>
            public CTable clone() // cloning function
            {
                CTable r = null;
                CTable p = null;
                CVars t;

                p = new CTable();
                p.psNome = this.psNome;
                p.pnTipo = this.pnTipo;
                p.pnColonne = this.pnColonne;
                p.pnIndexStart = this.pnIndexStart;
                p.pnIndexLen = this.pnIndexLen;
                p.psDescr = this.psDescr;
                p.psDesc = this.psDesc;
                p.psDesc2 = this.psDesc2;
                
                foreach (CVars o in this.pcolVar)
                {
                    t = new CVars();
                    t = o.clone();
                    p.pcolVar.Add(t);
                }

                r = p;
                return r;
            }
            /// <summary>
            /// Builds the table that follows this one in a series. For type 0 it copies name, start
            /// and description as they are. For any other type it derives new values; for example,
            /// start 10 and length 5 give a next start of 15. Unlike clone, psDesc and psDesc2 are
            /// not copied and stay empty.
            /// </summary>
            public CTable cloneNextT() // cloning function
            {   CTable r = null;

                CTable p = new CTable();
                CVars t;

                p.pnTipo = this.pnTipo;
                p.pnIndexLen = this.pnIndexLen;
                p.pnColonne = this.pnColonne;
                
                string tmp = null;

                if (this.pnTipo == 0)
                {
                    p.psNome = this.psNome;
                    p.pnIndexStart = this.pnIndexStart;
                    p.psDescr = this.psDescr;
                }
                else
                {
                    // When CUtility.incrementNumberInAString returns true, the string it wrote to
                    // tmp becomes the name; otherwise "C_" is put in front, so "Tab" becomes
                    // "C_Tab".
                    if (CUtility.incrementNumberInAString(this.psNome, ref tmp))
                        p.psNome = tmp;
                    else
                        p.psNome = "C_" + this.psNome;

                    p.pnIndexStart = this.pnIndexStart + this.pnIndexLen;

                    // tmp is reused; if the helper returns false, the description is kept
                    // unchanged instead of prefixed.
                    if (CUtility.incrementNumberInAString(this.psDescr, ref tmp))
                        p.psDescr = tmp;
                    else
                        p.psDescr = this.psDescr;                    
                }

                // The variable templates are cloned unchanged for either type, so consecutive
                // tables share layout but not objects.
                foreach (CVars o in this.pcolVar)
                {
                    t = new CVars();
                    t = o.clone();                    
                    p.pcolVar.Add(t);
                }
                r = p;
                return r;
            }
        }
        [Serializable()]
        public class CVars
        {
            /// <summary>
            /// Per-variable text used when a table is laid out.
            /// </summary>
            public string psPrefix;            
            public string psDescrizione;
            // startPadder: eg IC_ xDC_ MF_1000 IMF_2000 unconfigmc_NONE CC1_ Grain_ MF_1000 ecc
            public string startingPadder;

            public string psLabel0 = "";
            public string psLabel1 = "";

            /// <summary>
            /// All five strings start empty rather than null; psLabel0 and psLabel1 are also set by
            /// their initializers, so they are set twice with the same value.
            /// </summary>
            public CVars()
            {
                psPrefix = "";                
                psDescrizione = "";
                psLabel0 = "";
                psLabel1 = "";
                startingPadder = "";
            }
           
            // convenience cloning function
            public CVars clone()
            {   CVars r = null;
                CVars p = null;
                p = new CVars();
                p.psPrefix = this.psPrefix;
               
                p.psLabel0 = this.psLabel0;
                p.psLabel1 = this.psLabel1;                                

                p.psDescrizione = this.psDescrizione;
                p.startingPadder = this.startingPadder;
                
                r = p;
                return r;
            }
        }

        /// <summary>
        /// Classe per memorizzare informazioni di traduzione
        /// </summary>
        [Serializable()]
        public class Translate
        {
            /// <summary>
            /// Key paired with Italian and English text; the constructor gives 0 and empty strings.
            /// </summary>
            public int nID;
            public String sTraduzioneIT;
            public String sTraduzioneEN;

            public Translate()
            {
                this.nID = 0;
                this.sTraduzioneIT = string.Empty;
                this.sTraduzioneEN = string.Empty;
            }
        }
        /// <summary>
        /// Classe Variabile estesa con informazioni Grafiche
        /// </summary>
        [Serializable()]
        public class Variabile : CVariabile
        {
            #region CAMPI DATA GRID

            public Int32 nID_Variabile; //SQLITE ID MAX TYPE IS INTEGER => INT32
            /// <summary>
            /// Set only when an image exists; clone gives the copy its own bitmap.
            /// </summary>
            public Bitmap img;
            public int nUmis; //ID   /// Id con UNITA'MISURA  ( misure.txt )
            #endregion

            /// <summary>
            /// Variabile
            /// </summary>
            public Variabile()
            {   
                // nUmis starts at -1 rather than 0, and sUmis, which comes from CVariabile, starts
                // as a single space rather than empty.
                this.nID_Variabile = 0;
                this.nUmis = -1;
                this.sUmis = " ";
               
                this.img = null;

            }

           /// <summary>
           /// True only when the count from the inherited nHist() is positive.
           /// </summary>
           public bool bStorici()
            {
                if(this.nHist() > 0 ) 
                    return true;
                return false;
            }

           /// <summary>
           /// Same test as bStorici, using the level-0 count from nHistLev0().
           /// </summary>
           public bool bStoriciLev0()
            {
                if( this.nHistLev0() > 0 )
                    return true;
                return false;    
            }

            /// <summary>
            /// Copies both the fields declared here and the inherited ones. The bitmap, psParam,
            /// psParamAlm and every psHist entry are cloned rather than shared; psParam, psParamAlm
            /// and psHist must be non-null or the calls to clone and Length throw. A null img stays
            /// null in the copy.
            /// </summary>
            public CManager.Variabile clone()
            { CManager.Variabile r = new CManager.Variabile();               
                 
                r.nID_Variabile = this.nID_Variabile;
                if (this.img != null)
                    r.img = (Bitmap)(this.img.Clone());
                r.nUmis = this.nUmis;
                r.genType = this.genType;
                r.psParam = this.psParam.clone();
                r.varTypeFisic = this.varTypeFisic;
                r.varTypeLogic = this.varTypeLogic;
                r.sTag = this.sTag;
                r.sUmis = this.sUmis;
                r.lMBAddr = this.lMBAddr;
                r.sDescrizione = this.sDescrizione;
                r.sDescStato0 = this.sDescStato0;
                r.sDescStato1 = this.sDescStato1;
                r.sDescrizioneBis = this.sDescrizioneBis;
                r.sDescStato0Bis = this.sDescStato0Bis;
                r.sDescStato1Bis = this.sDescStato1Bis;                
                r.AuthLevel = this.AuthLevel;
                // A new array of the same length, filled with clones of each entry, so changing
                // the copy's history settings does not touch the source.
                r.psHist = new PSHist[this.psHist.Length]; 
                for(int i = 0;i < this.psHist.Length;i++) {
                    r.psHist[i] = this.psHist[i].clone();
                }
                r.bAllarme = this.bAllarme;
                r.psParamAlm = this.psParamAlm.clone();
                r.bReadableHMI = this.bReadableHMI;
                r.bWriteableHMI = this.bWriteableHMI;
                r.bDigHist = this.bDigHist;
                r.fPreset = this.fPreset;
                r.nAddrPresent = this.nAddrPresent;
                r.sNoteAgg = this.sNoteAgg;
                r.sNoteAggBis = this.sNoteAggBis;
                r.lblGen1 = this.lblGen1;
                r.lblGen2 = this.lblGen2;
                r.lblGen3 = this.lblGen3;
                r.lblGen4 = this.lblGen4;

                r.rDeltaT = this.rDeltaT;

                r.rDeltaV = this.rDeltaV;
                
                

                return r;
            }
        }

        /// <summary>
        /// Classe per memorizzare informazioni Unità di Misura
        /// </summary>
        [Serializable()]
        public class Unita_Misura
        {
            /// <summary>
            /// Unit id and its text; the two-argument constructor fills both at once.
            /// </summary>
            public int nID;
            public String sDescrizione;

            public Unita_Misura()
            {
                this.nID = 0;
                this.sDescrizione = string.Empty;
            }

            public Unita_Misura(int id, string desc)
            {
                this.nID = id;
                this.sDescrizione = desc;
            }
        }

        public static class MemberInfoGetting
        {
            /// <summary>
            /// The lambda body must be a member access: () =&gt; v.sTag gives "sTag". A body of any
            /// other kind, such as () =&gt; x + 1, is not a MemberExpression, and the cast throws
            /// InvalidCastException.
            /// </summary>
            public static string GetMemberName<T>(Expression<Func<T>> memberExpression)
            {
                MemberExpression expressionBody = (MemberExpression)memberExpression.Body;
                return expressionBody.Member.Name;
            }
        }
        /// <summary>
        /// // Classe per associare Variabili ad Aree
        /// </summary>
        [Serializable()]
        public class Area
        {
            /// <summary>
            /// The constructor sets both ids to 0 and the description to empty; nIDAreaSuperiore
            /// holds another area's nID.
            /// </summary>
            public int nID;
            public String sDescrizione;
            public int nIDAreaSuperiore;

            public Area()
            {
                this.nID = 0;
                this.sDescrizione = string.Empty;
                this.nIDAreaSuperiore = 0;
            }
        }
        /// <summary>
        /// Tipo di azioni in cue possono fare scattare alla variabile
        /// </summary>
        public partial class Azioni_Allarme
        {
            /// <summary>
            /// Every member has an explicit value, NONE at -1 and the rest from 0 to 11, so a
            /// stored integer maps to the same action even if members are reordered.
            /// </summary>
            public enum Tipo
            {
                NONE = -1,
                LOG_EVENTO = 0,
                CHIAMATA_CENTRO = 1,
                SMS_REPERIBILE = 2,
                EMAIL_SELROZO = 3,
                SHOT_FOTO = 4,
                EMAIL_LADDER = 5,
                PROVE_FTP = 6,
                WEBCAM = 7,
                EMAIL = 8,
                CONNESSIONE_CENTRO = 9,
                COMANDO_DIGIT = 10,
                CHIAMATA_PERIF_REMOTA_RW = 11,
            }
        }
    }
}
