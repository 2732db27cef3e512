/*
 * Keeps a device's variable list, derived from List of Variabile, together with a CMappatore built
 * from the device; the map classifies register addresses and finds the next address. genAllVar and
 * checkIsAllOk work on clones of the list. Each one sorts, calls reduceToFisic to drop or rewrite
 * entries the device cannot map, then calls formatCheckHist to size history storage. genAllVar
 * goes on to add or delete device-class variables and counter-derived values. Add keeps tags
 * unique by bumping a numeric suffix, and the addnewVar and GetNext_Unused methods search
 * addresses through cMap, so cMap must be rebuilt whenever the device changes.
 */
using static Configuratore.CExtDevice;
using static Configuratore.CManager;
using static Configuratore.CUtility;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Marked Serializable. Calls made through a CListVar reference reach the Add and Remove
    /// overloads below, but calls made through a List of Variabile reference reach the base methods
    /// and skip tag renaming.
    /// </summary>
    [Serializable]
    public class CListVar : List<Variabile>
    {
        /// <summary>
        /// Classe della variabile come la restituisce CMappatore.isSys_Var_Attr_Unmapp_Deriv_CntD
        /// (0 sistema, 1 normale, 2 area attributi, 3 non mappata, 4 derivata, 5 derivata da contatore);
        /// ATTRIBUTO_FISICO non è restituita dal classificatore.
        /// </summary>
        public enum ENormalAttrUnmapSysvar { VAR_SISTEMA = 0, VAR_NORMALE = 1, ATTRIBUTO_LOGICO = 2, ATTRIBUTO_MAPPATA = 3, ATTRIBUTO_DERIVATA = 4, ATTRIBUTO_DERIVATO_VIRTUALE = 5, ATTRIBUTO_FISICO = 6 };

        /// <summary>
        /// Address map for the current device, set by regenMap or copied by the clone methods. The
        /// parameterless constructor leaves it null, and Add, the address searches and
        /// reduceToFisic all read it.
        /// </summary>
        public CMappatore cMap;

        /// <summary>
        /// Builds the map straight away, so a list made this way can classify addresses before any
        /// entry is added.
        /// </summary>
        public CListVar(Device Dev)
        {
            regenMap(Dev);
        }

        /// <summary>
        /// Leaves cMap null; clone(), clone(CMappatore) and cloneEmpty set it right after using
        /// this constructor.
        /// </summary>
        public CListVar()
        {

        }

        /// <summary>
        /// Replaces the whole map, so classifications and address searches made after this call
        /// follow the device passed here, not the previous one.
        /// </summary>
        public void regenMap(DeviceMainInfo Dev)
        {
            cMap = new CMappatore(Dev);
        }

        /// <summary>
        /// Builds the full variable list to send for the device, working on clones rather than on
        /// this list's membership. The steps run in order: reduce to mappable entries, normalise
        /// histories, reconcile device-class variables, attach counter-derived and AI companion
        /// values, add alarm/history companions, then check units. The database manager is passed
        /// by ref to the CMappatore and Device helpers that need it. On any exception, the list
        /// built so far is returned as a clone.
        /// </summary>
        public CListVar genAllVar(ref CSQLGlobal m_clsDBManager, Device dev)
        {
            regenMap(dev);
            CListVar result = new CListVar(dev);
            CListVar withDerived = new CListVar(dev);

            // Sorts this list in place, so calling genAllVar also reorders the caller's list.
            this.Sort();
            // Each entry is cloned and passed through Add, which is not silent. A duplicate tag
            // therefore gets renamed with a message box, and a second entry with the same original
            // area and address is left out.
            result = clone(dev);
            try
            {
                // delOnly is true, so entries at counter-derived addresses are only dropped and
                // not attached to their parent counters. advancedcheck is true, so the AQL DI
                // remap and the SB BV-to-DO conversion also run.
                result.reduceToFisic(dev, true, true);

                string histMessage;
                // Called here for its side effects on the entries of result: disabled duplicate
                // slots, normalised intervals and sampling, common durations and sample counts.
                // Its return value and message are ignored; checkIsAllOk is where a failure stops
                // the user.
                result.formatCheckHist(dev, out histMessage);

                // Each of the four blocks calls a CMappatore check method when the device class
                // matches and the matching del method when it does not. The SB-like test decides
                // the default/CPU, TZ and SB blocks, and the Devisu-like test decides the display
                // block.
                if (dev.isSBLike())
                {
                    CMappatore.checkDefaultVar(result, dev);
                    CMappatore.checkVarCPU(result, dev);
                }
                else
                {
                    CMappatore.delDefaultVar(result);
                    CMappatore.delVarCPU(result);
                }

                if (dev.isDevisuLike())
                {
                    CMappatore.chekVarDisplay(result, dev);
                }
                else
                {
                    CMappatore.delVarDisplay(result);
                }

                if (dev.isSBLike())
                {
                    CMappatore.chekVarTZ(result, dev);
                }
                else
                {
                    CMappatore.delVarTZ(result);
                }

                if (dev.isSBLike())
                {
                    CMappatore.chekVarSB(result, dev);
                }
                else
                {
                    CMappatore.delVarSB(result);
                }

                // withDerived is a separate list so that createFVfromCNT and AutogenRespectiveAI
                // can add to it while result is being enumerated. Adding to a List during its own
                // foreach would throw InvalidOperationException.
                withDerived = result.clone(dev);
                foreach (Variabile cCan in result)
                {
                    if (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                    {
                        // The four-slot array is created on the entry of result being iterated.
                        // Four slots match indices 0 to 3, which initCNT and reduceToFisic fill.
                        if (cCan.psParam.CNT.derived == null)
                        {
                            cCan.psParam.CNT.derived = new Variabile[4];
                        }
                        CMappatore.createFVfromCNT(ref m_clsDBManager, withDerived, cCan, dev.nTipoDevice);
                    }
                    if (cCan.varTypeLogic == CVariabile.ECanTypeLog.AI)
                    {
                        CMappatore.AutogenRespectiveAI(withDerived, cCan, dev);
                    }
                }

                // The same split as above: result is rebuilt from withDerived and receives the
                // alarm and history companions while withDerived is enumerated.
                result = withDerived.clone(dev);
                foreach (Variabile cCan in withDerived)
                {
                    if (cCan.bAllarme)
                    {
                        cMap.AutogenRespect_Alm_Hist(result, cCan);
                    }
                }

                result.Sort();
                // Unit handling runs last, so it also covers every variable added in the steps
                // above.
                Device.checkUmis(ref m_clsDBManager, result);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch
            {
                MessageBox.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name);
            }
            // The caller always gets a new list object, separate from the working lists used
            // above.
            return result.clone(dev);
        }

        /// <summary>
        /// Final validation before the configuration is sent. It returns false when history storage
        /// does not fit, when the user declines the DHCP warning, or on any exception. Reductions
        /// and history rewrites are applied to a clone, so this list's count and order stay
        /// unchanged.
        /// </summary>
        public bool checkIsAllOk(Device dev)
        {
            CListVar check = new CListVar(dev);
            check = clone(dev);
            check.Sort();
            try
            {
                // The same reduction as genAllVar, so the history check sees the same membership
                // that genAllVar would produce.
                check.reduceToFisic(dev, true, true);

                string histMessage;
                if (!check.formatCheckHist(dev, out histMessage))
                {
                    // A false result means the slot, sample or history-count limit in
                    // formatCheckHist was exceeded; this is the only blocking outcome of that
                    // check.
                    MessageBoxHelper.Show(Properties.Resources.Il_numero_degli_storici_supera, Properties.Resources.Impossibile_continuare2, MessageBoxButtons.OK, MessageBoxIcon.None);
                    return false;
                }
                // A non-empty message with a true result is only informational. Examples are the
                // SB-like list of overlong histories or a note about counters that had no derived
                // array.
                if (histMessage.Length > 0)
                {
                    MessageBoxHelper.Show(histMessage, Properties.Resources.Protocollo_centro, MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                }

                // Only a warning: the result does not change. Any exception from reading the
                // communications list is swallowed, so it cannot block validation.
                try
                {
                    if (dev.pbDGW && dev.pcolComunicazioni.Exists(p => p.peTipoTask == CComunicazione.ETipoTaskComm.TTC_GPRS_DIALUP))
                    {
                        MessageBoxHelper.Show("GPRS and Default Gateway both configured.", "Networking", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch
                {
                }

                // Because of short-circuiting, the Yes/No dialog appears only for SB-like devices
                // with DHCP enabled. Any answer other than Yes aborts.
                if (dev.isSBLike() && dev.pbDHCP &&
                    MessageBoxHelper.Show("Dhcp abilitato, l'indirizzo ip sarà gestito dal dhcp server,\r\n se non configurato correttamente potrebbe non essere più raggiungibile.\r\nContinuare? ", "Attenzione!", MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation) != DialogResult.Yes)
                {
                    return false;
                }
                return true;
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                return false;
            }
            catch
            {
                MessageBoxHelper.Show("error" + System.Reflection.MethodBase.GetCurrentMethod().Name, "", MessageBoxButtons.OK, MessageBoxIcon.None);
                return false;
            }
        }

        /// <summary>
        /// Trims the list to what the device's map can hold, using cMap's classification of each
        /// entry. Classes 0, 1, 3 and 5 survive the first filter and every other class is removed.
        /// Class 5 entries are counter-derived values: they are moved into their parent counter's
        /// derived slot, or only deleted when delOnly is set. Class 1 and class 0 entries get
        /// further hardware-specific pruning. With advancedcheck, addresses are then remapped for
        /// AQL reversed inputs or SB bit commands.
        /// </summary>
        public void reduceToFisic(Device Dev,bool delOnly=false,bool advancedcheck=true)
        {
            // The map is rebuilt from Dev because every classification below depends on it.
            regenMap(Dev);
            // Passed as the last argument of the classification call, so counter-related addresses
            // are classified with that option on.
            const bool ignoreCNT = true;
            int isSys;
            int iTemp;
            Variabile VarEdHF=null;
            Variabile prevVar=null;

            this.Sort();
            for (int i = 0; i<this.Count; i++)
            {
                prevVar = this[i];

                // The returned code drives everything that follows for this entry: 0, 1, 3 and 5
                // are handled below, and any other code drops the entry.
                isSys = cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(prevVar.varTypeLogic, prevVar.lMBAddr,Dev, prevVar.psParam.ED.pnEdDatiStarbox, ignoreCNT);

                switch (isSys)
                {
                    case (1):
                    case (5):
                    case (3):
                    case (0):
                        break;
                    default:
                        Remove(prevVar);
                        // Removing shifts the next entry into index i, so i is stepped back to
                        // avoid skipping it; the same pattern follows every Remove in this loop.
                        i--;
                        continue;
                }
               

                if(isSys==5)// is derivata ma oggetto di cnt create FV che sostituiscono
                {
                    if (!delOnly)
                    {
                        // getMbSourcefromMbDeriv gives the parent counter's address and, in iTemp,
                        // the derived slot index. The parent is looked up in the IR area by raw
                        // address.
                        VarEdHF = retExistVar_deprec(CMappatore.AREA.IR, cMap.getMbSourcefromMbDeriv(prevVar.lMBAddr, out iTemp));
                        // A negative slot index or a missing parent means nothing is attached; the
                        // entry is still removed below.
                        if (VarEdHF != null && iTemp >= 0)
                        {
                            if (VarEdHF.psParam.CNT.derived == null)
                            {
                                VarEdHF.psParam.CNT.derived = new Variabile[4];
                            }
                            // The removed entry object itself becomes the slot value and is
                            // retyped FV, so its own tag, address and histories are kept.
                            VarEdHF.psParam.CNT.derived[iTemp] = prevVar;
                            VarEdHF.psParam.CNT.derived[iTemp].varTypeLogic = CVariabile.ECanTypeLog.FV;

                            // Defaults are set only when the tag is empty or the address is not
                            // positive. Example: a parent counter on terminal 3 gets slot 0 as
                            // tag+"_WS" at (3-1)*2+6128 = 6132, slot 1 at 6036, slot 2 at 6068 and
                            // slot 3 at 6100. The blocks are 32 apart, so terminals 1 to 16 never
                            // overlap.
                            if (string.IsNullOrEmpty(prevVar.sTag) || prevVar.lMBAddr <= 0)
                            {
                                switch (iTemp)
                                {
                                    case (0):
                                        VarEdHF.psParam.CNT.derived[iTemp].sTag = VarEdHF.sTag + "_WS";
                                        VarEdHF.psParam.CNT.derived[iTemp].lMBAddr = ((VarEdHF.getMorsetto() - 1) * 2) + 6128;
                                        break;

                                    case (1):
                                        VarEdHF.psParam.CNT.derived[iTemp].sTag = VarEdHF.sTag + "_ADOT";
                                        VarEdHF.psParam.CNT.derived[iTemp].lMBAddr = ((VarEdHF.getMorsetto() - 1) * 2) + 6032;
                                        // Commercial water and gas devices get the resource text
                                        // in the slot-1 description; other devices get the fixed
                                        // text.
                                        if (Dev.isCommercialAcqua() || Dev.isCommercialGas())
                                        {
                                            VarEdHF.psParam.CNT.derived[iTemp].sDescrizione = VarEdHF.sDescrizione + " (" + Properties.Resources.Portata + ")";
                                        }
                                        else
                                        {
                                            VarEdHF.psParam.CNT.derived[iTemp].sDescrizione = VarEdHF.sDescrizione + " (medio temporale)";
                                        }
                                        break;
                                    case (2):
                                        VarEdHF.psParam.CNT.derived[iTemp].sTag = VarEdHF.sTag + "_TOTP";
                                        VarEdHF.psParam.CNT.derived[iTemp].lMBAddr = ((VarEdHF.getMorsetto() - 1) * 2) + 6064;
                                        break;
                                    case (3):
                                        VarEdHF.psParam.CNT.derived[iTemp].sTag = VarEdHF.sTag + "_TOTN";
                                        VarEdHF.psParam.CNT.derived[iTemp].lMBAddr = ((VarEdHF.getMorsetto() - 1) * 2) + 6096;
                                        break;
                                    default:break;
                                }

                            
                            }
                        }
                    }
                    // Derived entries never stay at top level, whether or not they were attached.
                    Remove(prevVar);
                    i--;
                }
                else if (isSys == 1)// non di sistema
                {
                
                    // On AQL-like or TLOG hardware, a non-system entry survives only if it is AI,
                    // AO, CNT, DI or DO. Virtual and other logic types are dropped.
                    if (prevVar.varTypeLogic != CVariabile.ECanTypeLog.AI && prevVar.varTypeLogic != CVariabile.ECanTypeLog.AO &&
                        prevVar.varTypeLogic != CVariabile.ECanTypeLog.CNT && prevVar.varTypeLogic != CVariabile.ECanTypeLog.DI && prevVar.varTypeLogic != CVariabile.ECanTypeLog.DO &&
                        (DeviceMainInfo.isAqlLike(Device_Tipo.gethwv(Dev.nTipoDevice)) || DeviceMainInfo.isTLOG(Device_Tipo.gethwv(Dev.nTipoDevice))))
                    {
                        Remove(prevVar);
                        i--;
                        continue;
                    }

                    // A DI is dropped when a counter exists in the IR area at the address mapped
                    // from the same terminal, so one terminal is not listed both as input and
                    // counter. Plain AQL hardware keeps both.
                    if(prevVar.varTypeLogic == CVariabile.ECanTypeLog.DI && existVar_deprec(CMappatore.AREA.IR,CVariabile.getMBAddrfromMorsetto(prevVar.getMorsetto(),CVariabile.ECanTypeLog.CNT)) && Device_Tipo.gethwv(Dev.nTipoDevice) != DeviceMainInfo.HWV.AQL)
                    {
                        Remove(prevVar);
                        i--;
                        continue;
                    }

                }
                else if (isSys == 0) //Sys HF
                {
                    // System entries of class 0 are kept only on SB-like hardware.
                    if (!DeviceMainInfo.isSBLike(Device_Tipo.gethwv(Dev.nTipoDevice)))
                    {
                        Remove(prevVar);
                        i--;
                    }
                }
            }
            if (advancedcheck)
            {
                // On AQL hardware, DIs on reversed terminals get their address converted and their
                // CNT.inverted flag set. A counter whose bandierina terminal is reversed has that
                // terminal converted with DI rules. A bandierina of 0 is left alone.
                if (Device_Tipo.gethwv(Dev.nTipoDevice) == DeviceMainInfo.HWV.AQL)
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (this[i].varTypeLogic == CVariabile.ECanTypeLog.DI && CVariabile.isToReversedDI(Device_Tipo.gethwv(Dev.nTipoDevice), this[i].varTypeLogic, this[i].getMorsetto()))
                        {
                            this[i].lMBAddr = CVariabile.convertModbusReversedDI(Device_Tipo.gethwv(Dev.nTipoDevice), this[i].varTypeLogic, this[i].lMBAddr);
                            this[i].psParam.CNT.inverted = true;
                        }
                        if (this[i].varTypeLogic == CVariabile.ECanTypeLog.CNT && this[i].psParam.CNT.bandierina > 0 && CVariabile.isToReversedDI(Device_Tipo.gethwv(Dev.nTipoDevice), CVariabile.ECanTypeLog.DI, this[i].psParam.CNT.bandierina))
                        {
                            this[i].psParam.CNT.bandierina = CVariabile.convertMorsettoReversedDI(Device_Tipo.gethwv(Dev.nTipoDevice), CVariabile.ECanTypeLog.DI, this[i].psParam.CNT.bandierina);
                        }
                    }
                }
                else if (DeviceMainInfo.isSBLike(Device_Tipo.gethwv(Dev.nTipoDevice)))
                {
                    for (int i = 0; i < this.Count; i++)
                    {
                        if (this[i].varTypeLogic == CVariabile.ECanTypeLog.BV)//comandi virtuali bit potrebbero SOLO essere DO
                        {
                            // Only BV addresses 0 to 7 become hardwired DOs; a BV at 8 or above
                            // stays as it was.
                            if (this[i].lMBAddr < 8)
                            {
                                this[i].varTypeLogic = CVariabile.ECanTypeLog.DO;
                                this[i].varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
                            }
                        }
                    }
                }            
                // The list is sorted again because the address rewrites above can change the
                // order.
                this.Sort();
            }
        }

        /// <summary>
        /// Adds a clone of a variable from another list. If its original area and address are
        /// taken, the clone is moved to the next free address in its current area. Returns the
        /// added clone, or null when Add still rejects it. The tag may be renamed silently.
        /// </summary>
        public Variabile addFromOther(Variabile var, Device device = null)
        {

            Variabile newVar = var.clone(device);
            if (existVarOrig(newVar))
            {
                newVar.lMBAddr = GetNext_Unused_MBAddr(newVar, device);
            }
            if (this.Add(newVar, true))
            {
                return newVar;
            }
            else
            {
                return null;
            }
        }


        //aggiunge una variabile facendo in modo che il tag sia unico
        public bool Add(Variabile var2)
        {
            // Not silent: a rename shows a message box.
            return Add(var2, false);
        }
        /// <summary>
        /// Adds the variable if its original area and address are free, returning false otherwise.
        /// Blank tag and descriptions are filled before that test, so a rejected variable is still
        /// modified. Tags are compared case-insensitively. On AQL-like devices, names listed by
        /// forbiddenName are also renamed.
        /// </summary>
        public bool Add(Variabile var2, bool bsilent)
        {
            string renamed = "";
            if (String.IsNullOrEmpty(var2.sTag))
            {
                var2.sTag = "UnNamed001";
            }
            if (String.IsNullOrEmpty(var2.sDescrizione))
            {
                if (String.IsNullOrEmpty(var2.sTag))
                    var2.sDescrizione = "UnNamed001";
                else
                    var2.sDescrizione = var2.sTag;
            }
            if (String.IsNullOrEmpty(var2.sDescrizioneBis))
            {
                if (String.IsNullOrEmpty(var2.sTag))
                    var2.sDescrizioneBis = "UnNamed001";
                else
                    var2.sDescrizioneBis = var2.sTag;
            }
            if (!existVarOrig(var2))
            {
                // Each pass bumps the numeric suffix of tag and both descriptions together.
                // Example: if "Level" is taken it becomes "Level1", and if that is taken it
                // becomes "Level2", while a description "Tank 3" becomes "Tank 4". On AQL-like
                // devices "LOWBATT" becomes "LOWBATT1".
                while (existVarName(var2.sTag) || (forbiddenName(var2.sTag) && DeviceMainInfo.isAqlLike(Device_Tipo.gethwv(cMap.nTipoDevice))))
                {
                    // The first tag is kept so the message names what the caller passed.
                    if (renamed == String.Empty)
                        renamed = var2.sTag;
                    var2.sTag = Incr(var2.sTag, 1);
                    var2.sDescrizione = Incr(var2.sDescrizione, 1);
                    var2.sDescrizioneBis = Incr(var2.sDescrizioneBis, 1);
                }
                if (renamed != String.Empty && !bsilent)
                {
                    MessageBox.Show(Properties.Resources.La_variabile + renamed + Properties.Resources._è_stata_rinominata_in + var2.sTag + "'.");
                }
                // base.Add is used because calling Add here would resolve to this class's overload
                // and recurse.
                base.Add(var2);
                return true;
            }
            else
            {
                return false;
            }
        }

        //elimina la variabile cui tag è stato passato
        new public bool Remove(string sTag)
        {
            // Matching is case-insensitive and removes only the first match. A null tag goes
            // through retExistVarName, which may show a message, and then returns false.
            Variabile temp = retExistVarName(sTag);
            if (temp != null)
            {
                return base.Remove(temp);
            }
            else
                return false;
        }

        /// <summary>
        /// Compares by areaOrig, the area Add uses for its duplicate test, and by raw address.
        /// </summary>
        public bool existVarOrig(Variabile var2)
        {
            return existVarOrig(var2.areaOrig(), var2.lMBAddr);
        }

        /// <summary>
        /// Compares by the current area, which for ED entries follows their format.
        /// </summary>
        public bool existVar(Variabile var2)
        {
            return existVar_deprec(var2.area(), var2.lMBAddr);
        }

        /// <summary>
        /// Also searches the derived slots of counters, which are not top-level entries after
        /// reduceToFisic.
        /// </summary>
        public bool ExistVarAndCnt(Variabile var2)
        {
            foreach (Variabile ppp in this)
            {
                if (ppp.area() == var2.area() && ppp.lMBAddr == var2.lMBAddr)
                {
                    return true;
                }
                if (ppp.varTypeLogic == CVariabile.ECanTypeLog.CNT && ppp.psParam.CNT.derived != null)
                {
                    foreach (Variabile var in ppp.psParam.CNT.derived)
                    {
                        if (var != null && var.area() == var2.area() && var.lMBAddr == var2.lMBAddr)
                        {
                            return true;
                        }
                    }
                }
            }
            return false;
        }

        public bool existVar_(CMappatore.AREA area, int lMBAddr)
        {
            // Each entry's address is converted with realMbAddress before comparing, so lMBAddr
            // here must be given in that converted form; existVar_deprec compares raw addresses.
            return this.Exists(Var => Var.area() == area && CMappatore.realMbAddress(Var.varTypeLogic, Var.lMBAddr,0) == lMBAddr);
        }

        public bool existVar_deprec(CMappatore.AREA area, int lMBAddr)
        {
            return this.Exists(Var => Var.area() == area && Var.lMBAddr == lMBAddr);
        }

        public bool existVarOrig(CMappatore.AREA area, int lMBAddr)
        {
            return this.Exists(Var => Var.areaOrig() == area && Var.lMBAddr == lMBAddr);
        }

        public bool existVarName(string name)
        {
            // Case-insensitive through ToUpper. Every entry needs a non-null sTag, which Add
            // ensures for entries added through it.
            return this.Exists(Var => Var.sTag.ToUpper() == name.ToUpper());
        }

        /// <summary>
        /// True on the first name found; a null or empty array gives false.
        /// </summary>
        public bool existVarName(string[] names)
        {
            bool exists = false;
            if (names != null)
            {
                foreach (string name in names)
                {
                    exists = this.Exists(Var => Var.sTag.ToUpper() == name.ToUpper());
                    if (exists)
                        break;
                }
            }
            return exists;
        }

        public static bool forbiddenName(string stemp)
        {
            // Fixed, case-insensitive set of nine reserved tags; Add only enforces it on AQL-like
            // devices. A null string throws.
            if (stemp.ToUpper() == "LOWBATT" ||
                stemp.ToUpper() == "ADCERR" ||
                stemp.ToUpper() == "NOTCAL" ||
                stemp.ToUpper() == "UNTEST" ||
                stemp.ToUpper() == "HWERR" ||
                stemp.ToUpper() == "CAMPOGSM" ||
                stemp.ToUpper() == "RESBATT1" ||
                stemp.ToUpper() == "RESBATT2" ||
                stemp.ToUpper() == "CNTSMS")
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public Variabile retExistVar(Variabile var2)
        {
            // First entry with the same current area and raw address; derived counter slots are
            // not searched.
            return this.FirstOrDefault(var => var.area() == var2.area() && var.lMBAddr == var2.lMBAddr);
        }
        /// <summary>
        /// Like ExistVarAndCnt but returns the match, which may be a derived slot object that is
        /// not itself a list entry.
        /// </summary>
        public Variabile retExistVarAndCnt(Variabile var2)
        {
            foreach (Variabile ppp in this)
            {
                if (ppp.area() == var2.area() && ppp.lMBAddr == var2.lMBAddr)
                {
                    return ppp;
                }
                if (ppp.varTypeLogic == CVariabile.ECanTypeLog.CNT && ppp.psParam.CNT.derived != null)
                {
                    foreach (Variabile var in ppp.psParam.CNT.derived)
                    {
                        if (var != null && var.area() == var2.area() && var.lMBAddr == var2.lMBAddr)
                        {
                            return var;
                        }
                    }
                }
            }
            return null;
        }
        public Variabile retExistVarAll(CVariabile.ECanTypeLog varTypeLogic, long lMBAddr, bool isDigital)
        {
            // Matches by logic type, raw address and digital flag, first among top-level entries
            // and then in counter derived slots.
            Variabile first = this.Find(p => p.varTypeLogic == varTypeLogic && lMBAddr == p.lMBAddr && p.isDigital() == isDigital);
            if (first == null)
            {
                foreach (Variabile cp in this.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.psParam.CNT.derived != null))
                {
                    for (int i = 0; i < cp.psParam.CNT.derived.Length; i++)
                    {
                        if (cp.psParam.CNT.derived[i] != null && cp.psParam.CNT.derived[i].varTypeLogic == varTypeLogic && lMBAddr == cp.psParam.CNT.derived[i].lMBAddr && cp.psParam.CNT.derived[i].isDigital() == isDigital)
                        {
                            return cp.psParam.CNT.derived[i];
                        }
                    }
                }
                return null;
            }
            else
            {
                return first;
            }
        }
        public Variabile retExistVarNameAll(string name)
        {
            // Case-insensitive tag lookup that falls back to counter derived slots; derived slots
            // with a null tag would throw here.
            Variabile first = this.Find(var => var.sTag.ToUpper() == name.ToUpper());
            if (first == null)
            {
                foreach (Variabile cp in this.FindAll(p => p.varTypeLogic == CVariabile.ECanTypeLog.CNT && p.psParam.CNT.derived != null))
                {
                    for (int i = 0; i < cp.psParam.CNT.derived.Length; i++)
                    {
                        if (cp.psParam.CNT.derived[i] != null && cp.psParam.CNT.derived[i].sTag.ToUpper() == name.ToUpper())
                        {
                            return cp.psParam.CNT.derived[i];
                        }
                    }
                }
                return null;
            }
            else
            {
                return first;
            }
        }

        public Variabile retExistVar_(CMappatore.AREA area, int lMBAddr)
        {
            // The address argument is compared after realMbAddress conversion, as in existVar_.
            return this.FirstOrDefault(var => var.area() == area && CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr,0)== lMBAddr );
        }
        public Variabile retExistVirtualVar(CMappatore.AREA area, int lMBAddr)
        {
            // Like retExistVar_ but limited to virtual entries.
            return this.FirstOrDefault(var => var.area() == area && CMappatore.realMbAddress(var.varTypeLogic, var.lMBAddr,0) == lMBAddr && var.varTypeFisic == CVariabile.ECanTypeFis.VIRTUALE);
        }

        public Variabile retExistVar_deprec(CMappatore.AREA area, int lMBAddr)
        {
            Variabile varTemp = this.FirstOrDefault(var => var.area() == area && var.lMBAddr == lMBAddr);
            return varTemp;
        }

        //da usare solo per il recupero di home automation
        public Variabile retcntFather(int lMBAddr)
        {
            // The counter's bandierina is one above the address searched for. Example: lMBAddr 4
            // finds a counter with bandierina 5.
            return this.FirstOrDefault(var => var.varTypeLogic == CVariabile.ECanTypeLog.CNT && var.psParam.CNT.bandierina - 1 == lMBAddr);
        }

        public Variabile retExistVarName(string name)
        {
            // A null name shows an error unless Program.SILENT is set, and returns null instead of
            // throwing.
            if (name != null)
            {
                return this.FirstOrDefault(var => var.sTag.ToUpper() == name.ToUpper());
            }
            else if (!Program.SILENT)
                MessageBox.Show("error name null " + System.Reflection.MethodBase.GetCurrentMethod().Name);
            return null;
        }

        /// <summary>
        /// The map is built from dev. Entries pass through the non-silent Add, so duplicate tags
        /// are renamed with a message and duplicate original addresses are left out of the result.
        /// </summary>
        public CListVar clone(Device dev)
        {
            CListVar result = new CListVar(dev);
            result.regenMap(dev);
            foreach (Variabile var in this)
            {
                result.Add(var.clone(dev));
            }
            return result;
        }

        public CListVar clone()
        {
            // Copies this list's map, which must not be null, and clones entries with a null
            // device.
            CListVar result = new CListVar();
            result.cMap = cMap.clone();
            foreach (Variabile var in this)
            {
                result.Add(var.clone(null));
            }
            return result;
        }
        public CListVar clone(CMappatore cMap)
        {
            // The parameter hides the field, so the result uses a copy of the map passed in and
            // not this list's own map.
            CListVar result = new CListVar();
            result.cMap = cMap.clone();
            foreach (Variabile var in this)
            {
                result.Add(var.clone(null));
            }
            return result;
        }

        //da utilizzare per fare la clone senza variabili
        //se non si aggiornano la mappa poi non funziona
        public CListVar cloneEmpty()
        {
            // Only the map is copied; the result starts with zero entries.
            return new CListVar() { cMap = cMap.clone() };
        }

        /// <summary>
        /// True for a counter's DELTA_PESATO slot, or for a MIN slot of an FV at 6032 to 6062. That
        /// range is exactly the slot-1 derived block of terminals 1 to 16 (6032 + 2*(terminal-1)).
        /// prepareHistAQL lets these slots keep daily storage.
        /// </summary>
        public bool isHistDaily_AQL_Toggable(Variabile cCan, int iHist)
        {
            return (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT && cCan.psHist[iHist].type == CVariabile.EHistType.DELTA_PESATO) ||
                   (cCan.varTypeLogic == CVariabile.ECanTypeLog.FV && cCan.psHist[iHist].type == CVariabile.EHistType.MIN && cCan.lMBAddr >= 6032 && cCan.lMBAddr < 6063);
        }

        /// <summary>
        /// Slots per hour are 3600 divided by the store interval in seconds, doubled for DP, DPCORR
        /// and DELTA_CORRETTO. Integer arithmetic applies: a 900-second interval gives 4, or 8 when
        /// doubled. An interval code mapping to zero seconds would throw DivideByZeroException.
        /// </summary>
        private static int histSlotsPerHour(CVariabile.PSHist hist)
        {
            bool doubleSlot = hist.type == CVariabile.EHistType.DP || hist.type == CVariabile.EHistType.DPCORR || hist.type == CVariabile.EHistType.DELTA_CORRETTO;
            return 3600 / CVariabile.PSHist.SecFreqStorefromCode(hist.plTimeIntervalStore) * (doubleSlot ? 2 : 1);
        }

        /// <summary>
        /// Normalises one history slot for AQL storage. Daily storage falls back to hourly unless
        /// the slot is toggable. The stored type follows the variable's long or float format. For
        /// MED, MIN and MAX, sampling defaults to half the store interval, is raised to at least
        /// 15, then lowered until it divides the interval and is a multiple of 15. Example: a
        /// 900-second interval with sampling 100 ends at 90.
        /// </summary>
        private void prepareHistAQL(Variabile cCan, int iHist)
        {
            if (cCan.psHist[iHist].plTimeIntervalStore == CVariabile.EFreqStor.N86400 && !isHistDaily_AQL_Toggable(cCan, iHist))
            {
                cCan.psHist[iHist].plTimeIntervalStore = CVariabile.EFreqStor.N3600;
            }
            if (cCan.isFormatLONGnotFloat())
            {
                cCan.psHist[iHist].varType = CVariabile.EHistVarTypeSBOX.LNG;
            }
            else
            {
                cCan.psHist[iHist].varType = CVariabile.EHistVarTypeSBOX.FLOAT;
            }
            if (cCan.psHist[iHist].type == CVariabile.EHistType.MED || cCan.psHist[iHist].type == CVariabile.EHistType.MIN || cCan.psHist[iHist].type == CVariabile.EHistType.MAX)
            {
                if (cCan.psHist[iHist].plTimeSampling == 0)
                {
                    cCan.psHist[iHist].plTimeSampling = CVariabile.PSHist.SecFreqStorefromCode(cCan.psHist[iHist].plTimeIntervalStore) / 2;
                }
                if (cCan.psHist[iHist].plTimeSampling < 15)
                {
                    cCan.psHist[iHist].plTimeSampling = 15;
                }
                // For intervals that are multiples of 15 this loop stops at 15 at the latest.
                while (CVariabile.PSHist.SecFreqStorefromCode(cCan.psHist[iHist].plTimeIntervalStore) % cCan.psHist[iHist].plTimeSampling != 0 ||
                       cCan.psHist[iHist].plTimeSampling % 15 != 0)
                {
                    cCan.psHist[iHist].plTimeSampling--;
                }
            }
        }

        /// <summary>
        /// Returns false when AQL history storage will not fit, and fills stri with notes for the
        /// user. Non-AQL devices always return true, and only SB-like devices are scanned for
        /// overlong histories. For AQL the method runs in passes. The first two total slots per
        /// hour and find the longest duration, including extra slots for regulator and device-type
        /// features. The third stamps that duration on every counted slot and totals sample counts.
        /// Limits are 2048 slots per hour, 176128 samples and 16 histories.
        /// </summary>
        public bool formatCheckHist(Device CurrDev, out string stri)
        {
            int slotsPerHour = 0;
            stri = "";
            StringBuilder tooLongList = new StringBuilder();
            CVariabile.EDurStor maxDurata;
            CVariabile.PSHist extraHist;
            long totSamples;
            long numHist;
            bool presCounted = false;
            bool tempCounted = false;

            if (!DeviceMainInfo.isAqlLike(CurrDev.hwv))
            {
                if (DeviceMainInfo.isSBLike(CurrDev.hwv))
                {
                    foreach (Variabile cCan in this)
                    {
                        bool tooLong;
                        // checkStorico reports through its out flag whether this variable's
                        // history is too long.
                        cCan.checkStorico(CurrDev, out tooLong);
                        if (tooLong)
                        {
                            tooLongList.AppendLine(cCan.sTag + " - " + cCan.sDescrizione);
                        }
                    }
                    if (tooLongList.Length > 0)
                    {
                        stri = Properties.Resources.Durata_Storicizzazione + "> 32k " + Properties.Resources.Eccezzione_errore + Properties.Resources.Protocollo_centro + ", " + Properties.Resources.Variabili + ":\r\n";
                        stri = stri + tooLongList.ToString();
                    }
                }
                return true;
            }

            // HALFWEEK is the floor, so every counted slot ends up with at least that duration.
            maxDurata = CVariabile.EDurStor.HALFWEEK;
            foreach (Variabile cCan in this)
            {
                if (!cCan.bStorici())
                    continue;
                // Only hardwired entries, or virtual entries at addresses 14 to 23, count toward
                // slots and duration in this pass.
                if (!(cCan.varTypeFisic == CVariabile.ECanTypeFis.HARDWIRED ||
                      (cCan.varTypeFisic == CVariabile.ECanTypeFis.VIRTUALE && cCan.lMBAddr > 13 && cCan.lMBAddr < 24)))
                    continue;

                for (int iHist = 0; iHist < cCan.psHist.Length; iHist++)
                {
                    if (!cCan.psHist[iHist].enabled)
                        continue;

                    // Only adjacent slots are compared. If slot 0 and slot 1 are both MED, slot 1
                    // is disabled in place; MED, MAX, MED keeps all three.
                    if (iHist > 0 && cCan.psHist[iHist - 1].enabled && cCan.psHist[iHist - 1].type == cCan.psHist[iHist].type)
                    {
                        cCan.psHist[iHist].enabled = false;
                        continue;
                    }

                    prepareHistAQL(cCan, iHist);

                    // Daily and HF slots use no hourly slots and do not raise the common duration.
                    if (cCan.psHist[iHist].plTimeIntervalStore != CVariabile.EFreqStor.N86400 && cCan.psHist[iHist].type != CVariabile.EHistType.HF)
                    {
                        slotsPerHour += histSlotsPerHour(cCan.psHist[iHist]);
                        if (CVariabile.PSHist.getSecondi(cCan.psHist[iHist].plDurata) > CVariabile.PSHist.getSecondi(maxDurata))
                        {
                            maxDurata = cCan.psHist[iHist].plDurata;
                        }
                    }
                }

                // Counter derived slots are counted even though they are not top-level entries.
                // Only daily storage is excluded for them, not HF.
                if (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    if (cCan.psParam.CNT.derived != null)
                    {
                        foreach (Variabile derived in cCan.psParam.CNT.derived)
                        {
                            if (derived == null)
                                continue;

                            for (int iHist = 0; iHist < derived.psHist.Length; iHist++)
                            {
                                if (!derived.psHist[iHist].enabled)
                                    continue;

                                prepareHistAQL(derived, iHist);

                                if (derived.psHist[iHist].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
                                {
                                    slotsPerHour += histSlotsPerHour(derived.psHist[iHist]);
                                    if (CVariabile.PSHist.getSecondi(derived.psHist[iHist].plDurata) > CVariabile.PSHist.getSecondi(maxDurata))
                                    {
                                        maxDurata = derived.psHist[iHist].plDurata;
                                    }
                                }
                            }
                        }
                    }
                    else
                    {
                        // A counter without a derived array gets an empty one, and a note is added
                        // to stri, so checkIsAllOk will show a message.
                        cCan.psParam.CNT.derived = new Variabile[4];
                        stri = stri + Properties.Resources.Error + " cCan.psParam.CNT.derived empty\r\n";
                    }
                }
            }

            // HF marks "no extra history found"; the fourth pass adds extra samples only when the
            // type changed.
            extraHist = default(CVariabile.PSHist);
            extraHist.type = CVariabile.EHistType.HF;
            // With the regulator active, the first enabled non-HF history of the AI on PCdbyMorsPv
            // is counted twice. It is counted once more for self-learning versions or CL_SMS, and
            // once more again for self-learning versions, giving 2 to 4 copies.
            if (CurrDev.REGFunzione > 0 && CurrDev.isRegolatoreToggled())
            {
                Variabile pvVar = this.FirstOrDefault(p => p.getMorsetto() == CurrDev.PCdbyMorsPv && p.varTypeLogic == CVariabile.ECanTypeLog.AI);
                if (pvVar != null)
                {
                    foreach (CVariabile.PSHist hist in pvVar.psHist)
                    {
                        if (hist.enabled && hist.type != CVariabile.EHistType.HF)
                        {
                            extraHist = hist.clone();
                            break;
                        }
                    }
                    if (extraHist.type != CVariabile.EHistType.HF)
                    {
                        slotsPerHour += histSlotsPerHour(extraHist);
                        slotsPerHour += histSlotsPerHour(extraHist);
                        if (CurrDev.Version_Has_SelfLearning_Regolatore() || CurrDev.PCfunzione == Device.E_PCFUNZIONE.CL_SMS)
                        {
                            slotsPerHour += histSlotsPerHour(extraHist);
                        }
                        if (CurrDev.Version_Has_SelfLearning_Regolatore())
                        {
                            slotsPerHour += histSlotsPerHour(extraHist);
                        }
                    }
                }
            }
            else if (CurrDev.has_gLog_Exp(Device.GLOGEXPnBITMASK.PCR_closedloop))
            {
                Variabile pvVar = this.FirstOrDefault(p => p.getMorsetto() == CurrDev.PCdbyMorsPv && p.varTypeLogic == CVariabile.ECanTypeLog.AI);
                if (pvVar != null)
                {
                    foreach (CVariabile.PSHist hist in pvVar.psHist)
                    {
                        if (hist.enabled && hist.type != CVariabile.EHistType.HF)
                        {
                            extraHist = hist.clone();
                            break;
                        }
                    }
                    if (extraHist.type != CVariabile.EHistType.HF)
                    {
                        slotsPerHour += histSlotsPerHour(extraHist);
                    }
                }
            }
            else if (CurrDev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_PPM || CurrDev.isEpLogLike())
            {
                Variabile aiVar = CurrDev.GetSingleVariable(1, CVariabile.ECanTypeLog.AI);
                if (CurrDev.PPL_Abill_pres != 0 && aiVar != null)
                {
                    extraHist.type = CVariabile.EHistType.NONE;
                    foreach (CVariabile.PSHist hist in aiVar.psHist)
                    {
                        if (hist.enabled && hist.type == CVariabile.EHistType.IST)
                        {
                            extraHist = hist.clone();
                            break;
                        }
                    }
                    if (extraHist.type != CVariabile.EHistType.NONE)
                    {
                        slotsPerHour += histSlotsPerHour(extraHist);
                        presCounted = true;
                    }
                }

                int morsTemp = 2;
                if (CurrDev.isEpLogLike())
                {
                    morsTemp = 3;
                }
                aiVar = CurrDev.GetSingleVariable(morsTemp, CVariabile.ECanTypeLog.AI);
                if (CurrDev.PPL_Abill_temp != 0 && aiVar != null)
                {
                    extraHist.type = CVariabile.EHistType.NONE;
                    foreach (CVariabile.PSHist hist in aiVar.psHist)
                    {
                        if (hist.enabled && hist.type == CVariabile.EHistType.IST)
                        {
                            extraHist = hist.clone();
                            break;
                        }
                    }
                    if (extraHist.type != CVariabile.EHistType.NONE)
                    {
                        slotsPerHour += histSlotsPerHour(extraHist);
                        tempCounted = true;
                    }
                }
            }
            else if (CurrDev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_SLIM)
            {
                // The first variable with an enabled DELTA_CORRETTO slot is counted twice.
                // histSlotsPerHour already doubles DELTA_CORRETTO, so this adds four times its
                // base rate.
                Variabile deltaVar = this.FirstOrDefault(p => p.psHist.Count(q => q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled) > 0);
                if (deltaVar != null)
                {
                    extraHist = deltaVar.psHist.FirstOrDefault(q => q.type == CVariabile.EHistType.DELTA_CORRETTO && q.enabled).clone();
                    slotsPerHour += histSlotsPerHour(extraHist);
                    slotsPerHour += histSlotsPerHour(extraHist);
                }
            }

            // Exceeding 2048 slots per hour fails before any durations or sample counts are
            // written.
            if (slotsPerHour > 2048)
            {
                return false;
            }

            totSamples = 0;
            numHist = 0;
            // Unlike the first pass, this loop does not filter by physical type or address. Every
            // enabled slot that is neither HF nor daily gets maxDurata and adds to the totals.
            foreach (Variabile cCan in this)
            {
                if (!cCan.bStorici())
                    continue;

                for (int iHist = 0; iHist < cCan.psHist.Length; iHist++)
                {
                    if (cCan.psHist[iHist].enabled && cCan.psHist[iHist].type != CVariabile.EHistType.HF && cCan.psHist[iHist].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
                    {
                        cCan.psHist[iHist].plDurata = maxDurata;
                        // setNumSample works from the common duration in seconds and the total
                        // slots per hour, and returns the sample count added to the total.
                        totSamples += cCan.psHist[iHist].setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                        numHist++;
                    }
                }

                if (cCan.varTypeLogic == CVariabile.ECanTypeLog.CNT)
                {
                    if (cCan.psParam.CNT.derived != null)
                    {
                        foreach (Variabile derived in cCan.psParam.CNT.derived)
                        {
                            if (derived == null)
                                continue;

                            for (int iHist = 0; iHist < derived.psHist.Length; iHist++)
                            {
                                if (derived.psHist[iHist].enabled && derived.psHist[iHist].plTimeIntervalStore != CVariabile.EFreqStor.N86400)
                                {
                                    derived.psHist[iHist].plDurata = maxDurata;
                                    totSamples += derived.psHist[iHist].setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                                    numHist++;
                                }
                            }
                        }
                    }
                    else
                    {
                        cCan.psParam.CNT.derived = new Variabile[4];
                        stri = stri + Properties.Resources.Error + " cCan.psParam.CNT.derived empty\r\n";
                    }
                }
            }

            // Extra histories are added the same number of times as they were counted in the slot
            // pass, so both totals match.
            if (extraHist.type != CVariabile.EHistType.HF)
            {
                if (CurrDev.REGFunzione > 0 && CurrDev.isRegolatoreToggled())
                {
                    totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                    totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                    numHist += 2;
                    if (CurrDev.Version_Has_SelfLearning_Regolatore() || CurrDev.PCfunzione == Device.E_PCFUNZIONE.CL_SMS)
                    {
                        totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                        numHist++;
                    }
                    if (CurrDev.Version_Has_SelfLearning_Regolatore())
                    {
                        totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                        numHist++;
                    }
                }
                else if (CurrDev.has_gLog_Exp(Device.GLOGEXPnBITMASK.PCR_closedloop))
                {
                    totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                    numHist++;
                }
                else if (CurrDev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_PPM || CurrDev.isEpLogLike())
                {
                    if (CurrDev.PPL_Abill_pres != 0 && CurrDev.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null && presCounted)
                    {
                        totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                        numHist++;
                    }
                    int morsTemp = 2;
                    if (CurrDev.isEpLogLike())
                    {
                        morsTemp = 3;
                    }
                    if (CurrDev.PPL_Abill_temp != 0 && CurrDev.GetSingleVariable(morsTemp, CVariabile.ECanTypeLog.AI) != null && tempCounted)
                    {
                        totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                        numHist++;
                    }
                }
                else if (CurrDev.nTipoDevice == Device_Tipo.idCommerciale.GENIUS_SLIM)
                {
                    totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                    totSamples += extraHist.setNumSample(CVariabile.PSHist.SecDuratafromCode(maxDurata), slotsPerHour, CurrDev.hwv);
                    numHist += 2;
                }
            }

            // A total above 176128 samples fails.
            if (totSamples > 176128)
            {
                return false;
            }
            // More than 16 counted histories fails.
            if (numHist > 16)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// Adds increment to the trailing digits of text, or appends "1" when there are none.
        /// Examples: "Tag12" gives "Tag13", "Tag09" gives "Tag10", "Tag" gives "Tag1". The digits
        /// are read right to left with char.IsNumber, reversed back and parsed with
        /// SimulateVal.Val.
        /// </summary>
        public static string Incr(string text, int increment)
        {
            string reversed = new string(text.Reverse().ToArray());
            string digits = new string(reversed.TakeWhile(c => char.IsNumber(c)).ToArray());
            if (string.IsNullOrEmpty(digits))
            {
                return text + "1";
            }
            digits = new string(digits.Reverse().ToArray());
            int number = (int)SimulateVal.Val(digits);
            number += increment;
            if (text.Length - number.ToString().Length < 0)
            {
                return text + number.ToString();
            }
            // The old digits are cut off by their own length, so leading zeros are not kept:
            // "A007" gives "A8".
            return text.Substring(0, text.Length - digits.Length) + number.ToString();
        }

        /// <summary>
        /// Ensures a counter has all four FV derived slots and always overwrites their tags and
        /// addresses, unlike reduceToFisic, which only fills blanks. Example: counter "C2" on
        /// terminal 2 gets "C2_WS" at 6130, "C2_ADOT" at 6034, "C2_TOTP" at 6066 and "C2_TOTN" at
        /// 6098. isPortata picks the slot-1 description suffix.
        /// </summary>
        public static void initCNT(ref Variabile ClsVariabile, bool isPortata)
        {
            if (ClsVariabile.psParam.CNT.derived == null)
            {
                ClsVariabile.psParam.CNT.derived = new Variabile[4];
            }
            for (int i = 0; i < 4; i++)
            {
                if (ClsVariabile.psParam.CNT.derived[i] == null)
                {
                    ClsVariabile.psParam.CNT.derived[i] = new Variabile();
                    ClsVariabile.psParam.CNT.derived[i].varTypeLogic = CVariabile.ECanTypeLog.FV;
                }
                switch (i)
                {
                    case (0):
                        ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_WS";
                        ClsVariabile.psParam.CNT.derived[i].lMBAddr = ((ClsVariabile.getMorsetto() - 1) * 2) + 6128;
                        break;
                    case (1):
                        ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_ADOT";
                        ClsVariabile.psParam.CNT.derived[i].lMBAddr = ((ClsVariabile.getMorsetto() - 1) * 2) + 6032;
                        if (isPortata)
                        {
                            ClsVariabile.psParam.CNT.derived[i].sDescrizione = ClsVariabile.sDescrizione + " (" + Properties.Resources.Portata + ")";
                        }
                        else
                        {
                            ClsVariabile.psParam.CNT.derived[i].sDescrizione = ClsVariabile.sDescrizione + " (medio temporale)";
                        }
                        break;
                    case (2):
                        ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_TOTP";
                        ClsVariabile.psParam.CNT.derived[i].lMBAddr = ((ClsVariabile.getMorsetto() - 1) * 2) + 6064;
                        break;
                    case (3):
                        ClsVariabile.psParam.CNT.derived[i].sTag = ClsVariabile.sTag + "_TOTN";
                        ClsVariabile.psParam.CNT.derived[i].lMBAddr = ((ClsVariabile.getMorsetto() - 1) * 2) + 6096;
                        break;
                    default: break;
                }
            }
        }

        /// <summary>
        /// Adds a hardwired variable at a fixed address; Add may rename the tag, and null is
        /// returned if that original address is taken. With overrideAndDelete, entries are removed
        /// first: the same tag, the same type and address, and the paired input. For a CNT at 980,
        /// a DI at (980-970)/2 = 5 is removed; for a DI at 4, a CNT on terminal 5 is removed.
        /// </summary>
        public Variabile addnewVarHardwired(CVariabile.ECanTypeLog typelog, string stag, bool silent, int mbAddr,bool overrideAndDelete=false)
        {

            if (overrideAndDelete) 
            {
                Remove(stag);
                Variabile toremove = this.FirstOrDefault(ppp => ppp.varTypeLogic == typelog && ppp.lMBAddr==mbAddr);
                if (toremove != null)
                {
                    this.Remove(toremove);
                }
                if (typelog == CVariabile.ECanTypeLog.CNT) 
                {
                    toremove = this.FirstOrDefault(ppp => ppp.varTypeLogic == CVariabile.ECanTypeLog.DI && ppp.lMBAddr == (mbAddr-970)/2);
                    if (toremove != null)
                    {
                        this.Remove(toremove);
                    }
                }
                else if (typelog == CVariabile.ECanTypeLog.DI) 
                {
                    toremove = this.FirstOrDefault(ppp => ppp.varTypeLogic == CVariabile.ECanTypeLog.CNT && ppp.getMorsetto() == mbAddr + 1);
                    if (toremove != null)
                    {
                        this.Remove(toremove);
                    }
                }
            }
            CMappatore.AREA mbArea = CMappatore.LogicTypetoArea(typelog, CVariabile.EDSBVar.BV);
            Variabile newvar = new Variabile();
            newvar.varTypeFisic = CVariabile.ECanTypeFis.HARDWIRED;
            newvar.varTypeLogic = typelog;
            newvar.sTag = stag;
            newvar.lMBAddr = mbAddr;

            if (typelog == CVariabile.ECanTypeLog.CNT) 
            {
                // Counters get all four derived slots filled from the tag and terminal before they
                // are added.
                initCNT(ref newvar, true);
                newvar.psParam.CNT.tipo = 0;//to allineate a device.xml con valore 100
            }
            if(this.Add(newvar, silent)) 
            {
                return newvar;
            }
            else 
            {
                return null;
            }
        }
        public Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, string stag, Device dev, bool preset = false, int mbAddrsuggested = 1022, bool unchekalmHist = false,bool uncheckPID = false, byte[] paramPID = null)
        {
            // silent is false here, so a rename shows a message box.
            return addnewVarVirtual(typelog,CVariabile.EDSBVar.BV, stag, false, dev, preset, mbAddrsuggested, unchekalmHist, uncheckPID, paramPID);
        }
        public Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, string stag, bool silent, Device dev, bool preset = false, int mbAddrsuggested = 1022, bool unchekalmHist = false,byte[] paramPID = null)
        {
            return addnewVarVirtual(typelog, CVariabile.EDSBVar.BV, stag, silent, dev, preset, mbAddrsuggested, unchekalmHist, false, paramPID);
        }

        /// <summary>
        /// These overloads create ED variables of the given data format.
        /// </summary>
        public Variabile addnewVarVirtual(CVariabile.EDSBVar sbtype, string stag, Device dev, bool preset = false, int mbAddrsuggested = 1022, bool unchekalmHist = false, byte[] paramPID = null)
        {
            return addnewVarVirtual(CVariabile.ECanTypeLog.ED, sbtype, stag, false, dev, preset, mbAddrsuggested, unchekalmHist, false, paramPID);
        }
        public Variabile addnewVarVirtual(CVariabile.EDSBVar sbtype, string stag, Device dev, bool silent, bool preset = false, int mbAddrsuggested=1022, bool unchekalmHist=false, byte[] paramPID = null)
        {
            return addnewVarVirtual(CVariabile.ECanTypeLog.ED, sbtype, stag, silent, dev, preset, mbAddrsuggested, unchekalmHist, false, paramPID);
        }
        /// <summary>
        /// Tries the suggested address when cMap classifies it as 1, or as 3 with unchekalmHist.
        /// Presettability must also match the request unless that class-3 exception applies.
        /// Otherwise it searches forward with the presettable or unpresettable address search until
        /// Add accepts the variable. Example with 1022 suggested: the search returns 1030 and
        /// higher, wraps to 5 (aggTried is set), and once it returns 1024 the method gives null
        /// instead of looping.
        /// </summary>
        private Variabile addnewVarVirtual(CVariabile.ECanTypeLog typelog, CVariabile.EDSBVar sbtype, string stag, bool silent, Device dev, bool preset = false, int mbAddrsuggested = 1022,bool unchekalmHist=false,bool uncheckPID = false,byte[] paramPID = null)
        {
            CMappatore.AREA mbArea = CMappatore.LogicTypetoArea(typelog, sbtype);

            Variabile newvar = new Variabile();
            newvar.varTypeFisic = CVariabile.ECanTypeFis.VIRTUALE;
            newvar.varTypeLogic = typelog;
            newvar.psParam.ED.pnEdDatiStarbox = sbtype;
            newvar.psParam.ED.pfEdFScala = 1;
            newvar.sTag = stag;
            bool aggTried = false;
            bool addOk = false;
            newvar.lMBAddr = mbAddrsuggested;
            // The last argument is the negation of uncheckPID, so uncheckPID = true classifies the
            // address with that option off.
            int isSys = cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(typelog,mbAddrsuggested, dev,sbtype,!uncheckPID);
            if (isSys == 1 || (unchekalmHist && isSys==3))
            {
                if(preset==newvar.isPresettable(cMap) ||(unchekalmHist && isSys==3))
                {
                    addOk = this.Add(newvar,silent);
                }     
            }
            if(!addOk)
            {
                do
                {
                    if (preset)
                    {
                        newvar.lMBAddr = GetNext_Unused_MBAddrPresettable(mbArea, newvar.lMBAddr, dev);
                    }
                    else
                    {
                        newvar.lMBAddr = GetNext_Unused_MBAddrUnPresettable(mbArea, newvar.lMBAddr, dev);
                    }

                    if (!aggTried && newvar.lMBAddr < mbAddrsuggested)
                    {
                        aggTried = true;
                    }
                    if (aggTried && newvar.lMBAddr > mbAddrsuggested)
                    {
                        return null;
                    }
                }while(!this.Add(newvar,silent));
            }
            //controllo per modifica preset pid
            if (preset && newvar.isPresettablePID() && paramPID!=null && paramPID.Length > (newvar.lMBAddr - 2000 + 2) * 2)
            {
                
                // Each address from 2000 takes 2 bytes of paramPID per register step. Example:
                // address 2004 reads bytes 8 to 11, and the guard needs a length above
                // (2004-2000+2)*2 = 12. Bytes are passed highest index first.
                int index = (newvar.lMBAddr - 2000) * 2;
                if (newvar.isFormatLONGnotFloat()) 
                {
                    newvar.fPreset = CommandCFG.LongFrom4Bytes(paramPID[index + 3], paramPID[index + 2], paramPID[index + 1], paramPID[index]);
                }
                else 
                {
                    newvar.fPreset = CommandCFG.SingleFrom4Bytes(paramPID[index + 3], paramPID[index + 2], paramPID[index + 1], paramPID[index]);
                }
            }

            return newvar;
        }

        /// <summary>
        /// Always advances at least once, so the input address itself is never returned. When the
        /// variable at the current address has double precision, that is passed to
        /// GetNextMBAddress. Stops at the first address with no entry that cMap classifies as 1.
        /// </summary>
        public int GetNext_Unused_MBAddr(CMappatore.AREA area, int lMBAddr, Device dev)
        {
            int iTemp = lMBAddr;
            Variabile varTemp = retExistVar_deprec(area, iTemp);
            
            bool doublep=false;

            do
            {
                doublep = false;
                if(varTemp != null)
                {
                    if(varTemp.doublePrecision)
                    {
                        doublep = true;
                    }
                }
                iTemp = cMap.GetNextMBAddress(iTemp, area, doublep);

                varTemp = retExistVar_deprec(area, iTemp);
            } 
            while (varTemp != null || cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(area, iTemp ,dev, true) != 1 );

            return iTemp;
        }

        /// <summary>
        /// Same search, but the address must also be one cMap allows as presettable.
        /// </summary>
        public int GetNext_Unused_MBAddrPresettable(CMappatore.AREA area, int lMBAddr, Device dev)
        {
            int iTemp = lMBAddr;
            Variabile varTemp = retExistVar_deprec(area, iTemp);
            bool doublep = false;
            do
            {
                doublep = false;
                if (varTemp != null)
                {
                    if (varTemp.doublePrecision)
                    {
                        doublep = true;
                    }
                }
                iTemp = cMap.GetNextMBAddress(iTemp, area, doublep);
                varTemp = retExistVar_deprec(area, iTemp);
            }
            while (existVar_deprec(area, iTemp) || 
                        (cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(area, iTemp, dev, true) != 1 || !cMap.canIsPresettable(area, iTemp)));

            return iTemp;
        }

        /// <summary>
        /// Same search, but the address must be one cMap does not allow as presettable.
        /// </summary>
        public int GetNext_Unused_MBAddrUnPresettable(CMappatore.AREA area, int lMBAddr,Device dev)
        {
            int iTemp = lMBAddr;
            Variabile varTemp = retExistVar_deprec(area, iTemp);
            bool doublep = false;
            do
            {
                doublep = false;
                if (varTemp != null)
                {
                    if (varTemp.doublePrecision)
                    {
                        doublep = true;
                    }
                }
                iTemp = cMap.GetNextMBAddress(iTemp, area, doublep);
                varTemp = retExistVar_deprec(area, iTemp);
            }
            while (existVar_deprec(area, iTemp) ||
            (cMap.isSys_Var_Attr_Unmapp_Deriv_CntD(area, iTemp, dev, true) != 1 || cMap.canIsPresettable(area, iTemp)));

            return iTemp;
        }

        public int GetNext_Unused_MBAddr(Variabile var2, Device dev)
        {
            return GetNext_Unused_MBAddr(var2.area(), var2.lMBAddr,dev);
        }

        /// <summary>
        /// Changing an ED's format can move it to another area. The address is moved only when the
        /// area changes and the same address is already taken in the new area. The format is
        /// updated for ED entries whose format really changes.
        /// </summary>
        public void EDchange(Variabile var, CVariabile.EDSBVar newFormat, Device dev)
        {
            int currentAddr = var.lMBAddr;
            CMappatore.AREA currentArea = CMappatore.LogicTypetoArea(var.varTypeLogic, newFormat);
            if (var.varTypeLogic == CVariabile.ECanTypeLog.ED && var.psParam.ED.pnEdDatiStarbox != newFormat)
            {
                if (CMappatore.LogicTypetoArea(var.varTypeLogic, var.psParam.ED.pnEdDatiStarbox) != currentArea &&
                    existVar_deprec(currentArea ,currentAddr))
                    var.lMBAddr = GetNext_Unused_MBAddr(currentArea ,currentAddr,dev);
                
                var.psParam.ED.pnEdDatiStarbox = newFormat;
            }
        }
        public void changeName(CVariabile var, String newtag, List<CReteExt> reti, List<CBlocks.cBlock> blocchi, CManager.Device device) 
        {
            changeName(var.sTag, newtag, reti, blocchi,device);
        }
        /// <summary>
        /// The rename is passed to varExt.changeName together with this list and the networks, then
        /// to the blocks, so references there follow the new tag.
        /// </summary>
        public void changeName(String oldtag,String newtag, List<CReteExt> reti, List<CBlocks.cBlock> blocchi,Device device) 
        {
            CExtDevice.varExt.changeName(this,oldtag,newtag,reti, device);
            CBlocks.cBlock.changeNameVar(blocchi,oldtag,newtag);
        }

        public int retNumHF()
        {
            // Counts entries with HF enabled in their parameters, whatever their history slots
            // say.
            return this.Count(var => var.psParam.HF.bAbilita);
        }
    }
}
