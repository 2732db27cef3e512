/*
 * Turns the device's configured blocks and its variable list arrVar into the page tree of
 * pWebMenu, and supplies per-device data folders. AutoGenInterface discards the previous page list
 * and walks the eligible blocks and their sub-blocks. For each block it builds up to three pages
 * (pnTipo 0, pnTipo 1 and a display page), whose tables are filled through addvarHMI and
 * addvarHMITable. Variables that no block claimed are then grouped into extra pages of about 300
 * entries per table, page counts are pushed into pNumberSubPageIndex, and the user is warned if a
 * web page kind ended up empty. GetUserPath and GetRoamingPath start from Program.path, switch to
 * a Windows Forms application data folder when running as a deployed application, and append the
 * device tag.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Security.Principal;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO.IsolatedStorage;
using ICSharpCode.SharpZipLib.Checksums;
using ICSharpCode.SharpZipLib.Zip;
using System.Linq;
using System.Xml.Serialization;
using System.Deployment.Application;
using System.Data.SqlServerCe;
using Configuratore.Properties;
using CBlocks;

namespace Configuratore
{
    public partial class CManager
    {

        public partial class Device
        {
            /// <summary>
            /// Rebuilds pWebMenu.pcolPage and returns true once numbering is done. Any exception
            /// outside the leftover-variable pass is logged and yields false, and the pages already
            /// added to the menu stay there.
            /// </summary>
            public bool AutoGenInterface()
            {
                try
                {
                    // page collects pnTipo 0 tables, pageP collects pnTipo 1 tables and pageD
                    // collects one combined table per group for the display side. All three are
                    // replaced per block and reused again for the leftover pages.
                    cPage page = null;
                    cPage pageP = null;
                    cPage pageD = null;
                    CTable varTable = null;
                    CTable varTableP = null;
                    CTable varTableD = null;
                    // Block pages are numbered from 3 upward, one index per processed block shared
                    // by its three pages; the leftover pages get no explicit index.
                    int newIndex = 3;
                    // Scratch values for splitting the two state descriptions of a leftover
                    // variable into labels.
                    long rightNumSub = 0;
                    string tempTag = "";
                    // Assigning a new list rather than appending means every call starts from an
                    // empty menu.
                    pWebMenu.pcolPage = new List<cPage>();

                    // first and firstW are true while no table is open on the readable or writable
                    // side of the leftover pass, so the next matching variable starts a new table.
                    bool first = false;
                    bool firstW = false;
                    bool autoVariables = false;
                    // Counts of pnTipo 1 and pnTipo 0 pages added to the menu; they drive the
                    // warnings and the sub-page numbering at the end.
                    int addedCountPW = 0;
                    int addedCountPR = 0;
                    // Holds the variables not yet placed on any block table; Remove and RemoveAll
                    // below take placed variables out, and whatever remains feeds the leftover
                    // pages.
                    CListVar unassociatedVars = new CListVar();

                    // Chooses the mode. If any page or table block reports sub-variables for
                    // arrVar (second argument true, third false), only such blocks are processed,
                    // unassociatedVars stays empty and the leftover pass is skipped. Otherwise
                    // every non-None block is processed and all of arrVar starts unassociated, so
                    // anything the blocks do not claim ends up on leftover pages.
                    if (blocks.Exists(p => (p.tipo == EBlockType.PAGina || p.tipo == EBlockType.TABella || p.tipo == EBlockType.PAGina_TAB) && p.hasSubVarsReadWrite(arrVar, true, false)))
                        autoVariables = true;
                    else
                        foreach (var item in arrVar)
                            unassociatedVars.Add(item);
                    
                    if (blocks.Count > 0)
                    {
                        foreach (cBlock b in blocks)
                        {
                            // With autoVariables false this test passes for every block, so only
                            // the None check below filters.
                            if (!autoVariables || b.tipo == EBlockType.PAGina || b.tipo == EBlockType.TABella || b.tipo == EBlockType.PAGina_TAB)
                            {
                                if (b.tipo != EBlockType.None)
                                {
                                    page = new cPage(); pageP = new cPage(); pageD = new cPage();
                                    // All three pages share one index; e.g. the first processed
                                    // block gets 3 and the second gets 4.
                                    page.index = newIndex; pageP.index = newIndex; pageD.index = newIndex;
                                    newIndex++;
                                    page.pnTipo = 0;
                                    // Visibility by block type: PAGina shows page and pageP on the
                                    // web and pageD on the display; TABella shows only pageD;
                                    // PAGina_TAB and any other type show only page and pageP.
                                    // These flags decide which pages are added at the end of the
                                    // block.
                                    if (b.tipo == EBlockType.PAGina)
                                    {
                                        page.bOnDisplay = false; pageP.bOnDisplay = false;
                                        page.bOnWeb = true; pageP.bOnWeb = true;
                                        pageD.bOnDisplay = true; pageD.bOnWeb = false;
                                    }
                                    else if (b.tipo == EBlockType.TABella)
                                    {
                                        page.bOnDisplay = false; pageP.bOnDisplay = false;
                                        page.bOnWeb = false; pageP.bOnWeb = false;
                                        pageD.bOnWeb = false; pageD.bOnDisplay = true;
                                    }
                                    else
                                    {
                                        page.bOnWeb = true; pageP.bOnWeb = true;
                                        page.bOnDisplay = false; pageP.bOnDisplay = false;
                                        pageD.bOnWeb = false; pageD.bOnDisplay = false;
                                    }
                                    // pageD keeps its default pnTipo; only page and pageP are
                                    // tagged, and the counters and leftover naming look only at
                                    // pnTipo 0 and 1.
                                    pageP.pnTipo = 1;
                                    page.psNome = b.nome;
                                    page.psDesc = b.descrizioneL1;
                                    page.psDesc2 = b.descrizioneL2;
                                    pageP.psNome = b.nome;
                                    pageP.psDesc = b.descrizioneL1;
                                    pageP.psDesc2 = b.descrizioneL2;
                                    pageD.psNome = b.nome;
                                    pageD.psDesc = b.descrizioneL1;
                                    pageD.psDesc2 = b.descrizioneL2;
                                    // The table named Main gathers the block's own variables of
                                    // both kinds for pageD, while each varTableP goes to one web
                                    // page.
                                    varTable = new CTable();
                                    varTable.pnTipo = 1; varTable.pnColonne = 3; varTable.psNome = "Main";
                                    // The second argument picks the set that goes to page (true)
                                    // or to pageP (false), and listSubVarsReadWrite with the same
                                    // arguments supplies the variables.
                                    if (b.hasSubVarsReadWrite(arrVar, true, true))
                                    {
                                        varTableP = new CTable();
                                        varTableP.pnTipo = 1; varTableP.pnColonne = 3; varTableP.psNome = "Main";
                                        foreach (Variabile v in b.listSubVarsReadWrite(arrVar, true, true))
                                        {
                                            // Removing the variable keeps it off the leftover
                                            // pages; when autoVariables is true the list is
                                            // already empty and this has no effect.
                                            unassociatedVars.Remove(v);
                                            addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                        }
                                        page.pcolTabelle.Add(varTableP);
                                    }
                                    // pageP gets a table only if the block has sub-variables for
                                    // second argument false; those variables also join Main.
                                    if (b.hasSubVarsReadWrite(arrVar, false, true))
                                    {
                                        varTableP = new CTable();
                                        varTableP.pnTipo = 1; varTableP.pnColonne = 3; varTableP.psNome = "Main";
                                        foreach (Variabile v in b.listSubVarsReadWrite(arrVar, false, true))
                                        {
                                            unassociatedVars.Remove(v);
                                            addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                        }
                                        pageP.pcolTabelle.Add(varTableP);
                                    }
                                    // pageD gets Main only when at least one variable landed in
                                    // it.
                                    if (varTable.pcolVar.Count > 0)
                                        pageD.pcolTabelle.Add(varTable);
                                    // Each direct sub-block with qualifying variables becomes its
                                    // own table pair. A sub-block without them, but whose own
                                    // sub-blocks qualify, is handled one level deeper in the else
                                    // branch.
                                    foreach (cBlock bl in b.subBlocks)
                                    {
                                        if (bl.hasSubVarsReadWrite(arrVar, true, true))
                                        {
                                            varTable = new CTable(); ;
                                            // The column count is kept within 2..4 with 3 as
                                            // fallback: numeroColonne 4 stays 4, while 1 or 5
                                            // becomes 3.
                                            varTable.pnTipo = 1; varTable.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTable.psNome = bl.nome;
                                            varTableP = new CTable();
                                            // Indexed tables: TABella_INDIVIDUALE gives pnTipo 2
                                            // and TABella_MULTIPLA gives pnTipo 3. Unlike the
                                            // plain case, pnColonne takes numeroColonne without
                                            // clamping, and the same value is stored as
                                            // pnIndexLen.
                                            if (bl.tipo == EBlockType.TABella_INDIVIDUALE || bl.tipo == EBlockType.TABella_MULTIPLA)
                                            {
                                                varTableP.pnTipo = (bl.tipo == EBlockType.TABella_INDIVIDUALE ? 2 : 3);
                                                varTableP.pnIndexStart = bl.startSpecial;
                                                varTableP.pnColonne = bl.numeroColonne;
                                                varTableP.pnIndexLen = bl.numeroColonne;

                                                varTableP.psDescr = bl.descrizioneL1;
                                                varTableP.psDesc = bl.descrizioneL1;
                                                varTableP.psNome = bl.nome;

                                                foreach (varBlock v in bl.subVars)
                                                {
                                                    // Each sub-variable is added by its base name to
                                                    // both tables, while unassociatedVars is matched by
                                                    // the indexed names built in the loop below.
                                                    addvarHMITable(v.psvarName, v.tagvis, varTableP, v.startingPadder);
                                                    addvarHMITable(v.psvarName, v.tagvis, varTable, v.startingPadder);
                                                    // c runs from pnIndexStart to pnIndexLen - 1 and
                                                    // removes variables named base_(c+1). For example,
                                                    // startSpecial 0, numeroColonne 3 and base T remove
                                                    // T_1, T_2 and T_3, while startSpecial 1 removes
                                                    // only T_2 and T_3.
                                                    for (int c = (int)(varTableP.pnIndexStart); c < varTableP.pnIndexLen; c++)
                                                        unassociatedVars.RemoveAll(p => p.sVar == v.psvarName + "_" + (c + 1).ToString());
                                                }
                                            }
                                            else
                                            {
                                                // Plain sub-block: varTableP takes the sub-block's
                                                // variables for second argument true, each also
                                                // copied into varTable.
                                                varTableP.pnTipo = 1; varTableP.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTableP.psNome = bl.nome;
                                                foreach (Variabile v in bl.listSubVarsReadWrite(arrVar, true, false))
                                                {
                                                    unassociatedVars.Remove(v);
                                                    addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                                }
                                            }
                                            // This first varTableP is added to page even when
                                            // empty, whereas the pageP table built next is added
                                            // only if it has entries.
                                            page.pcolTabelle.Add(varTableP);
                                            // A second pass builds the pageP table the same way,
                                            // using false as the second argument in the plain
                                            // case; its variables also go into varTable.
                                            varTableP = new CTable(); ;
                                            if (bl.tipo == EBlockType.TABella_INDIVIDUALE || bl.tipo == EBlockType.TABella_MULTIPLA)
                                            {
                                                varTableP.pnTipo = (bl.tipo == EBlockType.TABella_INDIVIDUALE ? 2 : 3);
                                                varTableP.pnIndexStart = bl.startSpecial;
                                                varTableP.pnColonne = bl.numeroColonne;
                                                varTableP.pnIndexLen = bl.numeroColonne;
                                                varTableP.psDescr = bl.descrizioneL1;
                                                varTableP.psDesc = bl.descrizioneL1;
                                                varTableP.psNome = bl.nome;
                                                foreach (varBlock v in bl.subVars)
                                                {
                                                    addvarHMITable(v.psvarName, v.tagvis, varTableP, v.startingPadder);
                                                    addvarHMITable(v.psvarName, v.tagvis, varTable, v.startingPadder);
                                                    for (int c = (int)(varTableP.pnIndexStart); c < varTableP.pnIndexLen; c++)
                                                        unassociatedVars.RemoveAll(p => p.sVar == v.psvarName + "_" + (c + 1).ToString());
                                                }
                                            }
                                            else
                                            {
                                                varTableP.pnTipo = 1; varTableP.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTableP.psNome = bl.nome;
                                                foreach (Variabile v in bl.listSubVarsReadWrite(arrVar, false, false))
                                                {
                                                    unassociatedVars.Remove(v);
                                                    addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                                }
                                            }
                                            // varTable now holds both sides of this sub-block and
                                            // goes to pageD only if it is not empty.
                                            if (varTableP.pcolVar.Count > 0)
                                                pageP.pcolTabelle.Add(varTableP);
                                            if (varTable.pcolVar.Count > 0)
                                                pageD.pcolTabelle.Add(varTable);
                                        }
                                        else if (bl.hasSubVarsReadWrite(arrVar, true, false))
                                        {
                                            // Second level: tables come from the grandchildren
                                            // blt, but column count and texts come from the parent
                                            // bl. Plain tables are named parent and child joined
                                            // by a space, e.g. A and B give "A B".
                                            foreach (cBlock blt in bl.subBlocks)
                                            {
                                                if (blt.hasSubVarsReadWrite(arrVar, true, true))
                                                {
                                                    varTable = new CTable(); ;
                                                    varTable.pnTipo = 1; varTable.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTable.psNome = bl.nome;
                                                    varTableP = new CTable();
                                                    if (blt.tipo == EBlockType.TABella_INDIVIDUALE || blt.tipo == EBlockType.TABella_MULTIPLA)
                                                    {
                                                        varTableP.pnTipo = (blt.tipo == EBlockType.TABella_INDIVIDUALE ? 2 : 3);
                                                        varTableP.pnIndexStart = blt.startSpecial;
                                                        varTableP.pnColonne = blt.numeroColonne;
                                                        varTableP.pnIndexLen = blt.numeroColonne;
                                                        // Indexed grandchild tables take start and length
                                                        // from blt but their descriptions and name from bl.
                                                        varTableP.psDescr = bl.descrizioneL1;
                                                        varTableP.psDesc = bl.descrizioneL1;
                                                        varTableP.psNome = bl.nome;
                                                        foreach (varBlock v in blt.subVars)
                                                        {
                                                            addvarHMITable(v.psvarName, v.tagvis, varTableP, v.startingPadder);
                                                            addvarHMITable(v.psvarName, v.tagvis, varTable, v.startingPadder);
                                                            for (int c = (int)(varTableP.pnIndexStart); c < varTableP.pnIndexLen; c++)
                                                                unassociatedVars.RemoveAll(p => p.sVar == v.psvarName + "_" + (c + 1).ToString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        varTableP.pnTipo = 1; varTableP.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTableP.psNome = bl.nome + " " + blt.nome;
                                                        foreach (Variabile v in blt.listSubVarsReadWrite(arrVar, true, false))
                                                        {
                                                            unassociatedVars.Remove(v);
                                                            addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                                        }
                                                    }
                                                    page.pcolTabelle.Add(varTableP);
                                                    varTableP = new CTable(); ;
                                                    if (blt.tipo == EBlockType.TABella_INDIVIDUALE || blt.tipo == EBlockType.TABella_MULTIPLA)
                                                    {
                                                        varTableP.pnTipo = (blt.tipo == EBlockType.TABella_INDIVIDUALE ? 2 : 3);
                                                        varTableP.pnIndexStart = blt.startSpecial;
                                                        varTableP.pnColonne = blt.numeroColonne;
                                                        varTableP.pnIndexLen = blt.numeroColonne;
                                                        varTableP.psDescr = bl.descrizioneL1;
                                                        varTableP.psDesc = bl.descrizioneL1;
                                                        varTableP.psNome = bl.nome;
                                                        foreach (varBlock v in blt.subVars)
                                                        {
                                                            addvarHMITable(v.psvarName, v.tagvis, varTableP, v.startingPadder);
                                                            addvarHMITable(v.psvarName, v.tagvis, varTable, v.startingPadder);
                                                            for (int c = (int)(varTableP.pnIndexStart); c < varTableP.pnIndexLen; c++)
                                                                unassociatedVars.RemoveAll(p => p.sVar == v.psvarName + "_" + (c + 1).ToString());
                                                        }
                                                    }
                                                    else
                                                    {
                                                        varTableP.pnTipo = 1; varTableP.pnColonne = bl.numeroColonne < 2 || bl.numeroColonne > 4 ? 3 : bl.numeroColonne; varTableP.psNome = bl.nome + " " + blt.nome;
                                                        foreach (Variabile v in blt.listSubVarsReadWrite(arrVar, false, false))
                                                        {
                                                            unassociatedVars.Remove(v);
                                                            addvarHMI(v, varTableP); addvarHMI(v, varTable);
                                                        }
                                                    }
                                                    if (varTableP.pcolVar.Count > 0)
                                                        pageP.pcolTabelle.Add(varTableP);
                                                    if (varTable.pcolVar.Count > 0)
                                                        pageD.pcolTabelle.Add(varTable);
                                                }
                                            }
                                        }
                                    }
                                    // A page reaches the menu only if it has tables and the
                                    // visibility flag of its side is set; e.g. a TABella block
                                    // never adds page or pageP, because their bOnWeb is false.
                                    if (page.pcolTabelle.Count > 0 && page.bOnWeb)
                                    {
                                        pWebMenu.pcolPage.Add(page);
                                        addedCountPR++; //page is pnTipo=0
                                    }
                                    if (pageP.pcolTabelle.Count > 0 && pageP.bOnWeb)
                                    {
                                        pWebMenu.pcolPage.Add(pageP);
                                        addedCountPW++; //page is pnTipo=1
                                    }
                                    // Adding pageD changes neither counter.
                                    if (pageD.pcolTabelle.Count > 0 && pageD.bOnDisplay)
                                        pWebMenu.pcolPage.Add(pageD);
                                }
                            }
                        }
                    }
                    // Errors in the leftover pass are swallowed by the empty catch. The method
                    // still warns, numbers sub-pages and returns true with whatever pages were
                    // added before the failure.
                    try
                    {
                        if (unassociatedVars.Count > 0)
                        {
                            // Leftover page pair: page is shown on web and display, and pageP on
                            // web only.
                            page = new cPage(); pageP = new cPage();
                            page.pnTipo = 0;
                            page.bOnWeb = true; pageP.bOnWeb = true;
                            page.bOnDisplay = true; pageP.bOnDisplay = false;
                            pageP.pnTipo = 1;
                            // The first page of each kind uses the resource name without a number;
                            // otherwise the number is the current count of that pnTipo plus one.
                            // For example, two pnTipo 0 pages already present give Istantanei
                            // followed by 3.
                            if (pWebMenu.pcolPage.Count(p => p.pnTipo == 0) == 0)
                                page.psNome = Resources.Istantanei0;
                            else
                                page.psNome = Resources.Istantanei + (pWebMenu.pcolPage.Count(p => p.pnTipo == 0) + 1).ToString();
                            if (pWebMenu.pcolPage.Count(p => p.pnTipo == 1) == 0)
                                pageP.psNome = Resources.Parametri_d_Esercizio0;
                            else
                                pageP.psNome = Resources.Parametri_d_Esercizio + (pWebMenu.pcolPage.Count(p => p.pnTipo == 1) + 1).ToString();
                            first = true; firstW = true;
                            CVariabile.ECanTypeLog lastTypeLog = CVariabile.ECanTypeLog.NONE;
                            // The loop opens new tables each time varTypeLogic differs from the
                            // previous variable's, so types get one table each only if the sorted
                            // order keeps them together.
                            unassociatedVars.Sort();
                            foreach (Variabile v in unassociatedVars)
                            {
                                // On a type change, open tables are put onto their pages and
                                // pNumberSubPageIndex is called with 0 or 5 for each one put. Both
                                // flags start true, so the first change puts nothing.
                                if (lastTypeLog != v.varTypeLogic)
                                {
                                    if (!first)
                                    {
                                        page.pcolTabelle.Add(varTable);
                                        pWebMenu.pNumberSubPageIndex(0, 1);//page is pnTipo=0
                                    }
                                    if (!firstW)
                                    {
                                        pageP.pcolTabelle.Add(varTableP);
                                        pWebMenu.pNumberSubPageIndex(5, 1);//pageP is pnTipo=1
                                    }
                                    first = true; firstW = true; lastTypeLog = v.varTypeLogic;
                                }
                                if (v.bReadableHMI)
                                {
                                    // A new readable table is named after the variable's type
                                    // through GetNomeTipo.
                                    if (first)
                                    {
                                        varTable = new CTable();
                                        varTable.pnTipo = 1; varTable.pnColonne = 3; varTable.psNome = v.GetNomeTipo();
                                        first = false;
                                    }
                                    CVars vuoTag = new CVars();
                                    vuoTag.psPrefix = v.sTag;
                                    vuoTag.psDescrizione = v.sDescrizione;
                                    // Splits the labels at the length of the first description.
                                    // For sDescStato0 OFF and sDescStato1 ON, tempTag is OFF/ON,
                                    // rightNumSub is 4, psLabel0 is OFF and psLabel1 is ON. A null
                                    // sDescStato0 concatenates as empty, giving rightNumSub 1, an
                                    // empty psLabel0 and psLabel1 equal to sDescStato1.
                                    tempTag = v.sDescStato0 + "/" + v.sDescStato1;
                                    rightNumSub = (v.sDescStato0 ?? "").Length + 1;
                                    if (rightNumSub > 0)
                                    {
                                        vuoTag.psLabel0 = tempTag.Substring(0, (Int32)rightNumSub - 1);
                                        vuoTag.psLabel1 = tempTag.Substring(Convert.ToInt32(rightNumSub));
                                    }
                                    else
                                    {
                                        vuoTag.psLabel0 = "0";
                                        vuoTag.psLabel1 = "1";
                                    }
                                    varTable.pcolVar.Add(vuoTag);
                                    // The 301st entry ends the table: it is put on page, page is
                                    // added to the menu and counted, and a fresh pnTipo 0 page is
                                    // named from the updated count. Because first is now true, the
                                    // next readable variable opens a new table.
                                    if (varTable.pcolVar.Count > 300)
                                    {
                                        if (!first)
                                        {
                                            page.pcolTabelle.Add(varTable);
                                        }
                                        pWebMenu.pcolPage.Add(page);
                                        addedCountPR++; //page is pnTipo=0
                                        first = true;
                                        page = new cPage();
                                        // Continuation pages, unlike the first leftover page, are
                                        // not shown on the display.
                                        page.pnTipo = 0; page.bOnWeb = true; page.bOnDisplay = false;
                                        page.psNome = Resources.Istantanei + (pWebMenu.pcolPage.Count(p => p.pnTipo == 0) + 1).ToString();
                                    }
                                }
                                if (v.bWriteableHMI)
                                {
                                    // Writable variables follow the same scheme into varTableP and
                                    // pageP, so a variable that is both readable and writable
                                    // appears in both tables.
                                    if (firstW)
                                    {
                                        varTableP = new CTable();
                                        varTableP.pnTipo = 1; varTableP.pnColonne = 3; varTableP.psNome = v.GetNomeTipo();
                                        firstW = false;
                                    }
                                    CVars vuoTag = new CVars();
                                    vuoTag.psPrefix = v.sTag;
                                    vuoTag.psDescrizione = v.sDescrizione;
                                    tempTag = v.sDescStato0 + "/" + v.sDescStato1;
                                    rightNumSub = (v.sDescStato0 ?? "").Length + 1;
                                    if (rightNumSub > 0)
                                    {
                                        vuoTag.psLabel0 = tempTag.Substring(0, (Int32)rightNumSub - 1);
                                        vuoTag.psLabel1 = tempTag.Substring(Convert.ToInt32(rightNumSub));
                                    }
                                    else
                                    {
                                        vuoTag.psLabel0 = "0";
                                        vuoTag.psLabel1 = "1";
                                    }
                                    varTableP.pcolVar.Add(vuoTag);
                                    // The same 300-entry limit applies on the pnTipo 1 side,
                                    // counting into addedCountPW.
                                    if (varTableP.pcolVar.Count > 300)
                                    {
                                        if (!firstW)
                                        {
                                            pageP.pcolTabelle.Add(varTableP);
                                        }
                                        addedCountPW++; //pageP is pnTipo=1
                                        pWebMenu.pcolPage.Add(pageP);
                                        firstW = true;
                                        pageP = new cPage();
                                        pageP.pnTipo = 1; pageP.bOnWeb = true; pageP.bOnDisplay = false;
                                        pageP.psNome = Resources.Parametri_d_Esercizio + (pWebMenu.pcolPage.Count(p => p.pnTipo == 1) + 1).ToString();
                                    }
                                }
                            }
                            // Puts the tables still open after the last variable onto their pages,
                            // then adds each leftover page only if it received a table.
                            if (!first)
                                page.pcolTabelle.Add(varTable);
                            if (!firstW)
                                pageP.pcolTabelle.Add(varTableP);
                            if (page.pcolTabelle.Count > 0)
                            {
                                pWebMenu.pcolPage.Add(page);
                                addedCountPR++;
                            }
                            if (pageP.pcolTabelle.Count > 0)
                            {
                                pWebMenu.pcolPage.Add(pageP);
                                addedCountPW++;
                            }
                        }
                    }
                    catch { }
                    // At most one warning is shown: the pnTipo 0 message takes precedence, and the
                    // pnTipo 1 message appears only when some pnTipo 0 page exists.
                    if (addedCountPR == 0)
                        MessageBox.Show(Resources.Attenzione_nessuna_variabile_i0 + Environment.NewLine + Resources.Controllare_il_flag_di_abilita0);
                    else if (addedCountPW == 0)
                        MessageBox.Show(Resources.Attenzione_nessuna_variabile_i + Environment.NewLine + Resources.Controllare_il_flag_di_abilita);
                    // Slot 0 receives the pnTipo 0 page count and slot 5 the pnTipo 1 count, the
                    // same slots used in the leftover pass; the other slots receive fixed values.
                    pWebMenu.pNumberSubPageIndex(0, addedCountPR);
                    pWebMenu.pNumberSubPageIndex(1, 0);
                    pWebMenu.pNumberSubPageIndex(2, 1);
                    pWebMenu.pNumberSubPageIndex(3, 1);
                    pWebMenu.pNumberSubPageIndex(4, 1);
                    pWebMenu.pNumberSubPageIndex(5, addedCountPW);
                    pWebMenu.pNumberSubPageIndex(6, 0);
                    pWebMenu.pNumberSubPageIndex(7, 1);
                    pWebMenu.pNumberSubPageIndex(8, 0);
                    pWebMenu.pNumberSubPageIndex(9, 0);
                    pWebMenu.pNumberSubPageIndex(10, 1);
                    return true;
                }
                catch (Exception e) { Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), e); return false; }
            }




            /// <summary>
            /// Returns Program.path followed by the device tag and a backslash. When the process
            /// has an activation context with a name, Program.bDebug is false and a current
            /// deployment exists, Application.UserAppDataPath replaces Program.path. The &amp;&amp;
            /// chain stops at the first false test, so CurrentDeployment is read only after the
            /// earlier checks pass.
            /// </summary>
            public string GetUserPath()
            {
                // If a later step throws, the error is logged and the value built so far is
                // returned, e.g. Program.path without the tag.
                string user_data_path = @"c:\";
                try
                {
                    user_data_path = Program.path;
                    if (AppDomain.CurrentDomain.ActivationContext != null && AppDomain.CurrentDomain.ActivationContext.Identity != null &&
                        !string.IsNullOrEmpty(AppDomain.CurrentDomain.ActivationContext.Identity.FullName) && !Program.bDebug && System.Deployment.Application.ApplicationDeployment.CurrentDeployment != null)
                        user_data_path = Application.UserAppDataPath + @"\";
                    user_data_path += this.tag + @"\";
                }
                catch (Exception e) { Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), e); }
                return user_data_path;
            }
            /// <summary>
            /// Uses the same selection as GetUserPath but with Application.CommonAppDataPath. The
            /// tag is followed by DateTime.Now.ToFileTime(), so calls at different moments return
            /// different folders, and a caller that needs the folder again must keep the returned
            /// string.
            /// </summary>
            public string GetRoamingPath()
            {
                string roaming_data_path = @"c:\";
                try
                {
                    roaming_data_path = Program.path;
                    if (AppDomain.CurrentDomain.ActivationContext != null && AppDomain.CurrentDomain.ActivationContext.Identity != null &&
                        !string.IsNullOrEmpty(AppDomain.CurrentDomain.ActivationContext.Identity.FullName) && !Program.bDebug && System.Deployment.Application.ApplicationDeployment.CurrentDeployment != null)
                        roaming_data_path = Application.CommonAppDataPath + @"\";
                    // The timestamp digits follow the tag directly with no separator, and the
                    // closing backslash makes the result usable as a folder prefix.
                    roaming_data_path += this.tag + DateTime.Now.ToFileTime().ToString() + @"\";
                }
                catch (Exception e) { Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), e); }
                return roaming_data_path;
            }
        }
    }
}
