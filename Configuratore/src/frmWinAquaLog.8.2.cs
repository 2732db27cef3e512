/*
 * Declares the data types this part of the form uses: a command record that pairs an RtuCommand
 * with a register, area, length, payload bytes and a parse callback; delegate signatures for
 * callbacks that take controls, byte arrays or panel indexes; and two predicate classes for
 * picking variables and chart series. MorsettoFilter matches Variabile entries by logic type and
 * by terminal number relative to its field i. SeriesFilter matches a series by name against the
 * series it holds. Both filters keep their state in public fields, so callers must set i or series
 * before passing a method as a predicate.
 */
namespace Configuratore
{
    using CManager;
    using CMappatore;
    using CUtility;
    using cwcl;
    using ICSharpCode.SharpZipLib.Zip;
    using System.Collections.Generic;
    using System.Data.SqlServerCe;
    using System.Drawing;
    using System.IO.Compression;
    using System.Resources;
    using System.Web;
    using System.Windows.Forms;
    using System.Windows.Forms.DataVisualization.Charting;
    using wcl;

    public partial class frmWinAquaLog : Form
    {
        public static string folderCsv = @"C:\\";
        /// <summary>
        /// Static, so one list is shared by every instance of the form; it starts empty with zero
        /// capacity.
        /// </summary>
        private static List<DatiStorici> ListDatiStorVar = new List<DatiStorici>(0);

        /// <summary>
        /// Mutable record for one command whose fields are public and set by callers; area defaults
        /// to HR and val is preallocated to four bytes.
        /// </summary>
        public class commandFull
        {
            public frmWinAquaLog.RtuCommand m_Cmd;
            public CMappatore.AREA area = CMappatore.AREA.HR;
            public int len;
            /// <summary>
            /// Starts at -1, outside the non-negative range, rather than at the default 0.
            /// </summary>
            public int m_CmdCoil = -1;
            public byte m_CmdVal;
            public bool dontRiseError;
            public int iPan;
            public int mbReg;
            /// <summary>
            /// Null until assigned, so a caller must check it before invoking it.
            /// </summary>
            public frmWinAquaLog.parseFuction parse;
            public byte[] val = new byte[4];

            public commandFull()
            {
            }

            /// <summary>
            /// Sets only m_Cmd; every other field keeps its initializer or default value.
            /// </summary>
            public commandFull(frmWinAquaLog.RtuCommand m_CmdPar)
            {
                this.m_Cmd = m_CmdPar;
            }            
        }


        /// <summary>
        /// Signature shared by the parse field of commandFull: a received byte array plus the index
        /// of the panel it belongs to.
        /// </summary>
        public delegate void parseFuction(byte[] arraydati, int indexPan);

        private delegate void AddPointEvtCallback(int iSeries, double fval);

        public enum RtuCommand
        {
            MONITOR,
            COIL,
            SETBATT1,
            SETBATT2,
            CLOCKSYNC,
            EVENTS,
            TRENDS,
            PRESET,
            PCR,
            READPARGEN,
            SETPARAMGEN,
            TINMON
        };

        private delegate void SetBCLCallback(Control cn, Color cl);

        private delegate void SetEnableCallback(Control tx, bool enable);

        private delegate void SetTextCallback(Control tx, string text);

        private delegate void SetTextValueDynHWCB(TabPage tp, string text, CVariabile.ECanTypeLog tLogic, long lmbaddr);

        private delegate void SetVisibleCB(Control tx, bool visible);

        private delegate void SetlstEvtCallback(string sEvents);

        private delegate void barraLetturaStoriciECB();

        private delegate void enableExclusivereultEVC(Control item, byte[] arraydati, int iTag);

        private delegate void fenotypeDisconnectECB();

        private delegate void gsmFieldsECB(byte[] data, int len);

        private delegate void parseCOPressReadEVC(byte[] arraydati, int dummy);

        private delegate void parseRegGenReadEVC(byte[] arraydati, int indexPan);

        private delegate void parseRegPressReadEVC(byte[] arraydati);

        private delegate void whatIsShowCB();

        /// <summary>
        /// The single field i drives every predicate, so one instance can be reused across a loop
        /// by updating i between calls.
        /// </summary>
        private sealed class MorsettoFilter
        {
            public int i;

            public bool IsAnalogInput1(CManager.Variabile p)
            {
                // With i = 0 this accepts analog inputs on terminal 1, and with i = 6 those on
                // terminal 7; IsAnalogInput1 through IsAnalogInput7 all apply this same test.
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput2(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput3(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput4(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput5(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput6(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsAnalogInput7(CManager.Variabile p)
            {
                return p.varTypeLogic == CVariabile.ECanTypeLog.AI && p.getMorsetto() == i + 1;
            }

            public bool IsCounter1(CManager.Variabile p)
            {
                // Counters are offset by six from i, so i = 7 matches terminal 1 and i = 12
                // matches terminal 6; for any i of 6 or less the target terminal is zero or
                // negative. IsCounter1 through IsCounter6 all apply this same test.
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }

            public bool IsCounter2(CManager.Variabile p)
            {
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }

            public bool IsCounter3(CManager.Variabile p)
            {
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }

            public bool IsCounter4(CManager.Variabile p)
            {
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }

            public bool IsCounter5(CManager.Variabile p)
            {
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }

            public bool IsCounter6(CManager.Variabile p)
            {
                return (p.varTypeLogic == CVariabile.ECanTypeLog.CNT) && (p.getMorsetto() == (this.i - 6));
            }
        }

        private sealed class SeriesFilter
        {
            /// <summary>
            /// Not read by HasSameName; it only travels along with the series.
            /// </summary>
            public frmWinAquaLog.MorsettoFilter morsettoFilter;
            public Series series;

            public bool HasSameName(Series p)
            {
                // Compares names only, not references, so distinct Series objects with equal names
                // match; throws NullReferenceException if series has not been set.
                return p.Name == this.series.Name;
            }
        }
    }
}
