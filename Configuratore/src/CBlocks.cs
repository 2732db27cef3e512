/*
 * Models a tree of configuration blocks, each holding child blocks and varBlock entries that refer
 * to controller variables by name. Blocks sort by ordine then nome, and their variables by ordine,
 * tagvis and startingPadder; sort applies this through the whole tree. Renaming and retagging walk
 * the tree depth-first and edit matching varBlock entries in place, while clone builds a deep
 * copy. Listing and pruning look up each psvarName and its "_W" twin in a CListVar, so their
 * results depend on the bReadableHMI and bWriteableHMI flags of the variables found there.
 */
using System;
using System.Collections.Generic;
using static Configuratore.CManager;

namespace Configuratore
{
	[Serializable]
	public class CBlocks
	{
		/// <summary>
		/// Blocco funzionale di primo livello (pagina web e display)
		/// </summary>
		public enum EBlockType { TIPO_FUNZ = cBlock.WEBDISPLAY };

		public enum B_TYPE { T1_DRVCOIL = cBlock.WEBDISPLAY, T1_LIC = cBlock.WEB, T1_LRDY = cBlock.DISPLAY };

		[Serializable]
		public class cBlock : IComparable<cBlock>
        {					
			/// <summary>
			/// Only copied by clone; no method here reads it.
			/// </summary>
			public int id;			
            public string nome;
			public string descrizioneL1;
			public string descrizioneL2;

			/// <summary>
			/// Holds either one of the constants below or up to two ASCII characters packed low
			/// byte first by SetTipoFromstring.
			/// </summary>
			public int tipo;
            /// <summary>
            /// Primary sort key in CompareTo; nome breaks ties.
            /// </summary>
            public int ordine;

            public const int WEBDISPLAY = 1;
            public const int WEB = 2;
            public const int DISPLAY = 3;
            public const int TABELLA = 10;
			public const int LABEL = 20;
            public const int ALTRO = 0;

            /// <summary>
            /// Tipi di gruppo come li usa l'albero dei gruppi: TAB1..TAB3 le pagine (web+display, web,
            /// display), TABLE/TABLECol/TABLERow le tabelle (tabella, prefisso uguale in colonna/riga).
            /// </summary>
            public enum tipoPage { TAB1 = WEBDISPLAY, TAB2 = WEB, TAB3 = DISPLAY, TABLE = TABELLA, TABLECol = 11, TABLERow = 12 };

            /// <summary>
            /// Tipi di blocco nella property grid (vedi PRITAZO.getParamVIS del blocco)
            /// </summary>
            public enum BlockTypes { TIPO_2_TAB = TABELLA, TIPO_3_PREFIX_COLUMN = 11, TIPO_4_PREFIX_ROW = 12, TIPO_LABEL = LABEL };

            public enum Type { LABEL = cBlock.LABEL };

            public static class CSubVars
            {
                public static class FUNZIONI
                {
                    /// <summary>
                    /// Variabile semplice del blocco (funzione generale)
                    /// </summary>
                    public const varBlock.FunzioneVar VARIABILE = varBlock.FunzioneVar.general;
                }
            }
            public List<cBlock> subBlocks;
			public List<varBlock> subVars;

            public int numeroColonne;
            /// <summary>
            /// In hasSubVarsReadWrite for tipo 11 or 12, its decimal text is the suffix used when a
            /// varBlock has a blank startingPadder.
            /// </summary>
            public int startSpecial;

            public bool disabled;			

            /// <summary>
            /// numeroColonne and startSpecial keep their default 0; both lists start empty and
            /// non-null, which the recursive methods rely on.
            /// </summary>
            public cBlock(string nome = "", int ordine = 0)
			{
				subBlocks = new List<cBlock>();
				subVars = new List<varBlock>();
				id = 0;
				this.nome = nome;
				descrizioneL1 = string.Empty;
				descrizioneL2 = string.Empty;
				tipo = ALTRO;
                disabled = false;
                this.ordine = ordine;
			}

			public int CompareTo(cBlock b)
            {				
				// Example: blocks with ordine 2 "B" and 2 "A" tie on ordine, so nome puts "A"
				// first; a null nome here would throw.
				int ret=ordine.CompareTo(b.ordine);
				if (ret== 0)
					ret = nome.CompareTo(b.nome);
				return ret;
			}

            /// <summary>
            /// The label gets ordine 0, so after sorting it goes ahead of siblings with a higher
            /// ordine.
            /// </summary>
            public void addLabel(string sCode, string desc1, string desc2)
            {
                cBlock lab = new cBlock(sCode);
                lab.tipo = LABEL;
                lab.descrizioneL1 = desc1;
                lab.descrizioneL2 = desc2;
                subBlocks.Add(lab);
            }
			
            public bool isTipo1or2Letter()
            {
                return isTipo1or2Letter(tipo);               
            }

            public static bool isTipo1or2Letter(int tipo)
            {
                // Splits tipo into its low byte (first character) and second byte (second
                // character).
                int ik1 = tipo&0xff;
                int ik2 = (tipo>>8)&0xff;

                // Numeric kinds such as WEB=2, TABELLA=10 or LABEL=20 have a low byte under 32 and
                // are never taken as letter codes.
                if ((ik1 >= 32) && (ik1 < 128))
                {
                    // The range check rejects any value with bits above the second byte. Example:
                    // 'A'=65 gives ik1=65, ik2=0, so true; "AB" packs to 65+(66<<8)=16961, giving
                    // ik1=65, ik2=66, so also true.
                    if((tipo > 0) && (tipo <= 0xffff))
                    {
                        if ((ik2 >= 32) && (ik2 < 128) || (ik2 == 0))
                            return true;
                       
                    }
                }
                return false;
            }

            public string tipoTostring()
            {
                return tipoTostring(tipo);
            }

            public void SetTipoFromstring(string tipos)
            {
                // A blank or all-whitespace string leaves tipo unchanged; characters after the
                // second are ignored.
                tipos = tipos.Trim();
                if (tipos.Length > 0)
                {
                    if (tipos.Length == 1)
                        tipo = tipos[0];
                    else
                        tipo = tipos[0] + (tipos[1] << 8);
                }
            }


            public static string tipoTostring(int tipo)
            {
                // A zero second byte means a one-character code. Each byte is masked to 7 bits, so
                // 16961 turns back into "AB".
                if (tipo >> 8 == 0)
                    return ((char)(tipo&0x7f)).ToString();
                else
                   return ((char)(tipo&0x7f)).ToString()+((char)((tipo>>8)&0x7f)).ToString();
            }           

            /// <summary>
            /// Copies the whole subtree: children are cloned recursively and each varBlock through
            /// varBlock.clone, so editing the copy leaves the source untouched.
            /// </summary>
            public cBlock clone(bool increment=false)
			{
				cBlock ret = new cBlock();
				ret.id = id;
				ret.nome = nome;
				ret.descrizioneL1 = descrizioneL1;
				ret.descrizioneL2 = descrizioneL2;
				ret.tipo = tipo;
                ret.ordine = ordine;
                ret.numeroColonne = numeroColonne;
                ret.startSpecial = startSpecial;
				ret.subBlocks = new List<cBlock>();
				foreach (cBlock b in subBlocks)
					ret.subBlocks.Add(b.clone(false));

				ret.subVars = new List<varBlock>();
				foreach (varBlock b in subVars)
					ret.subVars.Add(b.clone());
                ret.disabled = disabled;
                return ret;
			}

            /// <summary>
            /// Sorting is recursive: sortSubBlocks orders this level's children and then calls sort
            /// on each, so every level's subVars are ordered too.
            /// </summary>
            public void sort()
            {
                sortSubBlocks();                
                subVars.Sort();

            }

            public void sortSubBlocks()
            {                
                subBlocks.Sort();
                foreach (cBlock b in subBlocks)
                    b.sort();
                
            }

            /// <summary>
            /// Matches psvarName by exact, case-sensitive equality at every depth; tagvis is left
            /// as it is.
            /// </summary>
            public void changeNameVar(string oldName, string newName)
            {
                foreach (cBlock b in subBlocks)
                {
                    b.changeNameVar(oldName, newName);
                }

                foreach (varBlock var in subVars)
                {
                    if (var.psvarName == oldName)
                        var.psvarName =  newName;
                }
            }

            public static void changeNameVar(List<cBlock> lb, string oldName, string newName)
            {
                foreach (cBlock b in lb)
                {
                    b.changeNameVar(oldName, newName);
                }
            }

            /// <summary>
            /// Builds its result from arrvar.cloneEmpty() and fills it only through Add. Both read
            /// branches test the same flag, so each lookup adds a found variable at most once, but
            /// a variable referenced from several entries or levels is passed to Add each time.
            /// </summary>
            public CListVar listSubVarsReadWrite(CListVar arrvar, bool read = true, bool onlythislevel = false)
            {
                CListVar ret = arrvar.cloneEmpty();

                foreach (varBlock var in subVars)
                {
                    CManager.Variabile v = arrvar.retExistVarName(var.psvarName);
                    if (v != null)
                    {
                        if ((read) && v.bReadableHMI)
                        {
                            ret.Add(v);
                        }
                        if ((!read) && v.bWriteableHMI)
                        {
                            ret.Add(v);
                        }
                    }                   
                    // The "_W" twin is looked up independently, so one entry can contribute both
                    // the base variable and its "_W" variable.
                    v = arrvar.retExistVarName(var.psvarName+"_W");
                    if (v != null)
                    {
                        if ((read) && v.bReadableHMI)
                        {
                            ret.Add(v);
                        }
                        if ((!read) && v.bWriteableHMI)
                        {
                            ret.Add(v);
                        }
                    }
                }
                // With onlythislevel the children are skipped; otherwise each child's whole list
                // is appended after this level's variables.
                if (onlythislevel)
                    return ret;
                foreach (cBlock b in subBlocks)
                {
                    CListVar t = b.listSubVarsReadWrite(arrvar, read, false);
                    foreach (Variabile v in t)
                        ret.Add(v);
                }
                    return ret;
            }

            /// <summary>
            /// Returns at the first variable found with the requested flag, checking this level
            /// before any child.
            /// </summary>
            public bool hasSubVarsReadWrite(CListVar arrvar, bool read = true, bool onlythislevel=false, bool jollyChar = false)
            {
                bool ret = false;

                // For tipo 11 or 12 the looked-up name gets a suffix. Example: psvarName "T",
                // blank startingPadder and startSpecial 1 check "T1" and then "T1_W".
                if ((tipo == (int)tipoPage.TABLECol) || (tipo == (int)tipoPage.TABLERow))
                {
                    foreach (varBlock var in subVars)
                    {
                        string startingpadder = var.startingPadder; 
                        if(string.IsNullOrWhiteSpace(var.startingPadder))
                            startingpadder = startSpecial.ToString();
                        CManager.Variabile v = arrvar.retExistVarName(var.psvarName + startingpadder);
                        if (v != null)
                        {
                            if ((read) && v.bReadableHMI)
                            {                                
                                return true;
                            }
                            if ((!read) && v.bWriteableHMI)
                            {
                                return true;
                            }
                        }
                        v = arrvar.retExistVarName(var.psvarName + startingpadder + "_W");
                        if (v != null)
                        {
                            if ((read) && v.bReadableHMI)
                            {
                                return true;
                            }
                            if ((!read) && v.bWriteableHMI)
                            {
                                return true;
                            }
                        }
                    }

                }
                else 
                {
                    foreach (varBlock var in subVars)
                    {
                        CManager.Variabile v = arrvar.retExistVarName(var.psvarName);
                        if (v != null)
                        {
                            if ((read) && v.bReadableHMI)
                            {
                                return true;
                            }
                            if ((!read) && v.bWriteableHMI)
                            {
                                return true;
                            }
                        }
                        v = arrvar.retExistVarName(var.psvarName + "_W");
                        if (v != null)
                        {
                            if ((read) && v.bReadableHMI)
                            {
                                return true;
                            }
                            if ((!read) && v.bWriteableHMI)
                            {
                                return true;
                            }
                        }
                    }
                    // With jollyChar, a block whose nome ends in "*" counts as having variables,
                    // even with none in subVars; this check is not made for tipo 11 or 12.
                    if(jollyChar)
                    {
                        if(nome.EndsWith("*"))
                        {
                            return true;
                        }
                    }
                }
                // Reached only when this level had no hit, so onlythislevel yields false here.
                if (onlythislevel)
                    return ret;
                foreach (cBlock b in subBlocks)
                {
                    // jollyChar is passed on, so a starred descendant also makes the ancestor
                    // count.
                    if (b.hasSubVarsReadWrite(arrvar,read,false,jollyChar))
                    {
                        ret = true;
                        break;
                    }
                }

                return ret;
            }

            /// <summary>
            /// A child stays when any variable in its subtree is readable or writable, and is then
            /// pruned recursively; a child without one is dropped without being visited further.
            /// </summary>
            public void removeIfEmpty(CListVar arrvar)
            {
                // Removals are collected first because removing from subBlocks while enumerating
                // it throws InvalidOperationException.
                List<cBlock> remove = new List<cBlock>();
                foreach (cBlock b in subBlocks)
                {
                    if (b.hasSubVarsReadWrite(arrvar,true,false,false)||
                        b.hasSubVarsReadWrite(arrvar, false, false,false))
                    {

                    }
                    else
                    {
                        remove.Add(b);
                        continue;
                    }
                    b.removeIfEmpty(arrvar);
                }

                foreach (cBlock b in remove)
                    subBlocks.Remove(b);
            }

            /// <summary>
            /// Same pruning for a top-level list: blocks are removed from lblock itself.
            /// </summary>
            public static void removeIfEmpty(CListVar arrvar, ref List<cBlock> lblock)
            {
                List<cBlock> remove = new List<cBlock>();
                foreach (cBlock b in lblock)
                {
                    if (b.hasSubVarsReadWrite(arrvar, true, false, false) ||
                        b.hasSubVarsReadWrite(arrvar, false, false, false))
                    {

                    }
                    else
                    {
                        remove.Add(b);
                        continue;
                    }
                    b.removeIfEmpty(arrvar);
                }

                foreach (cBlock b in remove)
                    lblock.Remove(b);
            }

            public static void replaceTag_vis(string varname, string newtagvis, List<cBlock> blocks)
            {
                foreach (cBlock b in blocks)
                {
                    b.replaceTag_vis(varname, newtagvis);
                }
            }

            /// <summary>
            /// Sets tagvis on every entry in the subtree whose psvarName equals varname exactly;
            /// matching entries at every depth are changed.
            /// </summary>
            public void replaceTag_vis(string varname, string newtagvis)
            {
                foreach (cBlock b in subBlocks)
                {
                    b.replaceTag_vis(varname,newtagvis);
                }

                foreach (varBlock var in subVars)
                {
                    if (var.psvarName == varname)
                        var.tagvis = newtagvis;
                    
                }
            }
        }

        [Serializable]
        public class varBlock : IComparable<varBlock>
        {
            /// <summary>
            /// The numeric values are stored in funzione and used as array indexes below, so
            /// members are numbered 0 upward in declaration order.
            /// </summary>
            public enum FunzioneVar { general=0, alarmMain, presentMain, disabMain, alarm, state, 
                                      analog_input, analog_output, digital_input, digital_output,
                                      analog_param, digital_param,  
                                      warning, configPresentMain, configDisabMain, configPresent, configDisab, VARTABLE};

            public static int FunzioneVarNumber()
            {
                // The count assumes VARTABLE is the last member; a member added after it would be
                // left out of both arrays.
                return (int)FunzioneVar.VARTABLE+1;
            }
            public static string FunzioneVarToString(FunzioneVar funz)
            {               
                if (funz == FunzioneVar.alarmMain)
                    return "Alarm Main";                
                if (funz == FunzioneVar.presentMain)
                    return "Present Main";
                if (funz == FunzioneVar.disabMain)
                    return "Disab Main";
                if (funz == FunzioneVar.alarm)
                    return "Alarm";
                if (funz == FunzioneVar.state)
                    return "State";

                if (funz == FunzioneVar.analog_input)
                    return "Analog Input";
                if (funz == FunzioneVar.analog_output)
                    return "Analog Output";

                if (funz == FunzioneVar.digital_input)
                    return "Digital Input";
                if (funz == FunzioneVar.digital_output)
                    return "Digital Output";
                
                if (funz == FunzioneVar.analog_param)
                    return "Analog Param";
                if (funz == FunzioneVar.digital_param)
                    return "Digital Param";
                if (funz == FunzioneVar.warning)
                    return "Warning";
                if (funz == FunzioneVar.configPresentMain)
                    return "Config Present Main";               
                if (funz == FunzioneVar.configDisabMain)
                    return "Config Disab Main";
                if (funz == FunzioneVar.configPresent)
                    return "Config Present";
                if (funz == FunzioneVar.configDisab)
                    return "Config Disab";
                if (funz == FunzioneVar.VARTABLE)
                    return "Prefix var";
                // Reached for general and for any value not listed above.
                return "General";
            }

            public static string[] FunzioneVarToStringArray()
            {
                // Index ik holds the text for (FunzioneVar)ik, so a position in this array casts
                // straight back to the enum.
                var allValues = new string[FunzioneVarNumber()];
                for (int ik = 0; ik < FunzioneVarNumber(); ik++)
                    allValues[ik] = FunzioneVarToString((FunzioneVar)ik);
                return allValues;                
            }

            public static long[] FunzioneVarToDataArray()
            {
                // Holds 0 to N-1 as long, in the same order as the string array.
                var allValues = new long[FunzioneVarNumber()];
                for (long ik = 0; ik < FunzioneVarNumber(); ik++)
                    allValues[ik] = ik;                
                return allValues;
            }

           

            public FunzioneVar funzione;
            /// <summary>
            /// Looked up in a CListVar both as is and with "_W" appended, and with startingPadder
            /// added for tipo 11 or 12 blocks.
            /// </summary>
            public string psvarName;
            /// <summary>
            /// Second sort key in CompareTo; replaceTag_vis sets it.
            /// </summary>
            public string tagvis;
            public int ordine;

            /// <summary>
            /// Initialized here so every constructor leaves it non-null; CompareTo and the name
            /// concatenation in hasSubVarsReadWrite use it.
            /// </summary>
            public string startingPadder = "";

            public varBlock()
            {
                funzione = FunzioneVar.general;
                psvarName = string.Empty;
                tagvis = string.Empty;
                ordine = 0;
            }

            public varBlock(string varname, int ordine)
            {
                funzione = FunzioneVar.general;
                psvarName = varname;
                tagvis = string.Empty;
                this.ordine = ordine;
            }

            public varBlock(string varname, int ordine, FunzioneVar funzione)
            {
                this.funzione = funzione;
                psvarName = varname;
                tagvis = psvarName;
                tagvis = string.Empty;
                this.ordine = ordine;
            }


            /// <summary>
            /// ordine keeps its default 0 with this constructor.
            /// </summary>
            public varBlock(string varname, FunzioneVar funzione)
            {
                this.funzione = funzione;
                psvarName = varname;
                tagvis = string.Empty;
            }
            public int CompareTo(varBlock b)
            {
                // Example: two entries with ordine 1 and tagvis "X" are ordered by startingPadder,
                // so "1" comes before "2".
                int ret = ordine.CompareTo(b.ordine);
                if (ret== 0)
                {                    
                    ret = tagvis.CompareTo(b.tagvis);                    
                    if(ret == 0)
                        ret = startingPadder.CompareTo(b.startingPadder);
                }
                return ret;
            }

            /// <summary>
            /// startingPadder is copied too, so a clone sorts and resolves names the same way as
            /// the source.
            /// </summary>
            public varBlock clone()
            {
                varBlock ret = new varBlock();
                ret.funzione = funzione;
                ret.psvarName = psvarName;
                ret.tagvis = tagvis;
                ret.ordine = ordine;
                ret.startingPadder = startingPadder;
                return ret;
            }

        }
    }
}
