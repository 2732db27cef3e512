/*
 * Builds the device's page list for the web menu and the display from its blocks and variables.
 * All variables start in a working "absent" list, and the code removes each one as it places it.
 * Each processed block yields up to three pages: a read page, a write page and a display page.
 * Blocks or sub-blocks whose name ends with "*" sweep the still-absent HMI variables into tables
 * grouped by type. Whatever is still absent after the blocks goes onto overflow read and write
 * pages, split once a table passes 300 entries. The read and write page counts then drive the
 * warnings and the sub-page counts registered on pWebMenu.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO.Compression;
using System.Reflection;
using NPOI.HSSF.UserModel;
using NPOI.HPSF;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using System.Xml.Serialization;
using System.Data.SqlServerCe;
using System.Data;
using System.Data.SqlClient;
using System.Web;

namespace Configuratore
{
    public partial class CManager
    {
        #region Device
        public partial class Device : DeviceMainInfo
        {
            /// <summary>
            /// Replaces pWebMenu.pcolPage with freshly generated pages and returns true. It returns
            /// false only when an exception reaches the outer handlers, which log it; the list may
            /// then be partly filled. When bSilent is true, no message box is shown for empty read
            /// or write pages.
            /// </summary>
            public bool AutoGenInterface(bool bSilent)
            {
                try
                {
                    // One classifier serves every sweep below. It maps a variable's area and
                    // Modbus address to a category, and only the Generic, Modified, Derived and
                    // Unmapped categories are ever placed by the sweeps.
                    CMappatore mappatore = new CMappatore(this);

                    #region cPages
                    // cPag1 becomes the web read page (pnTipo 0) and cPag2 the web write page
                    // (pnTipo 1). Both are recreated per block and again for overflow, and they
                    // are replaced by continuation pages when a table overflows.
                    cPage cPag1 = null;
                    cPage cPag2 = null;

                    // pageIstantanei is the display page for the current block, and
                    // tableMainIstant is the table that mirrors every variable placed for it. The
                    // tables are shared by all the steps of one block, so each step must create a
                    // new table before filling it.
                    cPage pageIstantanei = null;
                    CTable tableMainIstant = null;
                    CTable tableMain = null;
                    CTable tableMainWrite = null;
                    #endregion

                    // Every page of one block gets the same index, and cnt moves on by one per
                    // processed block; skipped blocks do not consume an index. Example: with
                    // blocks of tipo 5, 20 and 7, the pages get indexes 3, then 4.
                    int cnt = 3;

                    // Any previously generated pages are discarded here, before anything is added.
                    pWebMenu.pcolPage = new List<cPage>();

                    // A true flag means no read (or write) table is open yet, so the next matching
                    // variable must create one. A false flag means a table is open and must be
                    // flushed onto its page before the group changes or the sweep ends.
                    bool bIstantaneiEmpty = false;
                    bool bParamEmpty = false;

                    // These count the read and write pages actually added to pWebMenu,
                    // continuation pages included. They decide the warnings and become the
                    // sub-page counts at the end.
                    int nIstan = 0;
                    int nParams = 0;

                    // absentVars starts out empty and is filled just below. It shrinks as
                    // variables are placed, and the variables still left feed the star sweeps and
                    // the overflow pages.
                    CListVar absentVars = arrVar.cloneEmpty();

                    bool isLightOrURM = false;

                    // isLightOrURM is set only when some block has tipo 3 and no block has tipo 1
                    // or 2. In that case the absent list is filled only if isURM_Like() holds.
                    // Example: with blocks of tipo 3 and 5 and isURM_Like() false, absentVars
                    // stays empty, so the star sweeps find nothing and no overflow pages are
                    // built.
                    if (blocks.Exists(block => block.tipo == CBlocks.cBlock.DISPLAY))
                    {
                        if (!blocks.Exists(block => block.tipo == CBlocks.cBlock.WEBDISPLAY || block.tipo == CBlocks.cBlock.WEB))
                        {
                            isLightOrURM = true;

                            if (isURM_Like())
                            {
                                foreach (var item in arrVar)
                                {
                                    absentVars.Add(item);
                                }
                            }
                        }
                    }
                    // In every other layout, each variable starts out absent.
                    if (!isLightOrURM)
                    {
                        foreach (var item in arrVar)
                        {
                            absentVars.Add(item);
                        }
                    }

                    if (blocks.Count > 0)
                    {
                        foreach (var block2 in blocks)
                        {
                            // The block is copied to a local so that every lambda and call below
                            // works on this one block.
                            var block = block2;

                            // isLightOrURM is only true when no block of tipo 1 or 2 exists, so in
                            // that mode only tipo 3 blocks get past this filter.
                            if ((isLightOrURM && block.tipo != CBlocks.cBlock.WEBDISPLAY && block.tipo != CBlocks.cBlock.WEB && block.tipo != CBlocks.cBlock.DISPLAY)) continue;

                            // Blocks of tipo 20 never produce pages and do not advance cnt.
                            if (block.tipo == CBlocks.cBlock.LABEL) continue;

                            // A new trio per block. Pages left from the previous block have
                            // already been added to pWebMenu or dropped.
                            cPag1 = new cPage();
                            cPag2 = new cPage();
                            pageIstantanei = new cPage();

                            cPag1.index = cnt;
                            cPag2.index = cnt;
                            pageIstantanei.index = cnt;
                            cnt++;

                            // pnTipo 0 marks a read page. The page counts and continuation names
                            // below count pages by this value.
                            cPag1.pnTipo = 0;

                            // Visibility by block type. istanatees blocks get both web pages plus
                            // a display page. oemAlarms blocks get only the display page, because
                            // the web pages fail the bOnWeb check near the end. All other blocks
                            // get the web pages only, and their display page is never added.
                            if (block.tipo == (int)EBlockTypes.istanatees)
                            {
                                cPag1.bOnDisplay = false;
                                cPag2.bOnDisplay = false;

                                cPag1.bOnWeb = true;
                                cPag2.bOnWeb = true;
                                pageIstantanei.bOnDisplay = true;
                                pageIstantanei.bOnWeb = false;
                            }
                            else if (block.tipo == (int)EBlockTypes.oemAlarms)
                            {
                                cPag1.bOnDisplay = false;
                                cPag2.bOnDisplay = false;
                                cPag1.bOnWeb = false;
                                cPag2.bOnWeb = false;
                                pageIstantanei.bOnWeb = false;

                                pageIstantanei.bOnDisplay = true;
                            }
                            else
                            {
                                cPag1.bOnWeb = true;
                                cPag2.bOnWeb = true;
                                cPag1.bOnDisplay = false;
                                cPag2.bOnDisplay = false;
                                pageIstantanei.bOnWeb = false;
                                pageIstantanei.bOnDisplay = false;
                            }

                            // pnTipo 1 marks a write page. pageIstantanei keeps its default
                            // pnTipo.
                            cPag2.pnTipo = 1;

                            cPag1.psNome = block.nome;
                            cPag1.psDesc = block.descrizioneL1;
                            cPag1.psDesc2 = block.descrizioneL2;

                            cPag2.psNome = block.nome;
                            cPag2.psDesc = block.descrizioneL1;
                            cPag2.psDesc2 = block.descrizioneL2;

                            pageIstantanei.psNome = block.nome;
                            pageIstantanei.psDesc = block.descrizioneL1;
                            pageIstantanei.psDesc2 = block.descrizioneL2;

                            // The default display table for this block. Plain block variables and
                            // the "Main" tables below are mirrored into it.
                            tableMainIstant = new CTable();
                            tableMainIstant.pnTipo = 1;
                            tableMainIstant.pnColonne = 3;
                            tableMainIstant.psNome = "Main";

                            // These guard against adding a page twice at the end of the block. The
                            // star branch sets bLastPage1Added and bLastWritePageAdded together
                            // when it adds the read page and the display page. It sets
                            // bIstantaneiAdded when it adds the write page.
                            bool bLastPage1Added = false;
                            bool bLastWritePageAdded = false;
                            bool bIstantaneiAdded = false;

                            // A block whose name ends with "*" collects every still-absent HMI
                            // variable, grouped into tables by logical type and category.
                            if (block.nome.EndsWith("*"))
                            {
                                // Readable or writeable variables are sorted by area, then by
                                // address. ToList takes a snapshot, so removing items from
                                // absentVars inside the loop does not disturb the iteration.
                                List<Variabile> SortedByLogicType_MBAddr_Var = absentVars.FindAll(x => (x.bReadableHMI || x.bWriteableHMI)).OrderBy(x => x.area()).ThenBy(x => x.lMBAddr).ToList();

                                // No table is open when the sweep starts, so the first readable or
                                // writeable item creates its table.
                                bIstantaneiEmpty = true;
                                bParamEmpty = true;

                                // newTagName always ends with the digits of an int, so it is never
                                // empty and the first item always counts as a group change.
                                string oldTAGName = "";

                                foreach (var item in SortedByLogicType_MBAddr_Var)
                                {
                                    int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                    // Variables in any other category are skipped. They stay in
                                    // absentVars and are skipped again by the overflow loop.
                                    if (system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic &&
                                        system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified &&
                                        system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived &&
                                        system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped) continue;

                                    // This Generic BV variable at address 65003 is skipped here
                                    // and in the overflow loop, so no generated page ever shows
                                    // it.
                                    if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic &&
                                        item.varTypeLogic == CVariabile.ECanTypeLog.BV &&
                                        item.lMBAddr == 65003) continue; //AL COMM

                                    // The group key is the logical type name followed by the
                                    // category number. Because the sort is by area and address,
                                    // not by this key, the same key can appear again later and
                                    // open a second table with the same name.
                                    string newTagName = item.varTypeLogic.ToString() + system_Gen_Deriv_Attr_Unm;

                                    // On a group change, the open tables are closed: the read
                                    // table goes to cPag1 with its display twin to pageIstantanei,
                                    // and the write table goes to cPag2. Each flush also calls
                                    // pNumberSubPageIndex with 1 for the matching page index.
                                    if (oldTAGName != newTagName)
                                    {
                                        if (!bIstantaneiEmpty)
                                        {
                                            cPag1.pcolTabelle.Add(tableMain);
                                            pWebMenu.pNumberSubPageIndex((int)EPageIndex.g1_itm_analogics, 1);

                                            pageIstantanei.pcolTabelle.Add(tableMainIstant);
                                        }
                                        if (!bParamEmpty)
                                        {
                                            cPag2.pcolTabelle.Add(tableMainWrite);
                                            pWebMenu.pNumberSubPageIndex((int)EPageIndex.g3_setpoints, 1);
                                        }
                                        bIstantaneiEmpty = true;
                                        bParamEmpty = true;
                                        oldTAGName = newTagName;
                                    }

                                    // A readable variable opens a read table and a matching
                                    // display table together. Both are named after the type, with
                                    // " (SYS)" added for the Generic category.
                                    if (item.bReadableHMI)
                                    {
                                        if (bIstantaneiEmpty)
                                        {
                                            tableMain = new CTable();
                                            tableMain.pnTipo = 1;
                                            tableMain.pnColonne = 3;
                                            tableMain.psNome = item.GetNomeTipo() + (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ? " (SYS)" : "");
                                            bIstantaneiEmpty = false;

                                            tableMainIstant = new CTable();
                                            tableMainIstant.pnTipo = 1;
                                            tableMainIstant.pnColonne = 3;
                                            tableMainIstant.psNome = item.GetNomeTipo() + (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ? " (SYS)" : "");
                                            bIstantaneiEmpty = false;
                                        }
                                        // The same variable goes into both the web read table and
                                        // the display table, each time with the "*" argument.
                                        addvarHMI(item, tableMain, "*");
                                        addvarHMI(item, tableMainIstant, "*");

                                        // Removing the variable keeps later sweeps and the
                                        // overflow pages from placing it again. A variable that is
                                        // also writeable still reaches the write branch below,
                                        // because the loop runs on the snapshot.
                                        absentVars.Remove(item);

                                        // Once a read table holds more than 300 entries, the
                                        // current read page is closed and a continuation page is
                                        // started, and the display table is closed onto the
                                        // display page. Example: if
                                        // pWebMenu then holds two pnTipo 0 pages, the new page is
                                        // named "Istantanei 3" (resource text, trimmed, plus a
                                        // space and the number).
                                        if (tableMain.pcolVar.Count > 300)
                                        {
                                            if (!bIstantaneiEmpty)
                                            {
                                                cPag1.pcolTabelle.Add(tableMain);
                                                pageIstantanei.pcolTabelle.Add(tableMainIstant);
                                            }
                                            pWebMenu.pcolPage.Add(cPag1);
                                            nIstan++;

                                            bIstantaneiEmpty = true;
                                            cPag1 = new cPage();
                                            // The page just added is the one being closed, so the
                                            // continuation copies its pnTipo and its visibility
                                            // flags.
                                            cPag1.pnTipo = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].pnTipo;
                                            cPag1.bOnWeb = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnWeb;
                                            cPag1.bOnDisplay = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnDisplay;
                                            cPag1.psNome = Configuratore.Properties.Resources.Istantanei.Trim() + " " + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == cPag1.pnTipo) + 1).ToString();
                                        }
                                    }
                                    // Writeable variables build the write tables the same way. The
                                    // "*" argument is used, but the variable is not mirrored into
                                    // the display table.
                                    if (item.bWriteableHMI)
                                    {
                                        if (bParamEmpty)
                                        {
                                            tableMainWrite = new CTable();
                                            tableMainWrite.pnTipo = 1;
                                            tableMainWrite.pnColonne = 3;
                                            tableMainWrite.psNome = item.GetNomeTipo();
                                            bParamEmpty = false;
                                        }

                                        addvarHMI(item, tableMainWrite, "*");
                                        absentVars.Remove(item);


                                        // The write split works like the read split: close cPag2,
                                        // count it, and name the continuation from
                                        // Parametri_d_Esercizio plus the next page number of the
                                        // same pnTipo.
                                        if (tableMainWrite.pcolVar.Count > 300)
                                        {
                                            if (!bParamEmpty)
                                            {
                                                cPag2.pcolTabelle.Add(tableMainWrite);
                                            }
                                            nParams++;
                                            pWebMenu.pcolPage.Add(cPag2);

                                            bParamEmpty = true;

                                            cPag2 = new cPage();
                                            cPag2.pnTipo = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].pnTipo;
                                            cPag2.bOnWeb = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnWeb;
                                            cPag2.bOnDisplay = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnDisplay;
                                            cPag2.psNome = Configuratore.Properties.Resources.Parametri_d_Esercizio.Trim() + " " + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == cPag2.pnTipo) + 1).ToString();
                                        }
                                    }
                                }

                                // The last groups are flushed after the loop, because a flush
                                // otherwise happens only on a key change.
                                if (!bIstantaneiEmpty)
                                {
                                    cPag1.pcolTabelle.Add(tableMain);
                                    pageIstantanei.pcolTabelle.Add(tableMainIstant);
                                }
                                if (!bParamEmpty)
                                {
                                    cPag2.pcolTabelle.Add(tableMainWrite);
                                }

                                // The read page and the display page are added together whenever
                                // the read page has tables. Neither the display page's contents
                                // nor its visibility flags are checked here.
                                if (cPag1.pcolTabelle.Count > 0)
                                {
                                    pWebMenu.pcolPage.Add(cPag1);
                                    bLastPage1Added = true;
                                    nIstan++;
                                    pWebMenu.pcolPage.Add(pageIstantanei);
                                    bLastWritePageAdded = true;
                                }
                                // The write page is added on its own, and bIstantaneiAdded is set
                                // so the end-of-block check does not add it again.
                                if (cPag2.pcolTabelle.Count > 0)
                                {
                                    pWebMenu.pcolPage.Add(cPag2);
                                    bIstantaneiAdded = true;
                                    nParams++;
                                }
                            }

                            // The call with true feeds the read page, and the call with
                            // false feeds the write page. Each builds its own "Main" table, or one
                            // named after the block when the name contains "Gruppo ".
                            if (block.hasSubVarsReadWrite(arrVar, true))
                            {
                                tableMain = new CTable();
                                tableMain.pnTipo = 1;
                                tableMain.pnColonne = 3;
                                tableMain.psNome = "Main";
                                if (block.nome.Contains("Gruppo ")) tableMain.psNome = block.nome;
                                foreach (var item in block.listSubVarsReadWrite(arrVar, true))
                                {
                                    // Listed variables are removed from the absent list. They are
                                    // also mirrored into whatever tableMainIstant currently holds:
                                    // the default "Main" table, or, after a star sweep, the last
                                    // display table that sweep opened.
                                    absentVars.Remove(item);

                                    addvarHMI(item, tableMain);
                                    addvarHMI(item, tableMainIstant); //Istant
                                }
                                cPag1.pcolTabelle.Add(tableMain); //Istant
                            }

                            if (block.hasSubVarsReadWrite(arrVar, false))
                            {
                                tableMain = new CTable();
                                tableMain.pnTipo = 1;
                                tableMain.pnColonne = 3;
                                tableMain.psNome = "Main";
                                if (block.nome.Contains("Gruppo ")) tableMain.psNome = block.nome;
                                foreach (var item in block.listSubVarsReadWrite(arrVar, false))
                                {
                                    absentVars.Remove(item);

                                    addvarHMI(item, tableMain);
                                    addvarHMI(item, tableMainIstant); //Istant
                                }
                                cPag2.pcolTabelle.Add(tableMain); //Istant
                            }

                            // The default display table is added only when it received variables
                            // and the star branch has not already added the display page.
                            if (tableMainIstant.pcolVar.Count > 0 && !bLastWritePageAdded)
                            {
                                pageIstantanei.pcolTabelle.Add(tableMainIstant);
                            }

                            // Each sub-block adds its own tables to the block's three pages.
                            foreach (var subblock in block.subBlocks)
                            {
                                // The flag pattern (true, true, true) qualifies the sub-block
                                // itself. When only (true, false, true) holds, the code descends
                                // into the sub-sub-blocks instead.
                                if (subblock.hasSubVarsReadWrite(arrVar, true, true, true) == true)
                                {
                                    tableMainIstant = new CTable();
                                    tableMainIstant.pnTipo = 1;
                                    // The column count is kept to the range 2 to 4, and anything
                                    // else becomes 3. Example: 1 or 5 gives 3, and 4 stays 4.
                                    tableMainIstant.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                    tableMainIstant.psNome = subblock.nome;

                                    tableMain = new CTable();

                                    // Custom table sub-blocks use pnTipo 2 (tableCustom) or 3
                                    // (tableMeterCustom_16Registers). They start at startSpecial
                                    // and take numeroColonne, unclamped, as both the column count
                                    // and pnIndexLen.
                                    if (subblock.tipo == (int)EBlockTypes.tableCustom ||
                                        subblock.tipo == (int)EBlockTypes.tableMeterCustom_16Registers)
                                    {
                                        tableMain.pnTipo = subblock.tipo == (int)EBlockTypes.tableCustom ? 2 : 3;
                                        tableMain.pnIndexStart = subblock.startSpecial;
                                        tableMain.pnColonne = subblock.numeroColonne;
                                        tableMain.pnIndexLen = subblock.numeroColonne;
                                        tableMain.psDescr = subblock.descrizioneL1;
                                        tableMain.psDesc = subblock.descrizioneL1;
                                        tableMain.psNome = subblock.nome;

                                        foreach (var item in subblock.subVars)
                                        {
                                            // A variable is mirrored into the display table and
                                            // cleared from the absent list only when
                                            // addvarHMITable accepts it. The clearing removes
                                            // every absent entry with the same name whose address
                                            // is in the range from pnIndexStart up to pnIndexLen.
                                            // Example: start 0 and length 4 clear addresses 0 to
                                            // 3.
                                            if (addvarHMITable(item.psvarName, item.tagvis, ref tableMain, item.startingPadder, true))
                                            {
                                                addvarHMITable(item.psvarName, item.tagvis, ref tableMainIstant, item.startingPadder, true);

                                                for (int i = (int)tableMain.pnIndexStart; i < tableMain.pnIndexLen; i++)
                                                {
                                                    absentVars.RemoveAll(x => x.psvarName == item.psvarName && x.lMBAddr == i);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        // An ordinary sub-block gets a plain read table with the
                                        // clamped column count, named after the sub-block.
                                        tableMain.pnTipo = 1;
                                        tableMain.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                        tableMain.psNome = subblock.nome;

                                        foreach (var item in subblock.listSubVarsReadWrite(arrVar, true, false))
                                        {
                                            absentVars.Remove(item);

                                            addvarHMI(item, tableMain);
                                            addvarHMI(item, tableMainIstant); //Istant
                                        }

                                        // A starred sub-block also absorbs every remaining
                                        // readable absent variable in the four placeable
                                        // categories, all into this one table. FindAll returns a
                                        // new list, so removing items inside the loop is allowed.
                                        if (subblock.nome.EndsWith("*"))
                                        {
                                            foreach (var item in absentVars.FindAll(x => x.bReadableHMI == true))
                                            {
                                                int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                                if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped)
                                                {
                                                    absentVars.Remove(item);

                                                    addvarHMI(item, tableMain, "*");
                                                    addvarHMI(item, tableMainIstant, "*"); //Istant
                                                }
                                            }
                                        }
                                    }

                                    // An empty read table is dropped rather than added to the
                                    // page.
                                    if (tableMain.pcolVar.Count > 0)
                                    {
                                        cPag1.pcolTabelle.Add(tableMain);
                                    }

                                    // The write side repeats the read logic for the same
                                    // sub-block. It uses false in the addvarHMITable and
                                    // listSubVarsReadWrite calls, and its entries are mirrored
                                    // into the same display table.
                                    tableMainWrite = new CTable();

                                    if (subblock.tipo == (int)EBlockTypes.tableCustom ||
                                        subblock.tipo == (int)EBlockTypes.tableMeterCustom_16Registers)
                                    {
                                        tableMainWrite.pnTipo = subblock.tipo == (int)EBlockTypes.tableCustom ? 2 : 3;
                                        tableMainWrite.pnIndexStart = subblock.startSpecial;
                                        tableMainWrite.pnColonne = subblock.numeroColonne;
                                        tableMainWrite.pnIndexLen = subblock.numeroColonne;
                                        tableMainWrite.psDescr = subblock.descrizioneL1;
                                        tableMainWrite.psDesc = subblock.descrizioneL1;
                                        tableMainWrite.psNome = subblock.nome;

                                        foreach (var item in subblock.subVars)
                                        {
                                            if (addvarHMITable(item.psvarName, item.tagvis, ref tableMainWrite, item.startingPadder, false))
                                            {
                                                addvarHMITable(item.psvarName, item.tagvis, ref tableMainIstant, item.startingPadder, false);

                                                // The same address-range clearing as on the read
                                                // side, using the write table's start and length.
                                                for (int i = (int)tableMainWrite.pnIndexStart; i < tableMainWrite.pnIndexLen; i++)
                                                {
                                                    absentVars.RemoveAll(x => x.psvarName == item.psvarName && x.lMBAddr == i);
                                                }
                                            }
                                        }
                                    }
                                    else
                                    {
                                        tableMainWrite.pnTipo = 1;
                                        tableMainWrite.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                        tableMainWrite.psNome = subblock.nome;

                                        foreach (var item in subblock.listSubVarsReadWrite(arrVar, false, false))
                                        {
                                            absentVars.Remove(item);

                                            addvarHMI(item, tableMainWrite);
                                            addvarHMI(item, tableMainIstant); //Istant
                                        }

                                        // A starred sub-block also absorbs every remaining
                                        // writeable absent variable in the four placeable
                                        // categories.
                                        if (subblock.nome.EndsWith("*"))
                                        {
                                            foreach (var item in absentVars.FindAll(x => x.bWriteableHMI == true))
                                            {
                                                int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                                if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived ||
                                                    system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped)
                                                {
                                                    absentVars.Remove(item);

                                                    addvarHMI(item, tableMainWrite, "*");
                                                    addvarHMI(item, tableMainIstant, "*"); //Istant
                                                }
                                            }
                                        }
                                    }

                                    // Write and display tables are added only when they received
                                    // variables.
                                    if (tableMainWrite.pcolVar.Count > 0)
                                    {
                                        cPag2.pcolTabelle.Add(tableMainWrite);
                                    }

                                    if (tableMainIstant.pcolVar.Count > 0)
                                    {
                                        pageIstantanei.pcolTabelle.Add(tableMainIstant);
                                    }
                                }
                                else if (subblock.hasSubVarsReadWrite(arrVar, true, false, true) == true)
                                {
                                    foreach (var subsubblock in subblock.subBlocks)
                                    {
                                        if (subsubblock.hasSubVarsReadWrite(arrVar, true, true, true) == true)
                                        {
                                            tableMainIstant = new CTable();
                                            tableMainIstant.pnTipo = 1;
                                            // Columns come from the parent sub-block, and the
                                            // display table carries only the parent's name.
                                            tableMainIstant.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                            tableMainIstant.psNome = subblock.nome;

                                            tableMain = new CTable();

                                            // This branch tests the sub-sub-block's own type, and
                                            // its custom layout and subVars come from it; the
                                            // description and name come from the parent.
                                            if (subsubblock.tipo == (int)EBlockTypes.tableCustom ||
                                                subsubblock.tipo == (int)EBlockTypes.tableMeterCustom_16Registers)
                                            {
                                                tableMain.pnTipo = subsubblock.tipo == (int)EBlockTypes.tableCustom ? 2 : 3;
                                                tableMain.pnIndexStart = subsubblock.startSpecial;
                                                tableMain.pnColonne = subsubblock.numeroColonne;
                                                tableMain.pnIndexLen = subsubblock.numeroColonne;
                                                tableMain.psDescr = subblock.descrizioneL1;
                                                tableMain.psDesc = subblock.descrizioneL1;
                                                tableMain.psNome = subblock.nome;

                                                foreach (var item in subsubblock.subVars)
                                                {
                                                    if (addvarHMITable(item.psvarName, item.tagvis, ref tableMain, item.startingPadder, true))
                                                    {
                                                        addvarHMITable(item.psvarName, item.tagvis, ref tableMainIstant, item.startingPadder, true);

                                                        for (int i = (int)tableMain.pnIndexStart; i < tableMain.pnIndexLen; i++)
                                                        {
                                                            absentVars.RemoveAll(x => x.psvarName == item.psvarName && x.lMBAddr == i);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                tableMain.pnTipo = 1;
                                                tableMain.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                                // Plain tables are named from the parent and child
                                                // names, for example "Pumps Inlet" for the names
                                                // "Pumps" and "Inlet".
                                                tableMain.psNome = subblock.nome + " " + subsubblock.nome;

                                                foreach (var item in subsubblock.listSubVarsReadWrite(arrVar, true, false))
                                                {
                                                    absentVars.Remove(item);

                                                    addvarHMI(item, tableMain);
                                                    addvarHMI(item, tableMainIstant); //Istant
                                                }

                                                // The star sweep here depends on the sub-sub-block's
                                                // name ending with "*".
                                                if (subsubblock.nome.EndsWith("*"))
                                                {
                                                    foreach (var item in absentVars.FindAll(x => x.bReadableHMI == true))
                                                    {
                                                        int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                                        if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped)
                                                        {
                                                            absentVars.Remove(item);

                                                            addvarHMI(item, tableMain, "*");
                                                            addvarHMI(item, tableMainIstant, "*"); //Istant
                                                        }
                                                    }
                                                }
                                            }

                                            // Only non-empty tables reach the pages, the same as
                                            // at sub-block level.
                                            if (tableMain.pcolVar.Count > 0)
                                            {
                                                cPag1.pcolTabelle.Add(tableMain);
                                            }

                                            // The write side for the sub-sub-block mirrors its
                                            // read side, with false in the addvarHMITable and
                                            // listSubVarsReadWrite calls.
                                            tableMainWrite = new CTable();

                                            if (subsubblock.tipo == (int)EBlockTypes.tableCustom ||
                                                subsubblock.tipo == (int)EBlockTypes.tableMeterCustom_16Registers)
                                            {
                                                tableMainWrite.pnTipo = subsubblock.tipo == (int)EBlockTypes.tableCustom ? 2 : 3;
                                                tableMainWrite.pnIndexStart = subsubblock.startSpecial;
                                                tableMainWrite.pnColonne = subsubblock.numeroColonne;
                                                tableMainWrite.pnIndexLen = subsubblock.numeroColonne;
                                                tableMainWrite.psDescr = subblock.descrizioneL1;
                                                tableMainWrite.psDesc = subblock.descrizioneL1;
                                                tableMainWrite.psNome = subblock.nome;

                                                foreach (var item in subsubblock.subVars)
                                                {
                                                    if (addvarHMITable(item.psvarName, item.tagvis, ref tableMainWrite, item.startingPadder, false))
                                                    {
                                                        addvarHMITable(item.psvarName, item.tagvis, ref tableMainIstant, item.startingPadder, false);

                                                        for (int i = (int)tableMainWrite.pnIndexStart; i < tableMainWrite.pnIndexLen; i++)
                                                        {
                                                            absentVars.RemoveAll(x => x.psvarName == item.psvarName && x.lMBAddr == i);
                                                        }
                                                    }
                                                }
                                            }
                                            else
                                            {
                                                tableMainWrite.pnTipo = 1;
                                                tableMainWrite.pnColonne = (subblock.numeroColonne < 2 || subblock.numeroColonne > 4) ? 3 : subblock.numeroColonne;
                                                // The write table gets the same combined parent and
                                                // child name as the read table.
                                                tableMainWrite.psNome = subblock.nome + " " + subsubblock.nome;

                                                foreach (var item in subsubblock.listSubVarsReadWrite(arrVar, false, false))
                                                {
                                                    absentVars.Remove(item);

                                                    addvarHMI(item, tableMainWrite);
                                                    addvarHMI(item, tableMainIstant); //Istant
                                                }

                                                // This sweep absorbs the remaining writeable absent
                                                // variables in the four placeable categories.
                                                if (subsubblock.nome.EndsWith("*"))
                                                {
                                                    foreach (var item in absentVars.FindAll(x => x.bWriteableHMI == true))
                                                    {
                                                        int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                                        if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived ||
                                                            system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped)
                                                        {
                                                            absentVars.Remove(item);

                                                            addvarHMI(item, tableMainWrite, "*");
                                                            addvarHMI(item, tableMainIstant, "*"); //Istant
                                                        }
                                                    }
                                                }
                                            }

                                            // Only non-empty write and display tables are added.
                                            if (tableMainWrite.pcolVar.Count > 0)
                                            {
                                                cPag2.pcolTabelle.Add(tableMainWrite);
                                            }

                                            if (tableMainIstant.pcolVar.Count > 0)
                                            {
                                                pageIstantanei.pcolTabelle.Add(tableMainIstant);
                                            }
                                        }
                                    }
                                }
                            }

                            // Pages the star branch has not already added are added now, if they
                            // have tables and are visible. Because bOnWeb is false on oemAlarms
                            // web pages, those pages are never added.
                            if (cPag1.pcolTabelle.Count > 0 && cPag1.bOnWeb && !bLastPage1Added)
                            {
                                pWebMenu.pcolPage.Add(cPag1);
                                nIstan++;
                            }

                            if (cPag2.pcolTabelle.Count > 0 && cPag2.bOnWeb && !bIstantaneiAdded)
                            {
                                pWebMenu.pcolPage.Add(cPag2);
                                nParams++;
                            }

                            // The display page is added only for block types that set bOnDisplay,
                            // namely istanatees and oemAlarms.
                            if (pageIstantanei.pcolTabelle.Count > 0 && pageIstantanei.bOnDisplay && !bLastWritePageAdded)
                            {
                                pWebMenu.pcolPage.Add(pageIstantanei);
                            }
                        }
                    }

                    // Inside this inner try, an out-of-memory error goes to the Logger and any
                    // other exception is ignored. Either way, the warnings and sub-page counts
                    // below still run and the method still returns true.
                    try
                    {
                        // Overflow pages are built only for variables that no block or star sweep
                        // placed.
                        if (absentVars.Count > 0)
                        {
                            // The overflow read page is visible on both the web and the display.
                            // The overflow write page is web only. No separate display page is
                            // built for overflow.
                            cPag1 = new cPage();
                            cPag2 = new cPage();

                            cPag1.pnTipo = 0;
                            cPag1.bOnWeb = true;
                            cPag2.bOnWeb = true;
                            cPag1.bOnDisplay = true;
                            cPag2.bOnDisplay = false;

                            cPag2.pnTipo = 1;

                            // A page is counted when its pnTipo equals the g1_itm_analogics index.
                            // With none counted, the overflow page takes the Istantanei0 resource.
                            // Otherwise it takes Istantanei followed directly by count plus one,
                            // with no trim or space, unlike the continuation names.
                            if (pWebMenu.pcolPage.Count(pp => pp.pnTipo == (int)EPageIndex.g1_itm_analogics) == 0)
                            {
                                cPag1.psNome = Configuratore.Properties.Resources.Istantanei0;
                            }
                            else
                            {
                                cPag1.psNome = Configuratore.Properties.Resources.Istantanei + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == (int)EPageIndex.g1_itm_analogics) + 1).ToString();
                            }

                            // The write page name follows the same rule, counting pages whose
                            // pnTipo equals the g3_setpoints index.
                            if (pWebMenu.pcolPage.Count(pp => pp.pnTipo == (int)EPageIndex.g3_setpoints) == 0)
                            {
                                cPag2.psNome = Configuratore.Properties.Resources.Parametri_d_Esercizio0;
                            }
                            else
                            {
                                cPag2.psNome = Configuratore.Properties.Resources.Parametri_d_Esercizio + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == (int)EPageIndex.g3_setpoints) + 1).ToString();
                            }

                            // Both flags are reset to true, so the first overflow variables create
                            // new tables instead of reusing tables left from the block loop.
                            bIstantaneiEmpty = true;
                            bParamEmpty = true;

                            string oldTAGName = "";

                            // Unlike the star sweep, the overflow list is sorted by logical type,
                            // then by address. The group key also changes with logical type, so
                            // items of one type stay together.
                            var sortedAbsVars = absentVars
                                    .OrderBy(x => x.varTypeLogic)
                                    .ThenBy(x => x.lMBAddr)
                                    .ToList();

                            foreach (var item in sortedAbsVars)
                            {
                                // The same category filter as the star sweep. Variables outside
                                // the four placeable categories are left off the overflow pages.
                                int system_Gen_Deriv_Attr_Unm = mappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(item.area(), item.lMBAddr, this, true);

                                if (system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic &&
                                    system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Modified &&
                                    system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Derived &&
                                    system_Gen_Deriv_Attr_Unm != (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Unmapped) continue;

                                if (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic &&
                                    item.varTypeLogic == CVariabile.ECanTypeLog.BV &&
                                    item.lMBAddr == 65003) continue; //AL COMM

                                // The key uses the standardized type while the sort uses the raw
                                // logical type. Consecutive items whose standardized type and
                                // category match share a single table.
                                string newTagName = item.varTypelogictoStandard().ToString() + system_Gen_Deriv_Attr_Unm;

                                // A group change flushes the open tables to cPag1 and cPag2 only,
                                // with the same pNumberSubPageIndex calls as in the star sweep.
                                if (oldTAGName != newTagName)
                                {
                                    if (!bIstantaneiEmpty)
                                    {
                                        cPag1.pcolTabelle.Add(tableMain);
                                        pWebMenu.pNumberSubPageIndex((int)EPageIndex.g1_itm_analogics, 1);
                                    }
                                    if (!bParamEmpty)
                                    {
                                        cPag2.pcolTabelle.Add(tableMainWrite);
                                        pWebMenu.pNumberSubPageIndex((int)EPageIndex.g3_setpoints, 1);
                                    }
                                    bIstantaneiEmpty = true;
                                    bParamEmpty = true;
                                    oldTAGName = newTagName;
                                }

                                // Overflow read tables are named through CVariabile.GetNomeTipo on
                                // the standardized type, with " (SYS)" for Generic. addvarHMI is
                                // called without the "*" argument, and nothing is removed from
                                // absentVars.
                                if (item.bReadableHMI)
                                {
                                    if (bIstantaneiEmpty)
                                    {
                                        tableMain = new CTable();
                                        tableMain.pnTipo = 1;
                                        tableMain.pnColonne = 3;
                                        tableMain.psNome = CVariabile.GetNomeTipo(item.varTypelogictoStandard()) + (system_Gen_Deriv_Attr_Unm == (int)Variabile.eSystem_Gen_Deriv_Attr_Unm.Generic ? " (SYS)" : "");
                                        bIstantaneiEmpty = false;
                                    }
                                    addvarHMI(item, tableMain);

                                    // Read tables split at more than 300 entries, the same way as
                                    // in the star sweep. The continuation copies its settings from
                                    // the page just added and is named from the trimmed Istantanei
                                    // resource.
                                    if (tableMain.pcolVar.Count > 300)
                                    {
                                        if (!bIstantaneiEmpty)
                                        {
                                            cPag1.pcolTabelle.Add(tableMain);
                                        }
                                        pWebMenu.pcolPage.Add(cPag1);
                                        nIstan++;

                                        bIstantaneiEmpty = true;
                                        cPag1 = new cPage();
                                        cPag1.pnTipo = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].pnTipo;
                                        cPag1.bOnWeb = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnWeb;
                                        cPag1.bOnDisplay = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnDisplay;
                                        cPag1.psNome = Configuratore.Properties.Resources.Istantanei.Trim() + " " + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == cPag1.pnTipo) + 1).ToString();
                                    }
                                }
                                // Write tables are built the same way, without " (SYS)" in the
                                // name.
                                if (item.bWriteableHMI)
                                {
                                    if (bParamEmpty)
                                    {
                                        tableMainWrite = new CTable();
                                        tableMainWrite.pnTipo = 1;
                                        tableMainWrite.pnColonne = 3;
                                        tableMainWrite.psNome = CVariabile.GetNomeTipo(item.varTypelogictoStandard());
                                        bParamEmpty = false;
                                    }

                                    addvarHMI(item, tableMainWrite);

                                    // Write tables split at more than 300 entries. The
                                    // continuation is named from Parametri_d_Esercizio and the
                                    // count of pages with the same pnTipo.
                                    if (tableMainWrite.pcolVar.Count > 300)
                                    {
                                        if (!bParamEmpty)
                                        {
                                            cPag2.pcolTabelle.Add(tableMainWrite);
                                        }
                                        nParams++;
                                        pWebMenu.pcolPage.Add(cPag2);

                                        bParamEmpty = true;

                                        cPag2 = new cPage();
                                        cPag2.pnTipo = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].pnTipo;
                                        cPag2.bOnWeb = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnWeb;
                                        cPag2.bOnDisplay = pWebMenu.pcolPage[pWebMenu.pcolPage.Count - 1].bOnDisplay;
                                        cPag2.psNome = Configuratore.Properties.Resources.Parametri_d_Esercizio.Trim() + " " + (pWebMenu.pcolPage.Count(pp => pp.pnTipo == cPag2.pnTipo) + 1).ToString();
                                    }
                                }
                            }

                            // The tables still open after the loop are flushed onto their pages.
                            if (!bIstantaneiEmpty)
                            {
                                cPag1.pcolTabelle.Add(tableMain);
                            }
                            if (!bParamEmpty)
                            {
                                cPag2.pcolTabelle.Add(tableMainWrite);
                            }

                            // Only pages that received tables are added and counted.
                            if (cPag1.pcolTabelle.Count > 0)
                            {
                                pWebMenu.pcolPage.Add(cPag1);
                                nIstan++;
                            }
                            if (cPag2.pcolTabelle.Count > 0)
                            {
                                pWebMenu.pcolPage.Add(cPag2);
                                nParams++;
                            }
                        }
                    }
                    catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
                    catch { }

                    // At most one warning appears: no read pages at all takes priority over no
                    // write pages. Both counts include pages from the blocks, continuation pages
                    // and overflow pages.
                    if (nIstan == 0 && !bSilent)
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Attenzione_nessuna_variabile_i0 + Environment.NewLine + Configuratore.Properties.Resources.Controllare_il_flag_di_abilita0);
                    }
                    else if (nParams == 0 && !bSilent)
                    {
                        MessageBox.Show(Configuratore.Properties.Resources.Attenzione_nessuna_variabile_i + Environment.NewLine + Configuratore.Properties.Resources.Controllare_il_flag_di_abilita);
                    }

                    // The read and write page indexes are registered with the counted totals. The
                    // other page indexes get fixed values of 0 or 1, whatever the device contains.
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g1_itm_analogics, nIstan);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g2_itm_digitals, 0);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g10_OEMAlarms, 1);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g4_settings, 1);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g5_measurements, 1);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g3_setpoints, nParams);

                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.us9_CountVisualization, 0);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.us4_ScreenSelect, 1);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g12_alMassimo, 0);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.g11_OEMParams, 0);
                    pWebMenu.pNumberSubPageIndex((int)EPageIndex.us3_EnableDisable, 1);

                    // Reached even when the overflow step swallowed an exception.
                    return true;
                }
                catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); return false; }
                catch (Exception ex) { Logger.Log(MethodInfo.GetCurrentMethod(), ex); return false; }
            }
        }
        #endregion
    }
}
