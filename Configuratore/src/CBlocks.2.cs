/*
 * Models a tree of display blocks, each holding child blocks and references to named variables,
 * and converts them to and from editable VisPar parameter arrays. A cBlock's getParamVIS builds an
 * array whose length and contents depend on tipo, and setParamVIS reads an edited array back by
 * the same index positions, so both sides must agree on getNumParamVIS. The recursive helpers
 * (sort, changeNameVar, replaceTag_vis, listSubVarsReadWrite, hasSubVarsReadWrite, removeIfEmpty)
 * all walk subVars at the current level and then descend into subBlocks. Variable lookups go
 * through a CListVar by name, also trying the name with a "_W" suffix.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Configuratore.Properties;

namespace Configuratore
{
    /// <summary>
    /// Serializable container whose nested cBlock and varBlock types carry the block tree; both
    /// nested types are also marked Serializable so the whole tree can be serialized together.
    /// </summary>
    [Serializable]
    public class CBlocks
    {
        /// <summary>
        /// One node of the block tree: a group, table or label that owns child blocks and variable
        /// references, ordered by ordine and then nome.
        /// </summary>
        [Serializable]
        //descrizione del blocco
        public class cBlock : IComparable<cBlock>
        {
            /// <summary>
            /// Codes 1 to 3 are the values offered in the WEB/DISPLAY choice list of getParamVIS;
            /// the table variants 11 and 12 are used as bare literals throughout, next to TABELLA.
            /// </summary>
            public const int WEBDISPLAY = 1;
            public const int WEB = 2;
            public const int DISPLAY = 3;
            public const int TABELLA = 10;
            public const int LABEL = 20;
            public const int ALTRO = 0;

            public int id; //id numerico obsoleto non dovrebbe servire a nulla
            public string nome;     //non sono ammessi tag da 1 a 15 sono riserate
            public string descrizioneL1;    //prima descrizione quella che viene mostrata  1-7 sono gia assegnati merdata 2 e 6 quindi escluso dalle kei generiche
            public string descrizioneL2;    //seconda descrizione   in seconda joint sono dalla 101 a 120
            /// <summary>
            /// Beyond the constants, values from 32 to 127 are treated as a character code and
            /// edited as a one-character string in getParamVIS/setParamVIS.
            /// </summary>
            public int tipo;            //0=normale 10=tabella 20= etichetta dato
            public int ordine;            //ordine del byte nella sequenza
            /// <summary>
            /// Walked recursively by every tree helper; labels added by addLabel also live here,
            /// with no variables of their own.
            /// </summary>
            public List<cBlock> subBlocks;  //sottos blocchi inclusi in una tabella  
            public List<varBlock> subVars;          //variabili al interno del cblocco
            public bool exlude;                     //non mostra il blocco
            /// <summary>
            /// For TABELLA getParamVIS keeps this within 2 to 4; for tipo 11 it is edited as a row
            /// count and for 12 as a column count.
            /// </summary>
            public int numeroColonne;               //per tabelle numero di colonne o righe sp
            /// <summary>
            /// For tipo 11 and 12 hasSubVarsReadWrite appends startSpecial.ToString() to the
            /// variable name when a varBlock has no startingPadder, e.g. prefix "T" with
            /// startSpecial 1 looks up "T1" and "T1_W".
            /// </summary>
            public int startSpecial;                //per le tabelle (I e N) indica il prefisso a cui partire i campi sono presi progressivamente come # con padding a 4

            /// <summary>
            /// numeroColonne and startSpecial are not set here and keep the int default of 0.
            /// </summary>
            public cBlock(string nome = "", int ordine = 0)
            {
                subBlocks = new List<cBlock>();
                subVars = new List<varBlock>();
                this.id = 0;
                this.nome = nome;
                descrizioneL1 = string.Empty;
                descrizioneL2 = string.Empty;
                this.tipo = 0;
                this.exlude = false;
                this.ordine = ordine;
            }

            //sitema di ordine qua
            public int CompareTo(cBlock b)
            {
                // Primary key is ordine, tie broken by nome, so blocks with ordine 1 named "B" and
                // "A" sort as "A", "B"; used by List.Sort in sortSubBlocks.
                var sCompare = ordine.CompareTo(b.ordine);
                if (sCompare == 0)
                    sCompare = nome.CompareTo(b.nome);
                return sCompare;
            }

            /// <summary>
            /// Creates a child block of type LABEL named by sCode; since it has no subVars,
            /// removeIfEmpty will drop it as an empty block.
            /// </summary>
            public void addLabel(string sCode, string desc1, string desc2)
            {
                var clbl = new cBlock(sCode);
                clbl.tipo = cBlock.LABEL;
                clbl.descrizioneL1 = desc1;
                clbl.descrizioneL2 = desc2;
                subBlocks.Add(clbl);
            }

            /// <summary>
            /// Deep copy: child blocks and varBlocks are cloned into new lists, so editing the
            /// copy's tree leaves this block's lists untouched.
            /// </summary>
            public cBlock clone(bool increment = false)
            {
                cBlock b = new cBlock();
                b.id = this.id;
                b.nome = this.nome;
                b.descrizioneL1 = this.descrizioneL1;
                b.descrizioneL2 = this.descrizioneL2;
                b.tipo = this.tipo;
                b.ordine = this.ordine;
                b.numeroColonne = this.numeroColonne;
                b.startSpecial = this.startSpecial;
                b.exlude = this.exlude;
                b.subBlocks = new List<cBlock>();
                foreach (cBlock c in this.subBlocks)
                {
                    b.subBlocks.Add(c.clone(false));
                }
                b.subVars = new List<varBlock>();
                foreach (varBlock v in this.subVars)
                {
                    b.subVars.Add(v.clone());
                }
                return b;
            }

            /// <summary>
            /// Fills one VisPar per position, with positions 0 to 3 always present, 4 as the type
            /// selector, and 5 and 6 only for table variants because the array length comes from
            /// getNumParamVIS. Note that building the array can change the block: tipo above 128 is
            /// reset to 0 and a TABELLA column count outside 2 to 4 is set to 3.
            /// </summary>
            public void getParamVIS(out VisPar[] visPar)
            {
                //array di parametri
                visPar = new VisPar[getNumParamVIS()];

                // Each index is handled by its own branch; setParamVIS relies on these same
                // positions to read the values back.
                for (int ixvp = 0; ixvp < visPar.Count(); ixvp++)
                {
                    int sTipoConv = this.tipo;

                    //creazione parametri di visualizzazione
                    if (ixvp == 0)
                        visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Nome, nome, true, tipo != LABEL, true);
                    else if (ixvp == 1)
                        visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_prima_lingua, descrizioneL1, true, true, true);
                    else if (ixvp == 2)
                        visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione_seconda_lingua, descrizioneL2, true, true, true);
                    else if (ixvp == 3)
                        visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Ordine_nel_gruppo, ordine, true, true, true);
                    else if (ixvp == 4)
                    {
                        //controllo errori se la tipologia appartiene a quelle amesse
                        if (tipo >= 32 && tipo < 128)
                        {
                            // A character-code tipo is shown as a one-character string, e.g. 65 is
                            // shown as "A", and setParamVIS turns the first character back into
                            // its code.
                            visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Tipo_Codice, ((char)tipo).ToString(), true, true, true);
                        }
                        else
                        {
                            // Values above 128 become 0 before the range checks below, so they end
                            // up in the ALTRO branch; exactly 128 is kept and also reaches ALTRO.
                            if (tipo > 128)
                                tipo = 0;   //fix delle informazioni vecchie
                            if (tipo > 0 && tipo < 4)
                                visPar[ixvp] = new VisPar(Resources.Tipo_Codice, ((int)tipo), new String[] { Resources.Web_Display, Resources.Web, Resources.Display }, new long[] { WEBDISPLAY, WEB, DISPLAY }, true, true, true);
                            else if (tipo >= TABELLA && tipo <= 12)
                                visPar[ixvp] = new VisPar(Resources.Tipo_Codice, (int)tipo, new String[] { Resources.Tabella, Resources.Prefisso_uguale_in_colonna, Resources.Prefisso_uguale_in_riga }, new long[] { TABELLA, 11, 12 }, true, true, true, true);
                            else if (tipo == LABEL)
                                visPar[ixvp] = new VisPar(Resources.Tipo_Codice, (int)tipo, new String[] { Resources.LABEL }, new long[] { LABEL }, true, true, true);
                            else
                                visPar[ixvp] = new VisPar(Resources.Tipo_Codice, tipo, new String[] { Resources.ALTRO }, new long[] { 0 }, true, true, true);
                        }

                    }
                    else if (ixvp == 5)
                    {
                        // Only reached when the array has at least six slots, i.e. for tipo 10, 11
                        // or 12; a stored value such as 0 or 5 is coerced to 3 so it matches one
                        // of the choices 2, 3, 4.
                        if (tipo == TABELLA)
                        {
                            if (numeroColonne > 4 || numeroColonne < 2)
                                numeroColonne = 3;  //se forzato o fuori range metti 3
                            visPar[ixvp] = new VisPar(Resources.Numero_di_colonne, (int)numeroColonne, new String[] { "2", "3", "4" }, new long[] { 2, 3, 4 }, true, true, true);
                        }
                        else if (tipo == 11)
                            visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Numero_di_rige, numeroColonne, true, true, true);
                        else if (tipo == 12)
                            visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Numero_di_colonne, numeroColonne, true, true, true);
                    }
                    else if (ixvp == 6)
                    {
                        // Only tipo 11 and 12 get a seventh slot, where startSpecial is edited as
                        // the starting index.
                        if (tipo == 11 || tipo == 12)
                            visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Indice_iniziale, startSpecial, true, true, true);
                    }
                }
            }

            /// <summary>
            /// Convenience wrapper returning the array built by the out overload.
            /// </summary>
            public VisPar[] getParamVIS()
            {
                VisPar[] visPar;
                getParamVIS(out visPar);
                return visPar;
            }

            /// <summary>
            /// Reads an edited array produced by getParamVIS back into the fields by position. tipo
            /// is assigned at index 4 before indices 5 and 6 are checked, so those later slots are
            /// interpreted with the new tipo, but only if the array passed in is long enough to
            /// contain them.
            /// </summary>
            public void setParamVIS(VisPar[] visPar)
            {
                for (int ixvp = 0; ixvp < visPar.Count(); ixvp++)
                {
                    int sTipoConv = this.tipo;
                    if (ixvp == 0)
                        nome = visPar[ixvp].getval().ToString();
                    else if (ixvp == 1)
                        descrizioneL1 = visPar[ixvp].getval().ToString();
                    else if (ixvp == 2)
                        descrizioneL2 = visPar[ixvp].getval().ToString();
                    else if (ixvp == 3)
                        ordine = (int)(long)visPar[ixvp].getval();
                    else if (ixvp == 4)
                    {
                        // The decision uses the current tipo: a character-code block takes the
                        // first character of the edited string (an empty string leaves tipo
                        // unchanged), while any other block takes the chosen numeric code from the
                        // list.
                        if (tipo >= 32 && tipo < 128)
                        {
                            string sTipoStr = visPar[ixvp].getval().ToString();
                            if (sTipoStr.Length > 0)
                                tipo = sTipoStr[0];
                        }
                        else
                            tipo = (int)(long)visPar[ixvp].getval();
                    }
                    else if (ixvp == 5)
                    {
                        // Covers TABELLA and both table variants, matching the slot created by
                        // getParamVIS.
                        if (tipo >= TABELLA && tipo <= 12)
                            numeroColonne = (int)(long)visPar[ixvp].getval();
                    }
                    else if (ixvp == 6)
                    {
                        if (tipo == 11 || tipo == 12)
                            startSpecial = (int)(long)visPar[ixvp].getval();
                    }

                }
            }

            /// <summary>
            /// Array length for this block's current tipo.
            /// </summary>
            public int getNumParamVIS()
            {
                return getNumParamVIS(this.tipo);
            }
            /// <summary>
            /// Parameter count per tipo: 5 for ordinary, label, character-code and other types, 6
            /// for TABELLA (adds columns), 7 for 11 and 12 (adds rows or columns plus starting
            /// index).
            /// </summary>
            public static int getNumParamVIS(int tipo)
            {
                int nch = 5;    //standard params visualization
                switch (tipo)
                {
                    case TABELLA:
                        nch = 6;
                        break;  //colonne
                    case 11:
                    case 12:
                        nch = 7;
                        break;  //righe o colonne con indice iniziale
                    default:
                        nch = 5;
                        break;
                }
                return nch;
            }

            /// <summary>
            /// Sorts the whole subtree: child blocks by ordine and nome, variables by
            /// varBlock.CompareTo.
            /// </summary>
            public void sort()
            {
                sortSubBlocks();
                this.subVars.Sort();
            }
            /// <summary>
            /// Each level is sorted before its children are visited, and each child then sorts its
            /// own variables and descendants through sort.
            /// </summary>
            public void sortSubBlocks()
            {
                subBlocks.Sort();
                foreach (cBlock b in this.subBlocks)
                {
                    b.sort();
                }
            }

            /// <summary>
            /// Depth-first rename of every varBlock whose psvarName equals oldName exactly; tagvis
            /// and block names are not touched.
            /// </summary>
            public void changeNameVar(string oldName, string newName)
            {
                foreach (cBlock b in subBlocks)
                {
                    b.changeNameVar(oldName, newName);
                }
                foreach (varBlock v in subVars)
                {
                    if (v.psvarName == oldName)
                        v.psvarName = newName;
                }
            }

            /// <summary>
            /// Applies the rename to each root block of a top-level list.
            /// </summary>
            public static void changeNameVar(List<cBlock> lb, string oldName, string newName)
            {
                foreach (cBlock b in lb)
                {
                    b.changeNameVar(oldName, newName);
                }
            }


            //cerco le variabili nel blocco e restituisco la lsita
            public CListVar listSubVarsReadWrite(CListVar arrvar, bool read, bool onlythislevel = false)
            {
                CListVar sList = new CListVar();
                CManager.Variabile sVar;

                foreach (varBlock v in subVars)
                {
                    sVar = arrvar.retExistVarName(v.psvarName);
                    if (sVar != null)
                    {
                        if (read && sVar.bReadableHMI)
                            sList.Add(sVar);
                        if (!read && sVar.bWriteableHMI)
                            sList.Add(sVar);
                    }
                    sVar = arrvar.retExistVarName(v.psvarName + "_W");
                    if (sVar != null)
                    {
                        if (read && sVar.bReadableHMI)
                            sList.Add(sVar);
                        if (!read && sVar.bWriteableHMI)
                            sList.Add(sVar);
                    }
                }
                // With onlythislevel the child blocks are skipped entirely.
                if (onlythislevel)
                    return sList;

                foreach (cBlock b in subBlocks)
                {
                    // Recursion uses the default onlythislevel, so all descendant levels are
                    // included.
                    foreach (CManager.Variabile v in b.listSubVarsReadWrite(arrvar, read))
                        sList.Add(v);
                }
                return sList;
            }

            //controlla se il blocco ha variabili nel read o write
            public bool hasSubVarsReadWrite(CListVar arrvar, bool read, bool onlythislevel = false)
            {
                bool sContZero = false;
                CManager.Variabile sVar;
                // Table variants reference variables by prefix, so the name looked up is psvarName
                // plus startingPadder, or plus startSpecial when the padder is blank, e.g. "T"
                // with padder "A" gives "TA" and "TA_W".
                if (tipo == 11 || tipo == 12)
                {
                    foreach (varBlock v in subVars)
                    {
                        var sStartp = v.startingPadder;
                        if (String.IsNullOrWhiteSpace(v.startingPadder))
                            sStartp = startSpecial.ToString();
                        sVar = arrvar.retExistVarName(v.psvarName + sStartp);
                        if (sVar != null)
                        {
                            if (read && sVar.bReadableHMI)
                                return true;
                            if (!read && sVar.bWriteableHMI)
                                return true;
                        }
                        sVar = arrvar.retExistVarName(v.psvarName + sStartp + "_W");
                        if (sVar != null)
                        {
                            if (read && sVar.bReadableHMI)
                                return true;
                            if (!read && sVar.bWriteableHMI)
                                return true;
                        }
                    }
                }
                else
                {
                    foreach (varBlock v in subVars)
                    {
                        sVar = arrvar.retExistVarName(v.psvarName);
                        if (sVar != null)
                        {
                            if (read && sVar.bReadableHMI)
                                return true;
                            if (!read && sVar.bWriteableHMI)
                                return true;
                        }
                        sVar = arrvar.retExistVarName(v.psvarName + "_W");
                        if (sVar != null)
                        {
                            if (read && sVar.bReadableHMI)
                                return true;
                            if (!read && sVar.bWriteableHMI)
                                return true;
                        }
                    }
                }
                // Nothing matched at this level, so with onlythislevel the answer is false.
                if (onlythislevel)
                    return sContZero;
                // Child checks use the default onlythislevel, so a match anywhere in the subtree
                // counts.
                foreach (cBlock b in subBlocks)
                {
                    if (b.hasSubVarsReadWrite(arrvar, read))
                    {
                        sContZero = true;
                        break;
                    }
                }
                return sContZero;
            }


            /// <summary>
            /// Drops each child block that has neither readable nor writeable variables anywhere in
            /// its subtree, and prunes the remaining children recursively. This block itself is
            /// never removed here.
            /// </summary>
            public void removeIfEmpty(CListVar arrvar)
            {
                // Blocks to remove are collected first and removed after the loop, because
                // removing from a List during its foreach would throw InvalidOperationException.
                List<cBlock> sRemBlock = new List<cBlock>();
                foreach (cBlock b in this.subBlocks)
                {
                    if (!b.hasSubVarsReadWrite(arrvar, true) && !b.hasSubVarsReadWrite(arrvar, false))
                    {
                        sRemBlock.Add(b);
                    }
                    else
                    {
                        b.removeIfEmpty(arrvar);
                    }
                }
                foreach (cBlock b in sRemBlock)
                {
                    this.subBlocks.Remove(b);
                }
            }

            /// <summary>
            /// Same pruning applied to a top-level list, which is changed in place.
            /// </summary>
            public static void removeIfEmpty(CListVar arrvar, ref List<cBlock> lblock)
            {
                List<cBlock> sRemBlock = new List<cBlock>();
                foreach (cBlock b in lblock)
                {
                    if (!b.hasSubVarsReadWrite(arrvar, true) && !b.hasSubVarsReadWrite(arrvar, false))
                    {
                        sRemBlock.Add(b);
                    }
                    else
                    {
                        b.removeIfEmpty(arrvar);
                    }
                }
                foreach (cBlock b in sRemBlock)
                {
                    lblock.Remove(b);
                }
            }

            /// <summary>
            /// Applies replaceTag_vis to each root block of a list.
            /// </summary>
            public static void replaceTag_vis(string varname, string newtagvis, List<cBlock> blocks)
            {
                foreach (cBlock b in blocks)
                    b.replaceTag_vis(varname, newtagvis);
            }

            /// <summary>
            /// Sets tagvis on every varBlock in the subtree whose psvarName equals varname exactly.
            /// </summary>
            public void replaceTag_vis(string varname, string newtagvis)
            {
                foreach (cBlock b in subBlocks)
                    b.replaceTag_vis(varname, newtagvis);
                foreach (varBlock b in subVars)
                {
                    if (b.psvarName == varname)
                        b.tagvis = newtagvis;
                }
            }
        }

        //descrizione della singola variabile nel contenitore
        [Serializable]
        public class varBlock : IComparable<varBlock>
        {
            //Lareference (ishore) sono anche usate per effetturare variazioni di colore e visualizzazione,
            //  Hla usate solo la prima, le altre sono utilizzate solo per far funzionare tale variazione.
            //Sono ordinabili con il tastino in alto a dx

            //nuovo - tipo di campo per ridefinire la visualizzazione del campo nella WEB
            /// <summary>
            /// Field function for WEB
            /// </summary>
            public enum FunzioneVar
            {
                /// <summary>
                /// Values run contiguously from 0 to 17; FunzioneVarNumber,
                /// FunzioneVarToStringArray and FunzioneVarToDataArray all rely on that, because
                /// list index i maps to enum value i.
                /// </summary>
                general = 0,
                alarmMain = 1,
                presentMain = 2,
                disabMain = 3,
                alarm = 4,
                state = 5,
                analog_input = 6,
                analog_output = 7,
                digital_input = 8,
                digital_output = 9,
                analog_param = 10,
                digital_param = 11,
                warning = 12,
                configPresentMain = 13,
                configDisabMain = 14,
                configPresent = 15,
                configDisab = 16,
                VARTABLE = 17
            }

            //numero che dice quanti funzionevar ci sono
            public static int FunzioneVarNumber()
            {
                // Must equal the number of FunzioneVar members (0 to 17); the string and value
                // arrays are sized from it.
                return 18;
            }

            //convert parameter to string
            public static string FunzioneVarToString(FunzioneVar funz)
            {
                // Any value without its own case, including an out-of-range cast, falls to
                // "General".
                switch (funz)
                {
                    case FunzioneVar.alarmMain:
                        return "Alarm Main";
                    case FunzioneVar.presentMain:
                        return "Present Main";
                    case FunzioneVar.disabMain:
                        return "Disab Main";

                    case FunzioneVar.alarm:
                        return "Alarm";
                    case FunzioneVar.state:
                        return "State";
                    case FunzioneVar.analog_input:
                        return "Analog Input";
                    case FunzioneVar.analog_output:
                        return "Analog Output";
                    case FunzioneVar.digital_input:
                        return "Digital Input";
                    case FunzioneVar.digital_output:
                        return "Digital Output";
                    case FunzioneVar.analog_param:
                        return "Analog Param";
                    case FunzioneVar.digital_param:
                        return "Digital Param";

                    case FunzioneVar.warning:
                        return "Warning";

                    case FunzioneVar.configPresentMain:
                        return "Config Present Main";
                    case FunzioneVar.configDisabMain:
                        return "Config Disab Main";
                    case FunzioneVar.configPresent:
                        return "Config Present";
                    case FunzioneVar.configDisab:
                        return "Config Disab";

                    case FunzioneVar.VARTABLE:
                        return "Prefix var";
                    case FunzioneVar.general:
                    default:
                        return "General";
                }


            }
            //converte tutti in stringa
            public static string[] FunzioneVarToStringArray()
            {
                // Labels in enum order, aligned index by index with FunzioneVarToDataArray so each
                // label pairs with its numeric value in the VisPar choice list.
                string[] sString = new string[FunzioneVarNumber()];
                for (int isx = 0; isx < FunzioneVarNumber(); isx++)
                {
                    sString[isx] = FunzioneVarToString((FunzioneVar)isx);
                }
                return sString;
            }
            //converte in sequenza numerica
            public static long[] FunzioneVarToDataArray()
            {
                // Produces 0 to 17, the numeric values matching the labels above.
                long[] sIval = new long[FunzioneVarNumber()];
                for (long isx = 0; isx < FunzioneVarNumber(); isx++)
                {
                    sIval[isx] = isx;
                }
                return sIval;
            }
            /// <summary>
            /// Selects the parameter layout: VARTABLE uses five slots in getParamVIS/setParamVIS,
            /// every other value uses four.
            /// </summary>
            public FunzioneVar funzione;       //funzione della variabile per la web
            public string psvarName;       //nome della variabile
            /// <summary>
            /// Also the second sort key in CompareTo, after ordine.
            /// </summary>
            public string tagvis;          //tag visualizzazione da usare al posto del psvarname per la visualizzazione
            /// <summary>
            /// Read by hasSubVarsReadWrite as the suffix appended to psvarName for tipo 11 and 12
            /// blocks; when blank, the block's startSpecial is used instead. It is the third sort
            /// key.
            /// </summary>
            public string startingPadder = "";          //quando si attiva una # su #_W per esempio # può essere A per partire dalla A cosi da avere A_W B_W C_W etc etc
            public int ordine;              //ordine all interno del gruppo

            public varBlock()          //costruttore
            {
                funzione = FunzioneVar.general;
                psvarName = string.Empty;
                tagvis = String.Empty;
                ordine = 0;
            }
            //costruttore con parametri
            public varBlock(string varname, int ordine)
            {
                funzione = FunzioneVar.general;
                psvarName = varname;
                tagvis = String.Empty;
                this.ordine = ordine;
            }
            //costruttore con parametri
            public varBlock(string varname, int ordine, FunzioneVar funzione)
            {
                this.funzione = funzione;
                psvarName = varname;
                tagvis = psvarName;
                tagvis = String.Empty;
                this.ordine = ordine;
            }
            //costruttore con parametri
            public varBlock(string varname, FunzioneVar funzione)
            {
                // ordine is not assigned here and keeps the default of 0.
                this.funzione = funzione;
                psvarName = varname;
                tagvis = String.Empty;
            }

            //sistema di ordine qua
            public int CompareTo(varBlock b)
            {
                // Order is ordine, then tagvis, then startingPadder, e.g. two entries with ordine
                // 2 and tagvis "" are ordered by their padders "A" before "B".
                var sCompare = ordine.CompareTo(b.ordine);
                if (sCompare == 0)
                {
                    sCompare = tagvis.CompareTo(b.tagvis);
                    if (sCompare == 0)
                        sCompare = startingPadder.CompareTo(b.startingPadder);
                }
                return sCompare;
            }

            //clona la variabile
            public varBlock clone()
            {
                // Copies all five fields into a new instance, so a cloned block's variables can be
                // edited independently.
                return new varBlock()
                {
                    funzione = this.funzione,
                    psvarName = this.psvarName,
                    tagvis = this.tagvis,
                    ordine = this.ordine,
                    startingPadder = startingPadder
                };
            }

            //conversione dei parametri per visualizzazione
            public void getParamVIS(out VisPar[] visPar)
            {
                //array di parametri
                visPar = new VisPar[getNumParamVIS()];

                // The switch is evaluated for each index, but funzione does not change here, so
                // one layout is used for the whole array.
                for (int ixvp = 0; ixvp < visPar.Count(); ixvp++)
                {
                    //creazione parametri di visualizzazione
                    switch (this.funzione)
                    {
                        // Prefix variables expose psvarName as a plain string prefix plus the
                        // starting suffix in slot 4.
                        case FunzioneVar.VARTABLE:
                            if (ixvp == 0)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, "Prefix", psvarName, true, true, false);
                            else if (ixvp == 1)
                                visPar[ixvp] = new VisPar(Resources.Funzione, (long)funzione, FunzioneVarToStringArray(), FunzioneVarToDataArray(), true, false, true);
                            else if (ixvp == 2)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Ordine_nel_gruppo, ordine, true, true, true);
                            else if (ixvp == 3)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Descrizione, tagvis, true, true, false);
                            else if (ixvp == 4)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Suffisso_di_partenza, startingPadder, true, true, false);
                            break;

                        // Ordinary variables expose psvarName as a variable picker and tagvis as
                        // an alternative display text.
                        case FunzioneVar.general:
                        default:
                            if (ixvp == 0)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.VARALL, Resources.Tag_Variabile, psvarName, true, true, false);
                            else if (ixvp == 1)
                                visPar[ixvp] = new VisPar(Resources.Funzione, (long)funzione, FunzioneVarToStringArray(), FunzioneVarToDataArray(), true, true, true);
                            else if (ixvp == 2)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.INT, Resources.Ordine_nel_gruppo, ordine, true, true, true);
                            else if (ixvp == 3)
                                visPar[ixvp] = new VisPar(VisPar.TipoDato.STRING, Resources.Visualizzazione_alternativa, tagvis, true, true, false);
                            break;
                    }
                }
            }

            /// <summary>
            /// Convenience wrapper returning the array built by the out overload.
            /// </summary>
            public VisPar[] getParamVIS()
            {
                VisPar[] visPar;
                getParamVIS(out visPar);
                return visPar;
            }

            /// <summary>
            /// Writes edited values back by position. The switch is re-evaluated for each index, so
            /// a function changed at index 1 decides how later slots are handled; slot 4 is only
            /// read while funzione is VARTABLE.
            /// </summary>
            public void setParamVIS(VisPar[] visPar)
            {
                for (int ixvp = 0; ixvp < visPar.Count(); ixvp++)
                {
                    //creazione parametri di visualizzazione
                    switch (this.funzione)
                    {
                        case FunzioneVar.VARTABLE:
                            if (ixvp == 0)
                                this.psvarName = visPar[ixvp].getval().ToString();
                            else if (ixvp == 1)
                                this.funzione = (FunzioneVar)(int)(long)visPar[ixvp].getval();
                            else if (ixvp == 2)
                                this.ordine = (int)(long)visPar[ixvp].getval();
                            else if (ixvp == 3)
                                this.tagvis = (string)visPar[ixvp].getval();
                            else if (ixvp == 4)
                                this.startingPadder = (string)visPar[ixvp].getval();
                            break;

                        case FunzioneVar.general:
                        default:
                            // In the general layout slot 0 is not read back, so psvarName keeps
                            // its current value.
                            if (ixvp == 0)
                            {
                            }
                            else if (ixvp == 1)
                                this.funzione = (FunzioneVar)(int)(long)visPar[ixvp].getval();
                            else if (ixvp == 2)
                                this.ordine = (int)(long)visPar[ixvp].getval();
                            else if (ixvp == 3)
                                this.tagvis = (string)visPar[ixvp].getval();
                            break;
                    }
                }

            }

            /// <summary>
            /// Slot count for the current funzione, used to size the array in getParamVIS.
            /// </summary>
            public int getNumParamVIS()
            {
                return getNumParamVIS(this.funzione);
            }

            /// <summary>
            /// 5 slots for VARTABLE (adds the starting suffix), 4 for every other function.
            /// </summary>
            public static int getNumParamVIS(FunzioneVar funzione)
            {
                switch (funzione)
                {
                    case FunzioneVar.VARTABLE:
                        return 5;
                    case FunzioneVar.general:
                    default:
                        return 4;
                }
            }
        }
    }
}
