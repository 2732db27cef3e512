/*
 * Turns an editable list of CManager.Variabile into the set that a given piece of hardware can
 * actually hold, and checks whether that set's history settings fit the AQL-like storage limits.
 * genAllVar drives the pipeline on clones: reduceToFisic prunes and reshapes entries,
 * formatAQLHist normalises histories, then CMappatore adds or deletes default, CPU, display and
 * counter-derived variables. The list itself is the shared state, and every CNT entry may own a
 * four-slot derived array of variables that are not members of the list. The "AndCnt" and "All"
 * lookups search those arrays too. Add enforces unique original addresses and unique tags, and the
 * virtual-variable helpers search for a free Modbus address.
 */
using System;
using System.Collections.Generic;
using Microsoft.VisualBasic;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;

namespace Configuratore
{
    /// <summary>
    /// List of variables. Each CNT entry can carry its own derived variables in
    /// psParam.CNT.derived, and after reduceToFisic those live only there and not in the list.
    /// Lookups without "AndCnt" or "All" in their name never see them.
    /// </summary>
    [Serializable()]
    public class CListVar : List<CManager.Variabile>
    {
        /// <summary>
        /// Builds the complete variable set for the device type idCommerciale. It prunes to what
        /// the hardware supports, formats histories, adjusts the default, CPU and display
        /// variables, creates variables derived from CNT and AI entries, and adds alarm-history
        /// companions. The only change to this list is its sort order; all other work is done on
        /// clones. On any exception a message box is shown and a clone of whatever stage had been
        /// reached is returned.
        /// </summary>
        public CListVar genAllVar(CManager.Device_Tipo.idCommerciale idCommerciale)
        {
            CListVar retListVar = new CListVar();
            CListVar retListVar2 = new CListVar();

            //controllo la lista
            this.Sort();

            // The sort above reorders the caller's list in place. From here on every change goes
            // to the clone.
            retListVar = this.clone();
            try
            {
                // delOnly is true, so DERIVED_CNTD entries are simply dropped here rather than
                // attached to their parent counter.
                retListVar.reduceToFisic(CManager.Device_Tipo.gethwv(idCommerciale), true, true);

                // The boolean result is ignored here. Only checkIsAllOk turns a failed history
                // check into a refusal.
                retListVar.formatAQLHist(CManager.Device_Tipo.gethwv(idCommerciale));

                // Only hardware SB1, SB2 and SB3 keep the default and CPU variables (checked by
                // CMappatore). For every other hardware they are deleted.
                if (CManager.Device_Tipo.gethwv(idCommerciale) == CManager.Device.HWV.SB1
                    || CManager.Device_Tipo.gethwv(idCommerciale) == CManager.Device.HWV.SB2
                    || CManager.Device_Tipo.gethwv(idCommerciale) == CManager.Device.HWV.SB3)
                {
                    CMappatore.checkDefaultVar(retListVar);
                    CMappatore.checkVarCPU(retListVar);
                } 
                else 
                {
                    CMappatore.delDefaultVar(retListVar);
                    CMappatore.delVarCPU(retListVar);
                }
                #region "devisu"
                // This test is made on the commercial id, not on the hardware value used
                // everywhere else in this method.
                if (CManager.Device.isDevisuLike(idCommerciale))
                {
                    CMappatore.chekVarDisplay(retListVar);
                } else {
                    CMappatore.delVarDisplay(retListVar);
                }
                #endregion
                // New variables go into this second copy because adding to retListVar while the
                // foreach walks it would throw InvalidOperationException.
                retListVar2 = retListVar.clone();
                //analizziamo le cnt x creare le variabili derivate
                foreach (CManager.Variabile @var in retListVar)
                {
                    if (@var.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        // createFVfromCNT receives a counter whose derived array is guaranteed to
                        // exist, with four slots matching the four terminal offsets used in
                        // reduceToFisic.
                        if (@var.psParam.CNT.derived == null)
                        {
                            @var.psParam.CNT.derived = new CManager.Variabile[4];
                        }
                        CMappatore.createFVfromCNT(retListVar2, @var, CManager.Device_Tipo.gethwv(idCommerciale));
                    }
                    if (@var.varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        CMappatore.AutogenRespectiveAI(retListVar2, @var);
                    }
                }

                // Same pattern as above, with the roles swapped. retListVar2 is iterated while
                // alarm companions are added to the fresh clone in retListVar.
                retListVar = retListVar2.clone();
                //analizziamo l'allarme x 
                foreach (CManager.Variabile @var in retListVar2)
                {
                    if (@var.bAllarme)
                    {
                        CMappatore.AutogenRespect_Alm_Hist(retListVar, @var);
                    }
                }

                //ordino per sicurezza
                retListVar.Sort();

                // Units are checked last, on the sorted final set.
                CManager.Device.checkUmis(retListVar);
            }
            catch
            {
                // The handler catches every exception and only reports the method name obtained by
                // reflection, so the caller still gets a list back.
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
            }

            // Returning a clone means the caller's result shares no Variabile objects with the
            // working copy.
            return retListVar.clone();
        }
        /// <summary>
        /// Answers whether the history configuration fits hardware hwv. It runs the same reduction
        /// and history formatting as genAllVar on a clone, so this list, including its order, is
        /// left untouched. Returns false with a message box when formatAQLHist rejects the totals
        /// or when anything throws; otherwise returns true.
        /// </summary>
        public bool checkIsAllOk(CManager.Device.HWV hwv)
        {
            CListVar retListVar = new CListVar();
            retListVar = this.clone();

            //controllo la lista
            retListVar.Sort();

            try
            {
                retListVar.reduceToFisic(hwv, true, true);

                // formatAQLHist returns true straight away for hardware that is not AQL-like, so
                // only AQL-like devices can fail here.
                if (retListVar.formatAQLHist(hwv) == false)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.Il_numero_degli_storici_supera, Configuratore.Properties.Resources.Impossibile_continuare2);
                    return false;
                } 
                else 
                {
                    return true;
                }

            }
            catch
            {
                MessageBox.Show("error" + MethodBase.GetCurrentMethod().Name);
            }
            return false;

        }
        /// <summary>
        /// Removes in place every entry that hardware hwv cannot hold. When delOnly is false,
        /// counter-derived entries are moved into their parent CNT's derived array. When
        /// advancedcheck is set and hwv is AQL, a second pass converts reversed DI addresses and
        /// CNT flag terminals. The list is sorted first so that the later passes see it in comparer
        /// order.
        /// </summary>
        public void reduceToFisic(CManager.Device.HWV hwv,bool delOnly = false,bool advancedcheck = true)
        {
            int idx; int morset;
            CManager.Variabile cntVar = null;
            CManager.Variabile var2 = null;
            //controllo la lista
            this.Sort();

            // Every removal is followed by x-- and continue, because List.Remove shifts the next
            // item into slot x and it would otherwise be skipped.
            for (int x = 0; x < base.Count; x++)
            {
                var2 = this[x];
                #region "rimozione virtuali, port. hardwired, variabili derivate non ridondanti, ridondanza virtuali con port. hardwired"
                // Classifies the entry by logic type, address and ED format. Only DERIVED,
                // DERIVED_CNTD, FREE and ATTRIBUITED survive the switch below; any other state is
                // removed at once.
                idx = CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(var2.varTypeLogic, var2.lMBAddr, var2.psParam.ED.pnEdDatiStarbox);
                switch (idx)
                {
                    case (int)CMappatore.Area_Var_stato.DERIVED:
                    case (int)CMappatore.Area_Var_stato.DERIVED_CNTD:
                    case (int)CMappatore.Area_Var_stato.FREE:
                    case (int)CMappatore.Area_Var_stato.ATTRIBUITED:
                        //ok
                        break;
                    default:
                        this.Remove(var2);
                        x--;
                        continue;
                }


                // A DERIVED_CNTD entry always leaves the list. When delOnly is false it is first
                // kept as a slot of its parent counter.
                if (idx == (int)CMappatore.Area_Var_stato.DERIVED_CNTD)
                {
                    if (delOnly == false)
                    {
                        //trovo la CNT PADRE
                        cntVar = this.retExistVar(CMappatore.AREA.IR, CMappatore.getMbSourcefromMbDeriv(var2.lMBAddr,out morset));
                        // Nothing is attached when the parent CNT is not in the list or morset is
                        // negative; the entry is still removed below. The derived array has four
                        // slots, matching the four cases of the switch.
                        if (cntVar != null && morset >= 0)
                        {
                            if (cntVar.psParam.CNT.derived == null)
                            {
                                cntVar.psParam.CNT.derived = new CManager.Variabile[4];
                            }
                            // The same object removed from the list below is stored in the parent,
                            // so from now on it is reachable only through
                            // cntVar.psParam.CNT.derived.
                            cntVar.psParam.CNT.derived[morset] = var2;
                            cntVar.psParam.CNT.derived[morset].varTypeLogic = CVariabile.ECanTypeLog.FV;
                            // A default tag and address are only filled in when the tag is empty
                            // or the address is not positive. Each terminal takes two registers.
                            // Example: parent tag "FLOW1" on terminal 3 with morset 1 gives
                            // "FLOW1_ADOT" at (3-1)*2+6032 = 6036.
                            if (string.IsNullOrEmpty(var2.sTag) || var2.lMBAddr <= 0)
                            {
                                switch (morset)
                                {
                                    case 0:
                                        cntVar.psParam.CNT.derived[morset].sTag = cntVar.sTag + "_WS";
                                        cntVar.psParam.CNT.derived[morset].lMBAddr = (cntVar.getMorsetto() - 1) * 2 + 6128;
                                        break;
                                    case 1:
                                        cntVar.psParam.CNT.derived[morset].sTag = cntVar.sTag + "_ADOT";
                                        cntVar.psParam.CNT.derived[morset].lMBAddr = (cntVar.getMorsetto() - 1) * 2 + 6032;
                                        break;
                                    case 2:
                                        cntVar.psParam.CNT.derived[morset].sTag = cntVar.sTag + "_TOTP";
                                        cntVar.psParam.CNT.derived[morset].lMBAddr = (cntVar.getMorsetto() - 1) * 2 + 6064;
                                        break;
                                    case 3:
                                        cntVar.psParam.CNT.derived[morset].sTag = cntVar.sTag + "_TOTN";
                                        cntVar.psParam.CNT.derived[morset].lMBAddr = (cntVar.getMorsetto() - 1) * 2 + 6096;
                                        break;
                                }
                            }
                        }
                    }

                    this.Remove(var2);
                    x--;
                    continue;
                }

                if (idx == (int)CMappatore.Area_Var_stato.FREE)
                {
                    // A FREE entry whose logic type is not one of the five physical I/O types is
                    // dropped on AQL-like or TLOG hardware. A FREE DI is dropped when a CNT input
                    // register exists for the same terminal, unless hwv is exactly AQL.
                    if (var2.varTypeLogic != CVariabile.ECanTypeLog.AI
                        && var2.varTypeLogic != CVariabile.ECanTypeLog.AO
                        && var2.varTypeLogic != CVariabile.ECanTypeLog.CNT
                        && var2.varTypeLogic != CVariabile.ECanTypeLog.DI
                        && var2.varTypeLogic != CVariabile.ECanTypeLog.DO)
                    {
                        if (CManager.Device.isAqlLike(hwv)
                            || CManager.Device.isTLOG(hwv))
                        {
                            this.Remove(var2);
                            x--;
                            continue;
                        }
                    }
                    else if (var2.varTypeLogic == CVariabile.ECanTypeLog.DI
                        && existVar(CMappatore.AREA.IR, CVariabile.getMBAddrfromMorsetto(var2.getMorsetto(), CVariabile.ECanTypeLog.CNT))
                        && hwv != CManager.Device.HWV.AQL)
                    {
                        //se è un ingresso digitale di una variabile contatore...e non ho un AQL la elimino
                        this.Remove(var2);
                        x--;
                        continue;
                    }
                }
                else if (idx == (int)CMappatore.Area_Var_stato.ATTRIBUITED)
                {
                    // ATTRIBUITED entries are kept only on SB1, SB2 and SB3.
                    if (hwv != CManager.Device.HWV.SB1
                        && hwv != CManager.Device.HWV.SB2
                        && hwv != CManager.Device.HWV.SB3)
                    {
                        this.Remove(var2);
                        x--;
                        continue;
                    }
                }
                #endregion
            }

            //la seconda volta perchè prima elimino eventaulmente tutte le variabili reverse DI di 1600
            if (advancedcheck && hwv == CManager.Device.HWV.AQL)
            {
                // The DI test passes the terminal (getMorsetto), while the rewrite converts the
                // Modbus address. The converted DI is also marked with the CNT inverted flag in
                // its parameters.
                for (int x = 0; x < base.Count; x++)
                {
                    //controllo se le variabili INPUT DI sono "reversed" xkè sono di un 1600 G
                    if (this[x].varTypeLogic == CVariabile.ECanTypeLog.DI
                        && CVariabile.isToReversedDI(hwv, this[x].varTypeLogic, this[x].getMorsetto()))
                    {
                        this[x].lMBAddr = CVariabile.convertModbusReversedDI(hwv, this[x].varTypeLogic, this[x].lMBAddr);
                        this[x].psParam.CNT.inverted = true;
                    }
                    //controllo se la variabili CNT  bandierina sono del tipo DI reversed...xkè sono di un 1600 G
                    if (this[x].varTypeLogic == CVariabile.ECanTypeLog.CNT
                        && this[x].psParam.CNT.bandierina > 0
                        && CVariabile.isToReversedDI(hwv, CVariabile.ECanTypeLog.DI, this[x].psParam.CNT.bandierina))
                    {
                        this[x].psParam.CNT.bandierina = CVariabile.convertMorsettoReversedDI(hwv, CVariabile.ECanTypeLog.DI, this[x].psParam.CNT.bandierina);
                    }
                }
                // Addresses were rewritten above, so the list is sorted again to restore the
                // comparer's order.
                this.Sort();
            }
        }
        /// <summary>
        /// Hides List.Add with a non-silent overload. The call goes through the naming and
        /// duplicate rules below only when the reference's static type is CListVar; a call through
        /// a List&lt;CManager.Variabile&gt; reference reaches the base Add directly.
        /// </summary>
        public bool Add(CManager.Variabile var2)
        {
            return Add(var2, false);

        }
        /// <summary>
        /// Adds var2 unless an entry with the same original area and Modbus address already exists;
        /// in that case it returns false and leaves the list unchanged. Before adding, it fills
        /// empty tag and descriptions, and renames on a tag clash or a reserved name. Example: with
        /// "TEMP" and "TEMP1" present, a new "TEMP" becomes "TEMP2" and its descriptions get the
        /// same suffix. Unless bsilent is set, the user is told the old and new names.
        /// </summary>
        public bool Add(CManager.Variabile var2, Boolean bsilent)
        {
            string oldtag = "";

            // The tag is defaulted first, so both description fields below fall back to the tag.
            // This also guarantees forbiddenName never sees a null string.
            if (string.IsNullOrEmpty(var2.sTag))
            {
                var2.sTag = "UnNamed001";
            }
            if (string.IsNullOrEmpty(var2.sDescrizione))
            {
                if (string.IsNullOrEmpty(var2.sTag))
                {
                    var2.sDescrizione = "UnNamed001";
                }
                else
                {
                    var2.sDescrizione = var2.sTag;
                }
            }
            if (string.IsNullOrEmpty(var2.sDescrizioneBis))
            {
                if (string.IsNullOrEmpty(var2.sTag))
                {
                    var2.sDescrizioneBis = "UnNamed001";
                }
                else
                {
                    var2.sDescrizioneBis = var2.sTag;
                }
            }

            // A duplicate address is refused outright rather than renamed; only tag clashes are
            // resolved by renaming.
            if (!existVarOrig(var2))
            {
                while ((existVarName(var2.sTag))||(forbiddenName(var2.sTag)))
                {
                    // Only the first tag is remembered, so the message reports the original name
                    // and the final one even after several increments.
                    if (oldtag == string.Empty) { oldtag = var2.sTag; }
                    var2.sTag = Incr(var2.sTag,1);
                    // The descriptions are incremented in step with the tag, so a default
                    // "UnNamed001" description follows its tag.
                    var2.sDescrizione = Incr(var2.sDescrizione,1);
                    var2.sDescrizioneBis = Incr(var2.sDescrizioneBis, 1);
                }
                if (oldtag != string.Empty && !bsilent)
                {
                    MessageBox.Show(Configuratore.Properties.Resources.La_variabile + oldtag + Configuratore.Properties.Resources._è_stata_rinominata_in + var2.sTag + "'.");
                }


                // base.Add is required here; calling Add would re-enter this overload set instead
                // of the List method.
                base.Add(var2);
                return true;
            }
            else
            {
                return false;
            }


        }
        /// <summary>
        /// Removes the first entry whose tag equals sTag. Returns false when no entry has that tag;
        /// derived counter variables are not searched.
        /// </summary>
        public bool Remove(string sTag)
        {
            CManager.Variabile var2 = this.retExistVarName(sTag);
            if (var2 != null)
            {
                return this.Remove(var2);
            }
            else
            {
                return false;
            }
        }
        /// <summary>
        /// Matches on areaOrig(), the same key Add uses to refuse duplicates, whereas existVar
        /// below matches on area().
        /// </summary>
        public Boolean existVarOrig(CManager.Variabile var2)
        {
            return existVarOrig(var2.areaOrig(), var2.lMBAddr);
        }
        public Boolean existVar(CManager.Variabile var2)
        {
            return existVar(var2.area(), var2.lMBAddr);
        }
        /// <summary>
        /// True when var2's area and address match a list entry or any non-null derived variable of
        /// a CNT entry. For each entry its own address is tested before its derived slots.
        /// </summary>
        public Boolean ExistVarAndCnt(CManager.Variabile var2)
        {
            foreach (CManager.Variabile var in this)
            {
                if (var.area() == var2.area() && var.lMBAddr == var2.lMBAddr)
                {
                    return true;
                }
                else if (var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.derived != null)
                {
                    foreach (CManager.Variabile varder in var.psParam.CNT.derived)
                    {
                        if (varder != null)
                        {
                            if (varder.area() == var2.area() && varder.lMBAddr == var2.lMBAddr)
                            {
                                return true;
                            }
                        }
                    }
                }
            }
            return false;
        }
        /// <summary>
        /// Top-level entries only; variables stored in CNT derived arrays are not seen.
        /// </summary>
        public Boolean existVar(CMappatore.AREA area, int lMBAddr)
        {
            //using lambda
            return (this).Exists(   (CManager.Variabile var) => (var.area() == area && var.lMBAddr == lMBAddr) );
        }
        public Boolean existVarOrig(CMappatore.AREA area, int lMBAddr)
        {
            //using lambda
            return (this).Exists((CManager.Variabile var) => (var.areaOrig() == area && var.lMBAddr == lMBAddr));
        }
        /// <summary>
        /// Exact, case-sensitive tag comparison on top-level entries. forbiddenName, by contrast,
        /// ignores case.
        /// </summary>
        public Boolean existVarName(string name)
        {
            //using lambda
            return (this).Exists( (CManager.Variabile var) => (var.sTag == name) );
        }
        /// <summary>
        /// True as soon as any of the names is an existing tag. A null array returns false.
        /// </summary>
        public Boolean existVarName(string[] names)
        {
            Boolean bTrovato = false;
            if (names == null) {}
            else{
                foreach (string name in names)
                {
                    bTrovato =  (this).Exists((CManager.Variabile var) => (var.sTag == name));
                    if(bTrovato){break;}
                }
            }
            return bTrovato;
        }
        /// <summary>
        /// Reserved names compared without regard to case, so "lowbatt" is rejected just like
        /// "LOWBATT". Add keeps renaming a tag while this returns true.
        /// </summary>
        public static Boolean forbiddenName(string stemp)
        {
            if (stemp.ToUpper() == "LOWBATT"
                || stemp.ToUpper() == "ADCERR"
                || stemp.ToUpper() == "NOTCAL"
                || stemp.ToUpper() == "UNTEST"
                || stemp.ToUpper() == "HWERR"
                || stemp.ToUpper() == "CAMPOGSM"
                || stemp.ToUpper() == "RESBATT1"
                || stemp.ToUpper() == "RESBATT2"
                || stemp.ToUpper() == "CNTSMS")
            {
                return true;
            }
            return false;
        }
        /// <summary>
        /// First entry with var2's current area and address, or null.
        /// </summary>
        public CManager.Variabile retExistVar(CManager.Variabile var2)
        {
            //using lambda
            return (this).FirstOrDefault((CManager.Variabile var) => (var.area() == var2.area() && var.lMBAddr == var2.lMBAddr));
        }
        /// <summary>
        /// Same search as ExistVarAndCnt but returns the match itself. For a derived hit that is
        /// the object held in the counter's array, so changes to it affect the counter.
        /// </summary>
        public CManager.Variabile retExistVarAndCnt(CManager.Variabile var2)
        {
            foreach (CManager.Variabile var in this)
            {
                if (var.area() == var2.area() && var.lMBAddr == var2.lMBAddr)
                {
                    return var;
                }
                else if (var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.derived != null)
                {
                    foreach (CManager.Variabile varder in var.psParam.CNT.derived)
                    {
                        if (varder != null)
                        {
                            if (varder.area() == var2.area() && varder.lMBAddr == var2.lMBAddr)
                            {
                                return varder;
                            }
                        }
                    }
                }
            }
            return null;
        }
        /// <summary>
        /// Matches on logic type, address and digital flag together, first among list entries and
        /// then inside every CNT derived array. Returns null when neither holds a match.
        /// </summary>
        public CManager.Variabile retExistVarAll(CVariabile.ECanTypeLog varTypeLogic, long lMBAddr,Boolean isDigital)
        {
            CManager.Variabile var2 = this.Find((CManager.Variabile p) => p.varTypeLogic == varTypeLogic && lMBAddr == p.lMBAddr && p.isDigital() == isDigital);
            if (var2 == null)
            {
                List<CManager.Variabile> myCNT = this.FindAll((CManager.Variabile p) => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.psParam.CNT.derived != null);

                foreach (CManager.Variabile cnt in myCNT)
                {
                    for (int x = 0; x < cnt.psParam.CNT.derived.Length; x++)
                    {
                        if (cnt.psParam.CNT.derived[x] != null && cnt.psParam.CNT.derived[x].varTypeLogic == varTypeLogic && lMBAddr == cnt.psParam.CNT.derived[x].lMBAddr && cnt.psParam.CNT.derived[x].isDigital() == isDigital)
                        {
                            return cnt.psParam.CNT.derived[x];
                        }
                    }
                }
                return null;
            }
            else
            {
                return var2;
            }

        }
        /// <summary>
        /// Tag lookup that falls back to the derived variables of every CNT entry. The first
        /// top-level match wins over any derived one.
        /// </summary>
        public CManager.Variabile retExistVarNameAll(string name)
        {
            CManager.Variabile var2 = this.Find((CManager.Variabile p) => p.sTag == name);
            if (var2 == null)
            {
                List<CManager.Variabile> myCNT = this.FindAll((CManager.Variabile p) => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.psParam.CNT.derived != null);

                foreach (CManager.Variabile cnt in myCNT)
                {
                    for (int x = 0; x < cnt.psParam.CNT.derived.Length; x++)
                    {
                        if (cnt.psParam.CNT.derived[x] != null && cnt.psParam.CNT.derived[x].sTag == name)
                        {
                            return cnt.psParam.CNT.derived[x];
                        }
                    }
                }
                return null;
            }
            else
            {
                return var2;
            }
            
        }
        public CManager.Variabile retExistVar(CMappatore.AREA area, int lMBAddr)
        {
            //using lambda
            return (this).FirstOrDefault((CManager.Variabile var) => (var.area() == area && var.lMBAddr == lMBAddr) );
        }
        /// <summary>
        /// Finds the counter whose flag terminal is one above the given value. Example: a CNT with
        /// bandierina 5 is returned for 4.
        /// </summary>
        public CManager.Variabile retcntFather(int lMBAddr)
        {
            //using lambda
            return (this).FirstOrDefault((CManager.Variabile var) => (var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.bandierina - 1 == lMBAddr));
        }
        public CManager.Variabile retExistVarName(string name)
        {
            //using lambda
            return (this).FirstOrDefault((CManager.Variabile var) => (var.sTag == name));
        }
        /// <summary>
        /// Copies each item with its own clone(). retVal is a CListVar, so retVal.Add is the
        /// overload defined above. Each copy therefore passes its default-filling,
        /// duplicate-address and renaming rules: a copy whose original area and address match an
        /// earlier one is left out, and a tag clash renames the copy and shows a message.
        /// </summary>
        public CListVar clone()
        {
            CListVar retVal = new CListVar();
            foreach (CManager.Variabile var in this)
            {
                retVal.Add(var.clone());
            }
            return retVal;
        }
        /// <summary>
        /// Normalises the enabled histories of hardwired variables and their counter-derived
        /// variables, then checks two budgets: stores per hour at most 2048, and total samples at
        /// most 176128. Returns true at once for hardware that is not AQL-like. It changes history
        /// settings in place even when it returns false.
        /// </summary>
        public Boolean formatAQLHist(CManager.Device.HWV hwv)
        {

            // Sum over counted histories of stores per hour, with DP and DPCORR counted twice.
            // Example: a MED every 900 s adds 3600/900 = 4, and a DP every 900 s adds 8. Integer
            // division makes intervals longer than an hour add 0.
            int freqAqlStore = 0;
            if (CManager.Device.isAqlLike(hwv) == false) { return true; }

            //trovo la storicizzazione più lunga
            CVariabile.EDurStor durMax = CVariabile.EDurStor.HALFWEEK;


            foreach (CManager.Variabile var in this)
            {
                // The first pass only looks at hardwired variables that have histories. The second
                // pass below covers every variable with histories.
                if (var.bStorici() && var.varTypeFisic == CVariabile.ECanTypeFis.HARDWIRED)
                {
                    for (int x = 0; x < var.psHist.Length; x++)
                    {
                        // Only neighbouring slots are compared: an enabled slot directly after an
                        // enabled one of the same type is switched off and skipped.
                        if (var.psHist[x].enabled)
                        {
                            //controllo che non ci siano 2 storici abilitati jguali (guardo anche quello dopo)
                            if (x > 0 && var.psHist[x - 1].enabled && var.psHist[x - 1].type == var.psHist[x].type)
                            {
                                var.psHist[x].enabled = false;
                            }
                            else
                            {
                                // Daily storage is moved to hourly, except CNT DELTA_PESATO and FV
                                // MIN histories at addresses 6032 to 6062. Those stay daily and
                                // are then left out of the counts below.
                                if (var.psHist[x].plTimeIntervalStore == CVariabile.EFreqStor.N86400)
                                {
                                    if (!(var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psHist[x].type == CVariabile.EHistType.DELTA_PESATO))
                                    {
                                        if (!(var.varTypeLogic == CVariabile.ECanTypeLog.FV && var.psHist[x].type == CVariabile.EHistType.MIN && var.lMBAddr >=6032 && var.lMBAddr < 6063))
                                        {
                                            var.psHist[x].plTimeIntervalStore = CVariabile.EFreqStor.N3600;
                                        }
                                    }
                                }

                                // The stored value type follows the variable's format: LNG for
                                // long formats, FLOAT otherwise.
                                if (var.isFormatLONGnotFloat())
                                {
                                    var.psHist[x].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                }
                                else
                                {
                                    var.psHist[x].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                }

                                if (var.psHist[x].type == CVariabile.EHistType.MED || var.psHist[x].type == CVariabile.EHistType.MIN || var.psHist[x].type == CVariabile.EHistType.MAX)
                                {
                                    // For MED, MIN and MAX the sampling time is defaulted to half
                                    // the storage interval, raised to at least 15 s, then lowered
                                    // one second at a time until it divides the interval and is a
                                    // multiple of 15. Example: a 3600 s interval with a sampling
                                    // time of 50 ends at 45.
                                    if (var.psHist[x].plTimeSampling == 0)
                                    {
                                        var.psHist[x].plTimeSampling = CVariabile.PSHist.SecFreqStorefromCode(var.psHist[x].plTimeIntervalStore) / 2;

                                    }

                                    if (var.psHist[x].plTimeSampling < 15)
                                    {
                                        var.psHist[x].plTimeSampling = 15;
                                    }

                                    while (!((CVariabile.PSHist.SecFreqStorefromCode(var.psHist[x].plTimeIntervalStore) % var.psHist[x].plTimeSampling == 0)
                                         && (var.psHist[x].plTimeSampling % 15 == 0)))
                                    {
                                        var.psHist[x].plTimeSampling = var.psHist[x].plTimeSampling - 1;
                                    }

                                }

                                #region "verifico che la storicizzazione faccia parte delle X possibili e non sia tipo 21/22"
                                // Only histories still on daily storage after the conversion above
                                // are excluded from the rate sum and the duration maximum.
                                if (var.psHist[x].plTimeIntervalStore != CVariabile.EFreqStor.N86400) //storicizzazione incompatibile...da non contare!
                                {
                                    freqAqlStore += (3600 / CVariabile.PSHist.SecFreqStorefromCode(var.psHist[x].plTimeIntervalStore)) * ((var.psHist[x].type == CVariabile.EHistType.DP || var.psHist[x].type == CVariabile.EHistType.DPCORR) ? 2 : 1);
                                    //calcolo durata massima storici
                                    if (CVariabile.PSHist.getSecondi(var.psHist[x].plDurata) > CVariabile.PSHist.getSecondi(durMax)) { durMax = var.psHist[x].plDurata; }
                                }
                                #endregion
                            }

                        }
                    }
                    #region "Derivate fisiche FVX"
                    // Derived variables of a counter get the same interval, type and sampling
                    // treatment. They are not checked for duplicate neighbouring slots.
                    if (var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.derived != null)
                    {
                        foreach (CManager.Variabile fv in var.psParam.CNT.derived)
                        {
                            if (fv != null)
                            {
                                for (int x = 0; x < fv.psHist.Length; x++)
                                {
                                    if (fv.psHist[x].enabled)
                                    {
                                        if (fv.psHist[x].plTimeIntervalStore == CVariabile.EFreqStor.N86400)
                                        {
                                            if (!(fv.varTypeLogic == CVariabile.ECanTypeLog.CNT && fv.psHist[x].type == CVariabile.EHistType.DELTA_PESATO))
                                            {
                                                if (!(fv.varTypeLogic == CVariabile.ECanTypeLog.FV && fv.psHist[x].type == CVariabile.EHistType.MIN && fv.lMBAddr >= 6032 && fv.lMBAddr < 6063))
                                                {
                                                    fv.psHist[x].plTimeIntervalStore = CVariabile.EFreqStor.N3600;
                                                }
                                            }
                                        }
                                        if (fv.isFormatLONGnotFloat())
                                        {
                                            fv.psHist[x].varType = CVariabile.EHistVarTypeSBOX.LNG;
                                        }
                                        else
                                        {
                                            fv.psHist[x].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
                                        }

                                        if (fv.psHist[x].type == CVariabile.EHistType.MED || fv.psHist[x].type == CVariabile.EHistType.MIN || fv.psHist[x].type == CVariabile.EHistType.MAX)
                                        {
                                            if (fv.psHist[x].plTimeSampling == 0)
                                            {
                                                fv.psHist[x].plTimeSampling = CVariabile.PSHist.SecFreqStorefromCode(fv.psHist[x].plTimeIntervalStore) / 2;
                                            }

                                            if (fv.psHist[x].plTimeSampling < 15)
                                            {
                                                fv.psHist[x].plTimeSampling = 15;
                                            }

                                            while (!((CVariabile.PSHist.SecFreqStorefromCode(fv.psHist[x].plTimeIntervalStore) % fv.psHist[x].plTimeSampling == 0)
                                                 && (fv.psHist[x].plTimeSampling % 15 == 0)))
                                            {
                                                fv.psHist[x].plTimeSampling = fv.psHist[x].plTimeSampling - 1;
                                            }

                                        }


                                        //se la storicizzazione non è 21/22.
                                        if (fv.psHist[x].plTimeIntervalStore != CVariabile.EFreqStor.N86400) //storicizzazione incompatibile...da non contare!
                                        {
                                            freqAqlStore += (3600 / CVariabile.PSHist.SecFreqStorefromCode(fv.psHist[x].plTimeIntervalStore)) * ((fv.psHist[x].type == CVariabile.EHistType.DP || fv.psHist[x].type == CVariabile.EHistType.DPCORR) ? 2 : 1);
                                            //calcolo durata massima storici
                                            if (CVariabile.PSHist.getSecondi(fv.psHist[x].plDurata) > CVariabile.PSHist.getSecondi(durMax)) { durMax = fv.psHist[x].plDurata; }
                                        }
                                    }
                                }
                            }
                        }
                    }
                    #endregion


                }
            }
            // A rate above 2048 rejects the configuration before any duration or sample count is
            // changed.
            if (freqAqlStore > 2048)
            {
                return false;
            }
            else
            {
                // a questo punto ho la durata massima e il totale delle frequenze...quindi calcolo quanti campioni sono necessari per ogni singolo storico
                long campMax = 0;
                foreach (CManager.Variabile var in this)
                {
                    // This pass gives every enabled history, including those of variables that are
                    // not hardwired, the longest duration found. It sums the sample counts
                    // returned by setNumSample, which are based on that duration, the total rate
                    // and the hardware.
                    if (var.bStorici())
                    {
                        for (int x = 0; x < var.psHist.Length; x++)
                        {
                            if (var.psHist[x].enabled)
                            {
                                var.psHist[x].plDurata = durMax;
                                campMax += (long)var.psHist[x].setNumSample(CVariabile.PSHist.SecDuratafromCode(durMax), freqAqlStore, hwv);
                            }
                        }
                        if (var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.derived != null)
                        {
                            foreach (CManager.Variabile fv in var.psParam.CNT.derived)
                            {
                                if (fv != null)
                                {
                                    for (int x = 0; x < fv.psHist.Length; x++)
                                    {
                                        if (fv.psHist[x].enabled)
                                        {
                                            fv.psHist[x].plDurata = durMax;
                                            campMax += (long)fv.psHist[x].setNumSample(CVariabile.PSHist.SecDuratafromCode(durMax), freqAqlStore, hwv);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }

                // The total sample budget: more than 176128 samples makes the configuration
                // unacceptable.
                if (campMax > 176128)
                {
                    return false;
                }
                else
                {
                    return true;
                }
            }
        }
        /// <summary>
        /// Adds increment to the trailing digits of text, or appends "1" when there are none. The
        /// digits are replaced by the new value without their leading zeros. Examples: "TEMP" gives
        /// "TEMP1", "TEMP09" gives "TEMP10", and "UnNamed001" gives "UnNamed2".
        /// </summary>
        public static string Incr(string text,int increment)
        {
            string reverse = new string(text.Reverse().ToArray());
            // Reversing the string lets TakeWhile collect the trailing digits. They are reversed
            // back before parsing.
            string numeri = new string(reverse.TakeWhile(n => char.IsNumber(n)).ToArray());
            if (string.IsNullOrEmpty(numeri))
            {
                return text + "1";
            }
            numeri = new string( numeri.Reverse().ToArray());

            int val = (int)Conversion.Val(numeri);

            val += increment;

            if (text.Length - val.ToString().Length >= 0)
            {
                return text.Substring(0, (text.Length - numeri.Length)) + val.ToString();
            }
            else
            {
                return text + val.ToString();
            }

        }
        /// <summary>
        /// Creates a hardwired variable of type typelog with the given tag and address, and adds it
        /// through Add. The tag may be renamed on a clash. Returns null when a variable with the
        /// same original area and address already exists.
        /// </summary>
        public CManager.Variabile addnewVarHardwired(CVariabile.ECanTypeLog typelog, string stag, Boolean silent,int mbAddr)
        {
            CMappatore.AREA area = CMappatore.LogicTypetoArea(typelog, CVariabile.EDSBVar.BV);
            CManager.Variabile var = new CManager.Variabile();
            var.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
            var.varTypeLogic = typelog;
            var.sTag = stag;
            var.lMBAddr = mbAddr;
            if (this.Add(var,silent))
            {
                return var;
            }
            else
            {
                return null;
            }
        }
        /// <summary>
        /// These four public overloads only fill in defaults for the private method below. The
        /// typelog overloads use format BV; the sbtype overloads use logic type ED. Overloads
        /// without a silent parameter show rename messages.
        /// </summary>
        public CManager.Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, string stag, Boolean preset = false, int mbAddrsuggested = 1022,Boolean unchekalmHist = false)
        {
            return addnewVarVirtual(typelog, CVariabile.EDSBVar.BV, stag, false, preset, mbAddrsuggested,unchekalmHist);
        }
        public CManager.Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, string stag, Boolean silent, Boolean preset = false, int mbAddrsuggested = 1022,Boolean unchekalmHist = false)
        {
            return addnewVarVirtual(typelog, CVariabile.EDSBVar.BV, stag, silent, preset, mbAddrsuggested,unchekalmHist);
        }
        public CManager.Variabile addnewVarVirtual(CVariabile.EDSBVar sbtype, string stag, Boolean preset = false, int mbAddrsuggested = 1022, Boolean unchekalmHist = false)
        {
            return addnewVarVirtual(CVariabile.ECanTypeLog.ED, sbtype, stag, false, preset, mbAddrsuggested,unchekalmHist);
        }
        public CManager.Variabile addnewVarVirtual(CVariabile.EDSBVar sbtype, string stag, Boolean silent, Boolean preset = false, int mbAddrsuggested = 1022, Boolean unchekalmHist = false)
        {
            return addnewVarVirtual(CVariabile.ECanTypeLog.ED, sbtype, stag, silent, preset, mbAddrsuggested,unchekalmHist);
        }

        /// <summary>
        /// Creates a virtual variable and places it at the suggested address when that address is
        /// FREE, or DERIVED with unchekalmHist set, and its presettable state matches preset.
        /// Otherwise it scans forward for a free address of the required presettable kind. Returns
        /// the added variable, or null when the scan comes back past the suggestion.
        /// </summary>
        private CManager.Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, CVariabile.EDSBVar sbtype, string stag, bool silent, Boolean preset = false, int mbAddrsuggested = 1022, Boolean unchekalmHist = false)
        {
            CMappatore.AREA area = CMappatore.LogicTypetoArea(typelog, sbtype);
            CManager.Variabile var = new CManager.Variabile();
            var.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
            var.varTypeLogic = typelog;
            var.psParam.ED.pnEdDatiStarbox = sbtype;
            var.psParam.ED.pfEdFScala = 1;
            var.sTag = stag;
            Boolean b1600 = false;
            Boolean bAdded = false;

            var.lMBAddr = mbAddrsuggested;
            #region "controllo l'indirizzo suggerito"
            int nreturn = CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(typelog, mbAddrsuggested, sbtype);
            if ((nreturn == (int)CMappatore.Area_Var_stato.FREE) 
                || (unchekalmHist && (nreturn == (int)CMappatore.Area_Var_stato.DERIVED)))
            {
                // The suggested address is only used when its presettable state agrees with the
                // request; otherwise the scan below picks a matching address.
                if(preset == var.isPresettable()){
                    bAdded = this.Add(var, silent);
                }
            }
            #endregion
            if (!bAdded)
            {
                #region "altrimenti analizziamo da questo indirizzo in poi"
                // The loop repeats while Add refuses the variable, which happens when another
                // entry has the same original area and address.
                do
                {
                    if (preset)
                    {
                        var.lMBAddr = GetNext_Unused_MBAddrPresettable(area, var.lMBAddr);
                    }
                    else
                    {
                        var.lMBAddr = GetNext_Unused_MBAddrUnPresettable(area, var.lMBAddr);
                    }
                    // Once the scan has returned an address below the suggestion, the next address
                    // above it ends the search. Example: suggestion 1022, returns 1030, then 5
                    // (flag set), then 1025, so null is returned.
                    if(!b1600 && var.lMBAddr < mbAddrsuggested){
                        b1600 = true;
                    }
                    if (b1600 && var.lMBAddr > mbAddrsuggested)
                    {
                        return null;    //nessuna variabili trovate
                    }
                } while (!this.Add(var, silent));
                #endregion
            }
            return var;
        }
        /// <summary>
        /// Steps through CMappatore.GetNextMBAddress starting after lMBAddr, so the start itself is
        /// never returned. It stops at the first address in the area that no entry occupies and
        /// that is classified FREE.
        /// </summary>
        public int GetNext_Unused_MBAddr(CMappatore.AREA area, int lMBAddr)
        {
            int lMBAddr2 = lMBAddr;
            do
            {
                lMBAddr2 = CMappatore.GetNextMBAddress(lMBAddr2, area);
            }
            while ( (this).existVar(area, lMBAddr2) || CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(area, lMBAddr2) != (int)CMappatore.Area_Var_stato.FREE);
            return lMBAddr2;
        }
        /// <summary>
        /// Same search with the extra condition that the address can be presettable.
        /// </summary>
        public int GetNext_Unused_MBAddrPresettable(CMappatore.AREA area, int lMBAddr)
        {
            int lMBAddr2 = lMBAddr;
            do
            {
                lMBAddr2 = CMappatore.GetNextMBAddress(lMBAddr2, area);
            }
            while ((this).existVar(area, lMBAddr2) || CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(area, lMBAddr2) != (int)CMappatore.Area_Var_stato.FREE || !CMappatore.canIsPresettable(area, lMBAddr2));
            return lMBAddr2;
        }
        /// <summary>
        /// Same search with the extra condition that the address cannot be presettable.
        /// </summary>
        public int GetNext_Unused_MBAddrUnPresettable(CMappatore.AREA area, int lMBAddr)
        {
            int lMBAddr2 = lMBAddr;
            do
            {
                lMBAddr2 = CMappatore.GetNextMBAddress(lMBAddr2, area);
            }
            while ((this).existVar(area, lMBAddr2) || CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD(area, lMBAddr2) != (int)CMappatore.Area_Var_stato.FREE || CMappatore.canIsPresettable(area, lMBAddr2));
            return lMBAddr2;
        }
        public int GetNext_Unused_MBAddr(CManager.Variabile var2)
        {
            return GetNext_Unused_MBAddr(var2.area(), var2.lMBAddr);
        }
        /// <summary>
        /// Applies a new ED format to var. Non-ED variables and unchanged formats are left alone.
        /// When the new format maps to a different area and that area already has an entry at the
        /// current address, the variable is moved to the next unused address there before the
        /// format is stored.
        /// </summary>
        public void EDchange(CManager.Variabile var, CVariabile.EDSBVar newFormat)
        {
            int oldlMBaddr = var.lMBAddr;

            CMappatore.AREA tmpArea = CMappatore.LogicTypetoArea(var.varTypeLogic, newFormat);

            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED
                && var.psParam.ED.pnEdDatiStarbox != newFormat)
            {
                if ((CMappatore.LogicTypetoArea(var.varTypeLogic, var.psParam.ED.pnEdDatiStarbox) != tmpArea)
                    && this.existVar(tmpArea, oldlMBaddr))
                {
                    var.lMBAddr = GetNext_Unused_MBAddr(tmpArea, oldlMBaddr);
                }
                //il tipo è diverso

                var.psParam.ED.pnEdDatiStarbox = newFormat;
            }
        }
        public void changeName(CVariabile var, string newtag, List<CExtDevice.CReteExt> reti, List<CBlocks.cBlock> blocchi)
        {
            this.changeName(var.sTag, newtag, reti, blocchi);
        }
        /// <summary>
        /// Rename propagation goes first to the external networks (given this list) and then to the
        /// blocks. The tag of the variable itself is not changed by this method.
        /// </summary>
        public void changeName(string oldtag, string newtag, List<CExtDevice.CReteExt> reti, List<CBlocks.cBlock> blocchi)
        {
            CExtDevice.varExt.changeName(this, oldtag, newtag, reti);
            CBlocks.cBlock.changeNameVar(blocchi, oldtag, newtag);
        }
        /// <summary>
        /// Counts top-level entries with HF enabled; derived counter variables are not included.
        /// </summary>
        public int retNumHF()
        {
            return this.Count((CManager.Variabile var) => var.psParam.HF.bAbilita);
        }
    }
}
