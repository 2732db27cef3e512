/*
 * Holds state shared by every instance of the form: the CSV export folder and a list of stored
 * historical records. It also declares delegate types whose signatures take a target control or
 * tab page with the value to apply, or raw byte arrays with index arguments.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace Configuratore
{
    public partial class frmWinAquaLog : Form
    {
        /// <summary>
        /// The escaped literal yields C: followed by two backslashes; being static, one value is
        /// shared by all instances.
        /// </summary>
        public static string folderCsv = "C:\\\\";
        /// <summary>
        /// Starts empty with capacity 0 rather than null, and is shared by every instance.
        /// </summary>
        static private List<CManager.DatiStorici> ListDatiStorVar = new List<CManager.DatiStorici>(0);

        delegate void SetBCLCallback(Control cn, Color cl);
        private delegate void SetVisibleCB(Control tx, bool visible);
        private delegate void SetTextValueDynHWCB(TabPage tp, string text, CVariabile.ECanTypeLog tLogic, Int64 lmbaddr);
        private delegate void SetEnableCallback(Control tx, bool enable);
        private delegate void SetTextCallback(Control tx, string text);
        private delegate void SetlstEvtCallback(string sEvents);
        private delegate void gsmFieldsECB(byte[] data, int len);
        private delegate void whatIsShowCB();
        private delegate void fenotypeDisconnectECB();
        delegate void enableExclusivereultEVC(Control item, byte[] arraydati, int iTag);
        delegate void parseRegPressReadEVC(byte[] arraydati);
        /// <summary>
        /// The dummy parameters give this the same byte array plus two int signature as
        /// parseSingleVarReadEVC and parseRegGenReadEVC.
        /// </summary>
        delegate void parseCOPressReadEVC(byte[] arraydati, int dummy, int dummy2);
        delegate void parseSingleVarReadEVC(byte[] arraydati, int indexPan, int id_VP);
        delegate void parseRegGenReadEVC(byte[] arraydati, int indexPan, int dummy);
        private delegate void clearTooltipsEvtCallback();
        private delegate void AddPointEvtCallback(int iSeries, double fval);
        private delegate void barraLetturaStoriciECB();
    }
}
