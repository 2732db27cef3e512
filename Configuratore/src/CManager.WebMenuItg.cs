/*
 * Holds data models and their copy logic: a variable that copies itself field by field into
 * another instance, simple unit and area records, a web layout of pages that hold tables that hold
 * variable entries, and a tree of property classes that Newtonsoft.Json maps to the IEC-104 slave
 * document. Copying runs top-down. cPage.clone calls CTable.clone for every table, which calls
 * CVars.clone for every entry, so a cloned page shares no list or entry object with its source.
 * cWebMenu maps eleven fixed long slots, reachable by name or by index 0 to 10, and turns an index
 * into a page name or link. The ITG classes hold no logic beyond a default version and one
 * conditional-serialization rule, so their shape alone decides the JSON keys.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Xml.Serialization;
using Newtonsoft.Json;

namespace Configuratore
{
    public partial class CManager
    {
        #region Classi used 

        #region Implementazione XML User

        #region Serializzazione variabile
        //Variabile e' la classe variabile da serializzare
        public partial class Variabile : CVariabile
        {
            /// <summary>
            /// Copies every field of this variable onto an existing instance supplied by the
            /// caller. newV itself is never replaced, so it must be non-null or the first
            /// assignment throws. Value fields and strings are assigned directly. The image,
            /// psParam, each psHist entry, psParamAlm and AWCustomExpVars go through their own
            /// Clone or clone calls instead. psParam, psHist, psParamAlm and AWCustomExpVars must
            /// be non-null on this instance; otherwise a NullReferenceException stops the copy
            /// partway and leaves newV partly updated.
            /// </summary>
            public void subCopyTo(ref Variabile newV)
            {
                newV.nID_Variabile = this.nID_Variabile;
                // When this variable has no image, the target keeps whatever image it already had
                // rather than being set to null.
                if (this.img != null)
                {
                    // Bitmap.Clone returns object, hence the cast; the target receives its own
                    // Bitmap instance, not a reference to this one.
                    newV.img = (Bitmap)this.img.Clone();
                }
                newV.genType = this.genType;
                newV.srcVar_varTypeLogic = this.srcVar_varTypeLogic;
                newV.srcVar_lMBAddr = this.srcVar_lMBAddr;
                newV.srcVar_typeDest = this.srcVar_typeDest;
                // Unlike psParamAlm's parameterless clone, this clone takes an argument, passed
                // here as null; the returned object is what the target stores.
                newV.psParam = this.psParam.clone(null);
                newV.sUmis = this.sUmis;
                newV.sDescrizione = this.sDescrizione;
                newV.sDescStato0 = this.sDescStato0;
                newV.sDescStato1 = this.sDescStato1;
                newV.sDescrizioneBis = this.sDescrizioneBis;
                newV.sDescStato0Bis = this.sDescStato0Bis;
                newV.sDescStato1Bis = this.sDescStato1Bis;
                newV.AuthLevel = this.AuthLevel;
                // A fresh array of the same length is allocated and filled element by element, so
                // the two variables never share the array. An empty source gives an empty array,
                // and a null element in psHist makes its clone call throw.
                newV.psHist = new PSHist[this.psHist.Length];
                for (int i = 0; i < psHist.Length; i++)
                {
                    newV.psHist[i] = psHist[i].clone();
                }
                newV.bAllarme = this.bAllarme;
                newV.psParamAlm = this.psParamAlm.clone();
                newV.bReadableHMI = this.bReadableHMI;
                newV.disabled = this.disabled;
                newV.bWriteableHMI = this.bWriteableHMI;
                newV.bStoriciPrematurati = this.bStoriciPrematurati;
                newV.n_AW_AttesaAI_50ms = this.n_AW_AttesaAI_50ms;
                newV.bDigHist = this.bDigHist;
                newV.doublePrecision = this.doublePrecision;
                newV.isURM = this.isURM;
                newV.btemp = this.btemp;
                newV.fPreset = this.fPreset;
                newV.nAddrPresent = this.nAddrPresent;
                newV.sNoteAgg = this.sNoteAgg;
                newV.sNoteAggBis = this.sNoteAggBis;
                newV.lblGen1 = this.lblGen1;
                newV.lblGen2 = this.lblGen2;
                newV.lblGen3 = this.lblGen3;
                newV.lblGen4 = this.lblGen4;
                newV.rDeltaT = this.rDeltaT;
                newV.rDeltaV = this.rDeltaV;
                // Copied last; if AWCustomExpVars is null, the exception comes after every earlier
                // field has already been written to newV.
                newV.AWCustomExpVars = this.AWCustomExpVars.clone();
            }
        }
        #endregion Fine XML User

        #region Unità di misura
        /// <summary>
        /// Unit-of-measure record pairing a numeric id with its text. The parameterless constructor
        /// gives id 0 and an empty description, and it is the form that serializers need to create
        /// an instance before filling fields.
        /// </summary>
        [Serializable]
        public class Unita_Misura
        {
            public int nID;
            public String sDescrizione;

            public Unita_Misura()
            {
                this.nID = 0;
                this.sDescrizione = String.Empty;
            }

            /// <summary>
            /// Stores the given values without checks; a null desc stays null, unlike the default
            /// constructor's empty string.
            /// </summary>
            public Unita_Misura(Int32 id, String desc)
            {
                this.nID = id;
                this.sDescrizione = desc;
            }
        }
        #endregion

        #region Area
        /// <summary>
        /// Area record that links to another area through nIDAreaSuperiore; a new instance has both
        /// ids at 0 and an empty description.
        /// </summary>
        [Serializable]
        public class Area
        {
            public int nID;
            public string sDescrizione;
            public int nIDAreaSuperiore;

            public Area()
            {
                this.nID = 0;
                this.sDescrizione = String.Empty;
                this.nIDAreaSuperiore = 0;
            }
        }
        #endregion

        #region Configurazione WEB
        /// <summary>
        /// One page of the layout: a name, a long type, two visibility flags, a position index, two
        /// descriptions and its ordered list of tables.
        /// </summary>
        [Serializable]
        public class cPage
        {
            public string psNome;
            public long pnTipo;
            public bool bOnDisplay;
            public bool bOnWeb;
            public int index;
            public string psDesc;
            public string psDesc2;

            public List<CTable> pcolTabelle;

            /// <summary>
            /// Strings start empty and the table list exists, so clone and callers can add tables
            /// without a null check; index keeps the int default of 0.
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

            /// <summary>
            /// Builds a new page and copies its tables deeply. Each CTable goes through
            /// CTable.clone, which in turn copies each CVars, so editing the copy's tables or
            /// entries leaves this page untouched. Table order is kept because the list is walked
            /// in order and each copy is appended.
            /// </summary>
            public cPage clone()
            {
                cPage np = new cPage();
                np.bOnDisplay = bOnDisplay;
                np.bOnWeb = bOnWeb;
                np.psNome = psNome;
                np.pnTipo = pnTipo;
                np.index = index;
                np.psDesc = psDesc;
                np.psDesc2 = psDesc2;
                foreach (CTable lab in pcolTabelle)
                {
                    CTable t = lab.clone();
                    np.pcolTabelle.Add(t);
                }
                return np;
            }
        }

        /// <summary>
        /// Menu model with eleven long slots plus the list of configured pages. The slots are
        /// addressed by name or by index in one fixed order: realtime 0, sinottico 1, trend 2,
        /// alarm 3, config 4, parametri 5, webcam 6, realtrend 7, parpid 8, realpid 9, versioni 10.
        /// The four accessors and the two page methods below all depend on that same order.
        /// </summary>
        [Serializable]
        public class cWebMenu
        {
            public long realtime;
            public long sinottico;
            public long trend;
            public long alarm;
            public long config;
            public long parametri;
            public long webcam;
            public long realtrend;
            public long parpid;
            public long realpid;
            public long versioni;
 
            public List<cPage> pcolPage;

            /// <summary>
            /// Only the page list needs allocating; the long slots start at 0.
            /// </summary>
            public cWebMenu()
            {
                pcolPage = new List<cPage>();
            }

            /// <summary>
            /// Stores value in the slot whose name matches exactly. The comparison is ordinal and
            /// case-sensitive, so "Trend" or an unknown name changes nothing and raises no error.
            /// </summary>
            public void pNumberSubPageName(string name, long value)
            {
                if (name == "realtime") realtime = value;
                else if (name == "sinottico") sinottico = value;
                else if (name == "trend") trend = value;
                else if (name == "alarm") alarm = value;
                else if (name == "config") config = value;
                else if (name == "parametri") parametri = value;
                else if (name == "webcam") webcam = value;
                else if (name == "realtrend") realtrend = value;
                else if (name == "parpid") parpid = value;
                else if (name == "realpid") realpid = value;
                else if (name == "versioni") versioni = value;
            }

            /// <summary>
            /// Reads the slot that matches name, using the same exact comparison as the setter. Any
            /// unmatched name, including null, falls through to versioni, so a misspelt name
            /// returns the versioni value instead of failing.
            /// </summary>
            public long pNumberSubPageName(string name)
            {
                if (name == "realtime") return realtime;
                else if (name == "sinottico") return sinottico;
                else if (name == "trend") return trend;
                else if (name == "alarm") return alarm;
                else if (name == "config") return config;
                else if (name == "parametri") return parametri;
                else if (name == "webcam") return webcam;
                else if (name == "realtrend") return realtrend;
                else if (name == "parpid") return parpid;
                else if (name == "realpid") return realpid;
                else return versioni;
            }

            /// <summary>
            /// Index form of the setter: ind 0 to 10 selects a slot in the class's fixed order, and
            /// any other index, negative or above 10, is ignored.
            /// </summary>
            public void pNumberSubPageIndex(long ind, long value)
            {
                if (ind == 0) realtime = value;
                else if (ind == 1) sinottico = value;
                else if (ind == 2) trend = value;
                else if (ind == 3) alarm = value;
                else if (ind == 4) config = value;
                else if (ind == 5) parametri = value;
                else if (ind == 6) webcam = value;
                else if (ind == 7) realtrend = value;
                else if (ind == 8) parpid = value;
                else if (ind == 9) realpid = value;
                else if (ind == 10) versioni = value;
            }

            /// <summary>
            /// Index form of the getter: pNumberSubPageIndex(3) returns alarm, and every index
            /// outside 0 to 9, such as -1 or 11, returns versioni.
            /// </summary>
            public long pNumberSubPageIndex(long ind)
            {
                if (ind == 0) return realtime;
                else if (ind == 1) return sinottico;
                else if (ind == 2) return trend;
                else if (ind == 3) return alarm;
                else if (ind == 4) return config;
                else if (ind == 5) return parametri;
                else if (ind == 6) return webcam;
                else if (ind == 7) return realtrend;
                else if (ind == 8) return parpid;
                else if (ind == 9) return realpid;
                else return versioni;
            }

            /// <summary>
            /// Returns the highest valid slot index, not the slot count. A loop must therefore run
            /// while the index is at most this value to cover all eleven slots.
            /// </summary>
            public long pMaxIndex()
            {
                return 10;
            }

            /// <summary>
            /// Maps a slot index and an optional sub-page to a page name, with subPage -1 meaning
            /// none. realtime and parametri append the sub-page number: (0, 2) gives realtime2, (5,
            /// 1) gives parametri1 and (0, -1) gives plain realtime. Index 2 gives trend for
            /// subPage -1 or 0 and meteo for any other value. The remaining indexes ignore subPage,
            /// and anything past 9 returns versioni.
            /// </summary>
            public string pPageNameIndex(long ind, long subPage = -1)
            {
                if (ind == 0)
                {
                    if (subPage == -1) return "realtime";
                    else return "realtime" + subPage;
                }

                else if (ind == 1) return "sinottico";
                else if (ind == 2)
                {
                    if (subPage == -1 || subPage == 0) return "trend";
                    else return "meteo";
                }

                else if (ind == 3) return "alarm";
                else if (ind == 4) return "config";
                else if (ind == 5)
                {
                    if (subPage == -1) return "parametri";
                    return "parametri" + subPage;
                }

                else if (ind == 6) return "webcam";
                else if (ind == 7) return "realtrend";
                else if (ind == 8) return "parpid";
                else if (ind == 9) return "realpid";
                else return "versioni";
            }

            /// <summary>
            /// Link counterpart of pPageNameIndex, with the same index order and the same fallback
            /// to versioni. Only realtime and trend yield .php links. (0, -1) gives realtime0.php,
            /// so the no-sub-page case points at sub-page 0, and (0, 3) gives realtime3.php.
            /// parametri appends the number without an extension, and the other indexes return the
            /// bare name.
            /// </summary>
            public string pPageLinkIndex(long ind, long subPage = -1)
            {
                if (ind == 0)
                {
                    if (subPage == -1) return "realtime0.php";
                    else return "realtime" + subPage + ".php";
                }

                else if (ind == 1) return "sinottico";
                else if (ind == 2)
                {
                    // Here -1 and 0 give different results (trend and trend.php), whereas
                    // pPageNameIndex returns trend for both.
                    if (subPage == -1) return "trend";
                    if (subPage == 0) return "trend.php";
                    else return "meteo.php";
                }

                else if (ind == 3) return "alarm";
                else if (ind == 4) return "config";
                else if (ind == 5)
                {
                    if (subPage == -1) return "parametri";
                    return "parametri" + subPage;
                }

                else if (ind == 6) return "webcam";
                else if (ind == 7) return "realtrend";
                else if (ind == 8) return "parpid";
                else if (ind == 9) return "realpid";
                else return "versioni";
            }
        }

        /// <summary>
        /// A table of variable entries inside a page. It holds a name, a long type, a column count,
        /// a starting index and the length of its index range, three description strings and the
        /// entries themselves.
        /// </summary>
        [Serializable]
        public class CTable
        {
            public string psNome;
            public long pnTipo;
            public long pnColonne;
            public long pnIndexStart;
            public long pnIndexLen;
            public string psDescr;
            public string psDesc;
            public string psDesc2;

            public List<CVars> pcolVar;

            /// <summary>
            /// Strings start empty and the list exists, so clone and cloneNextT can append at once;
            /// the long fields start at 0.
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
            /// Full copy: every scalar field is carried over and each CVars is duplicated through
            /// CVars.clone in list order, so the new table shares no entry objects with this one.
            /// </summary>
            public CTable clone()
            {
                CTable t = null;

                t = new CTable();           // alloca variable tabella
                t.psNome = psNome;
                t.pnTipo = pnTipo;
                t.pnColonne = pnColonne;
                t.pnIndexStart = pnIndexStart;
                t.pnIndexLen = pnIndexLen;
                t.psDescr = psDescr;
                t.psDesc = psDesc;
                t.psDesc2 = psDesc2;

                foreach (CVars lab in pcolVar)
                {
                    CVars v = lab.clone();
                    t.pcolVar.Add(v);
                }
                return t;
            }

            /// <summary>
            /// Builds the table that follows this one. Type, range length and column count are
            /// always kept, and the entries are always cloned. For type 0 the name, start and
            /// psDescr stay the same. For any other type, the name and psDescr go through
            /// CUtility.incrementNumberInAString and the start moves past this table's range.
            /// psDesc and psDesc2 are not copied and remain the constructor's empty strings.
            /// </summary>
            public CTable cloneNextT()
            {
                CTable t;
                CVars v;
                // Output buffer shared by both incrementNumberInAString calls; it starts null and
                // is read only after a call returns true.
                string buffer = null;
                t = new CTable();

                t.pnTipo = pnTipo;
                t.pnIndexLen = pnIndexLen;
                t.pnColonne = pnColonne;

                if (pnTipo == 0)
                {
                    t.psNome = psNome;
                    t.pnIndexStart = pnIndexStart;
                    t.psDescr = psDescr;
                }
                else
                {
                    // When incrementNumberInAString returns false, the name gets a C_ prefix so
                    // the new table still differs from this one; on true, buffer holds the new
                    // name.
                    if (!CUtility.incrementNumberInAString(psNome, ref buffer))
                    {
                        t.psNome = "C_" + psNome;                   
                    }
                    else
					{
						t.psNome = buffer;
					}

					// The new range begins where this one ends: a start of 10 with a length of 5
					// gives a next start of 15.
					t.pnIndexStart = pnIndexStart + pnIndexLen;

					// Unlike the name, a description that the helper cannot change is kept as it
					// is, with no prefix added.
					if (!CUtility.incrementNumberInAString(psDescr, ref buffer))
					{
						t.psDescr = psDescr;
					}
					else
					{
						t.psDescr = buffer;
					}

				}

				// Entries are cloned the same way for both table types, so the next table has the
				// same variables as independent objects.
				foreach (CVars lab in pcolVar)
				{
					v = lab.clone();
					t.pcolVar.Add(v);
				}
				return t;
			}
		}

        /// <summary>
        /// One variable entry in a table. All six fields are strings, isJolly included, and the
        /// constructor sets each to empty so none starts null.
        /// </summary>
        [Serializable]
        public class CVars
        {
            public string psPrefix;
            public string psDescrizione;
            public string startingPadder;
            public string psLabel0;
            public string psLabel1;
            public string isJolly;
			
			public CVars()
			{
                psPrefix = "";
                psDescrizione = "";
                psLabel0 = "";
                psLabel1 = "";
                startingPadder = "";
                isJolly = "";
            }

			

			/// <summary>
			/// Copies all six strings field by field. Strings are immutable, so sharing the
			/// references still gives a copy that changes independently once either side assigns a
			/// new value.
			/// </summary>
			public CVars clone()
			{
				CVars v = new CVars();

				v.psPrefix = this.psPrefix;
				v.psLabel0 = this.psLabel0;
				v.psLabel1 = this.psLabel1;
                v.psDescrizione = this.psDescrizione;
				v.startingPadder = this.startingPadder;
                v.isJolly = this.isJolly;

				return v;
			}
		}
        #endregion configurazione WEB


        #endregion Implementazione XML user

        /// <summary>
        /// Container for the classes that Newtonsoft.Json maps to and from the IEC-104 slave JSON.
        /// Property names become JSON keys exactly as written, including case, so renaming a
        /// property changes the file format. Class names never appear in the output.
        /// </summary>
        public class ITG
        {
            public ITG() { }
            /// <summary>
            /// Station data block: an integer hour, the RTU type, text identifiers and name, and a
            /// set of integer codes.
            /// </summary>
            [Serializable]
            public class COPT
            {
                public int oraInizioGiornoGas { get; set; }
                public string RTUType { get; set; }
                public string indirizzoCabina { get; set; }
                public string codiceCabina { get; set; }
                public string siglaCabina { get; set; }
                public string nomeCabina { get; set; }
                public string codiceComuneISTAT { get; set; } // formato STRINGA
                public int codiceTipoCabina { get; set; }
                public int codiceREMI { get; set; }
                public int codicePOT { get; set; }
                public int codiceTipoGas { get; set; }
                public int codiceTipoMisurazione { get; set; }
                public int codiceRTUTLTVirtuale { get; set; }
                public int criterioAggregazione { get; set; }
            }

            /// <summary>
            /// Four integer identifiers; being value types, any left unset serialize as 0 rather
            /// than being absent.
            /// </summary>
            [Serializable]
            public class ID
            {
                public int ID_RTU { get; set; }
                public int ID_Cabina { get; set; }
                public int ID_Fornitore { get; set; }
                public int ID_Modello { get; set; }
            }

            /// <summary>
            /// Server1 and Server2 have the same shape but separate types; their JSON keys come
            /// from the Info property names, not from these class names.
            /// </summary>
            [Serializable]
            public class Server1
            {
                public string ip { get; set; }
                public int port { get; set; }
            }

            [Serializable]
            public class Server2
            {
                public string ip { get; set; }
                public int port { get; set; }
            }

            /// <summary>
            /// Holds retry and delay integers, the two server blocks, the make, model and serial
            /// strings, the coordinates as doubles, and the location and asset strings. Server1 and
            /// Server2 stay null until assigned.
            /// </summary>
            [Serializable]
            public class Info
            {
                public int serverRetry { get; set; }
                public int serverDelayForRetry { get; set; }
                public int serverDelayForKO { get; set; }
                public int serverDelayForTimeout { get; set; }
                public int delayForRetry { get; set; }
                public Server1 Server1 { get; set; }
                public Server2 Server2 { get; set; }
                public string marca { get; set; }
                public string modello { get; set; }

                public string serialNumber { get; set; }
                public double longitudine { get; set; }
                public double latitudine { get; set; }
                public string comune { get; set; }
                public string provincia { get; set; }
                public string cap { get; set; }
                public string codiceAsset { get; set; }
            }

            /// <summary>
            /// Integer min and max pair, reached from Wakeup under the key
            /// IntervalloPressioneFondoRete.
            /// </summary>
            [Serializable]
            public class IntervalloPressioneFondoRete
            {
                public int min { get; set; }
                public int max { get; set; }
            }


            /// <summary>
            /// Wake-up schedule: hours, start hour and minute, attempt limits, maximum on time, the
            /// pressure interval and an optional Apn.
            /// </summary>
            [Serializable]
            public class Wakeup
            {
                public int hours { get; set; }
                public int startHour { get; set; }
                public int startMinute { get; set; }
                public int maxDailyAttempts { get; set; }
                public int maxConnectionAttempts { get; set; }
                public int maxOnTime { get; set; }
                public IntervalloPressioneFondoRete IntervalloPressioneFondoRete { get; set; }
                public string Apn { get; set; }

                /// <summary>
                /// Newtonsoft.Json calls a public method named ShouldSerialize plus a property name
                /// before writing that property. Here Apn is left out when it equals the empty
                /// string, while a null Apn compares unequal to it and is still written.
                /// </summary>
                public bool ShouldSerializeApn()
                {
                    return Apn != "";
                }
            }

            /// <summary>
            /// K, W and T0 to T3 share one shape, a writable flag and an integer value, yet they
            /// are separate types, each placed under its own key in ProtocolConfig.
            /// </summary>
            [Serializable]
            public class K
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            [Serializable]
            public class W
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            [Serializable]
            public class T0
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            [Serializable]
            public class T1
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            [Serializable]
            public class T2
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            [Serializable]
            public class T3
            {
                public bool writable { get; set; }
                public int value { get; set; }
            }

            /// <summary>
            /// Protocol block: a port, short and long pulse durations, and the six parameter
            /// objects K, W, T0, T1, T2 and T3.
            /// </summary>
            [Serializable]
            public class ProtocolConfig
            {
                public int port { get; set; }
                public int shortPulseDuration { get; set; }
                public int longPulseDuration { get; set; }
                public K K { get; set; }
                public W W { get; set; }
                public T0 T0 { get; set; }
                public T1 T1 { get; set; }
                public T2 T2 { get; set; }
                public T3 T3 { get; set; }
            }

            /// <summary>
            /// Enabled flag with a double delta, attached to each analog input.
            /// </summary>
            [Serializable]
            public class Spontaneous
            {
                public bool enabled { get; set; }
                public double delta { get; set; }
            }

            /// <summary>
            /// A type string plus double min and max; Scale2 under the outputs has exactly the same
            /// shape.
            /// </summary>
            [Serializable]
            public class Scale
            {
                public string type { get; set; }
                public double min { get; set; }
                public double max { get; set; }
            }

            /// <summary>
            /// Integer engage and disengage times; Hysteresis2 repeats this shape for digital
            /// inputs.
            /// </summary>
            [Serializable]
            public class Hysteresis
            {
                public int engageTime { get; set; }
                public int disengageTime { get; set; }
            }

            /// <summary>
            /// L, LL, H and HH share one shape: a double threshold value, an enabled flag and an
            /// immediateSend flag.
            /// </summary>
            [Serializable]
            public class L
            {
                public double value { get; set; }
                public bool enabled { get; set; }
                public bool immediateSend { get; set; }
            }

            [Serializable]
            public class LL
            {
                public double value { get; set; }
                public bool enabled { get; set; }
                public bool immediateSend { get; set; }
            }

            /// <summary>
            /// Low groups the L and LL thresholds with their own ioa; High does the same for H and
            /// HH.
            /// </summary>
            [Serializable]
            public class Low
            {
                public int ioa { get; set; }
                public L L { get; set; }
                public LL LL { get; set; }
            }

            [Serializable]
            public class H
            {
                public double value { get; set; }
                public bool enabled { get; set; }
                public bool immediateSend { get; set; }
            }

            [Serializable]
            public class HH
            {
                public double value { get; set; }
                public bool enabled { get; set; }
                public bool immediateSend { get; set; }
            }

            [Serializable]
            public class High
            {
                public int ioa { get; set; }
                public H H { get; set; }
                public HH HH { get; set; }
            }

            /// <summary>
            /// Nests Hysteresis, Low and High under one object inside each analog input.
            /// </summary>
            [Serializable]
            public class Thresholds
            {
                public Hysteresis Hysteresis { get; set; }
                public Low Low { get; set; }
                public High High { get; set; }
            }

            /// <summary>
            /// One analog input. It holds a description, a physical channel, an ioa and a type104
            /// string, the measure name, description and unit, and an integer calculationPeriod. It
            /// also holds the spontaneous, scale and threshold blocks.
            /// </summary>
            [Serializable]
            public class Analog
            {
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public int calculationPeriod { get; set; }
                public Spontaneous Spontaneous { get; set; }
                public Scale Scale { get; set; }
                public Thresholds Thresholds { get; set; }
            }

            /// <summary>
            /// Wrapper that nests the list one level down, as Analogs holding an Analog array;
            /// every list below follows the same wrapper pattern.
            /// </summary>
            [Serializable]
            public class Analogs
            {
                public List<Analog> Analog { get; set; }
            }

            [Serializable]
            public class Hysteresis2
            {
                public int engageTime { get; set; }
                public int disengageTime { get; set; }
            }

            /// <summary>
            /// One alarm entry: an integer value and an immediateSend flag.
            /// </summary>
            [Serializable]
            public class Alarm
            {
                public int value { get; set; }
                public bool immediateSend { get; set; }
            }

            [Serializable]
            public class Alarms
            {
                public List<Alarm> Alarm { get; set; }
            }

            /// <summary>
            /// One digital input: the same identifying strings as Analog, plus an integer
            /// normalState, hysteresis times and a list of alarms. The Hysteresis property is typed
            /// Hysteresis2, but its JSON key is still Hysteresis.
            /// </summary>
            [Serializable]
            public class Digital
            {
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public int normalState { get; set; }
                public Hysteresis2 Hysteresis { get; set; }
                public Alarms Alarms { get; set; }
            }

            [Serializable]
            public class Digitals
            {
                public List<Digital> Digital { get; set; }
            }

            /// <summary>
            /// Groups analog and digital inputs; Output and Parameters below follow the same
            /// two-part layout with their own types.
            /// </summary>
            [Serializable]
            public class Input
            {
                public Analogs Analogs { get; set; }
                public Digitals Digitals { get; set; }
            }

            /// <summary>
            /// Counter and CounterWeighted carry the same fields, including an integer period, and
            /// pulseWeight is the only addition in the weighted form.
            /// </summary>
            [Serializable]
            public class Counter
            {
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public int period { get; set; }
            }

            [Serializable]
            public class Counters
            {
                public List<Counter> Counter { get; set; }
            }

            [Serializable]
            public class CounterWeighted
            {
                public double pulseWeight { get; set; }
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public int period { get; set; }
            }

            [Serializable]
            public class CountersWeighted
            {
                public List<CounterWeighted> CounterWeighted { get; set; }
            }

            /// <summary>
            /// Feedback, Feedback2 and Feedback3 each hold an ioa and a type104 string; the
            /// separate types all serialize under keys named Feedback, in Analog2, Rate and
            /// Digital2.
            /// </summary>
            [Serializable]
            public class Feedback
            {
                public int ioa { get; set; }
                public string type104 { get; set; }
            }

            /// <summary>
            /// An ioa, a type104 string and a double deadBand.
            /// </summary>
            [Serializable]
            public class Actual
            {
                public int ioa { get; set; }
                public string type104 { get; set; }
                public double deadBand { get; set; }
            }
            [Serializable]
            public class Scale2
            {
                public string type { get; set; }
                public double min { get; set; }
                public double max { get; set; }
            }

            [Serializable]
            public class Feedback2
            {
                public int ioa { get; set; }
                public string type104 { get; set; }
            }

            /// <summary>
            /// A double value with its own ioa, type104 string and nested Feedback block.
            /// </summary>
            [Serializable]
            public class Rate
            {
                public double value { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public Feedback2 Feedback { get; set; }
            }

            /// <summary>
            /// One analog output: identifying strings, an ioa and type104, and the Feedback,
            /// Actual, Scale and Rate blocks. The Scale property is typed Scale2 but serializes
            /// under the key Scale.
            /// </summary>
            [Serializable]
            public class Analog2
            {
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public string type104 { get; set; }
                public Feedback Feedback { get; set; }
                public Actual Actual { get; set; }
                public Scale2 Scale { get; set; }
                public Rate Rate { get; set; }
            }

            [Serializable]
            public class Analogs2
            {
                public List<Analog2> Analog { get; set; }
            }

            [Serializable]
            public class Feedback3
            {
                public int ioa { get; set; }
                public string type104 { get; set; }
            }

            /// <summary>
            /// One digital output: identifying strings, an ioa, type104 and a Feedback block typed
            /// Feedback3.
            /// </summary>
            [Serializable]
            public class Digital2
            {
                public string description { get; set; }
                public string physicalChannel { get; set; }
                public int ioa { get; set; }
                public string type104 { get; set; }
                public string measureName { get; set; }
                public string measureDescr { get; set; }
                public string unitOfMeasure { get; set; }
                public Feedback3 Feedback { get; set; }
            }

            [Serializable]
            public class Digitals2
            {
                public List<Digital2> Digital { get; set; }
            }

            [Serializable]
            public class Output
            {
                public Analogs2 Analogs { get; set; }
                public Digitals2 Digitals { get; set; }
            }

            /// <summary>
            /// Parameter entry that refers to a point through ioaRef, with a name, a description, a
            /// double value and double min and max; Digital3 has the identical shape, its value
            /// also a double.
            /// </summary>
            [Serializable]
            public class Analog3
            {
                public int ioaRef { get; set; }
                public string name { get; set; }
                public string description { get; set; }
                public double value { get; set; }
                public double minValue { get; set; }
                public double maxValue { get; set; }
            }

            [Serializable]
            public class Analogs3
            {
                public List<Analog3> Analog { get; set; }
            }

            /// <summary>
            /// Declared ahead of Digital3; declaration order of nested classes has no effect in C#.
            /// </summary>
            [Serializable]
            public class Digitals3
            {
                public List<Digital3> Digital { get; set; }
            }

            [Serializable]
            public class Digital3
            {
                public int ioaRef { get; set; }
                public string name { get; set; }
                public string description { get; set; }
                public double value { get; set; }
                public double minValue { get; set; }
                public double maxValue { get; set; }
            }
        
            [Serializable]
            public class Parameters
            {
                public Analogs3 Analogs { get; set; }
                public Digitals3 Digitals { get; set; }
            }

            /// <summary>
            /// Top level of the slave document: the version plus the blocks COPT, ID, Info, Wakeup,
            /// ProtocolConfig, Input, Counters, CountersWeighted, Output and Parameters.
            /// </summary>
            [Serializable]
            public class IEC104Slave
            {
                public int version { get; set; }
                public COPT COPT { get; set; }
                public ID ID { get; set; }
                public Info Info { get; set; }
                public Wakeup Wakeup { get; set; }
                public ProtocolConfig ProtocolConfig { get; set; }
                public Input Input { get; set; }
                public Counters Counters { get; set; }
                public CountersWeighted CountersWeighted { get; set; }
                public Output Output { get; set; }
                public Parameters Parameters { get; set; }

                /// <summary>
                /// version is the only default, and every block stays null until assigned. When
                /// JSON is read back, Newtonsoft.Json runs this constructor first, so a document
                /// without a version key yields 1.
                /// </summary>
                public IEC104Slave()
                {
					version = 1;
				}
            }

            /// <summary>
            /// Outer wrapper with one property, written under the key IEC-104-Slave. Hyphens cannot
            /// appear in a C# identifier, so JsonProperty supplies that key while the property name
            /// uses underscores.
            /// </summary>
            [Serializable]
            public class RootObject
            {
                [JsonProperty("IEC-104-Slave")]
                public IEC104Slave IEC_104_Slave { get; set; }
            }
        }

        #endregion
    }
}
