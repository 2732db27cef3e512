/*
 * Builds the on-screen descriptor for one device parameter. PopolaParamVIS matches an integer
 * index against the constants of several nested enums and writes one VisPar into visPar[idx]. Each
 * entry gets a localized label and a value read from the matching field of device d, and many also
 * get a Modbus address and type through ParamMB, or ParamMBSP for set-point bands. Some cases
 * first change d (clamping negatives, forcing fixed values on some device types, refreshing
 * Sys_Lang), and the caller sees those changes through the ref parameter. The ref scratch values
 * arrayTmp, tmpInd and tmpindLocal are overwritten only by the NAT, hour/minute and modem-window
 * cases.
 */
using System;
using System.Linq;


namespace Configuratore
{
    public static partial class PRITAZO
    {
        /// <summary>
        /// Fills visPar[idx] for a single index and returns nothing. visPar must be longer than idx
        /// or the assignment throws IndexOutOfRangeException; the largest constant handled is 1621.
        /// An idx that matches no case leaves the slot as it was. Because d is passed by ref, the
        /// normalizations done in some cases persist in the caller's device. tmpInd is left holding
        /// a 1-based NAT rule number and tmpindLocal a 0-based modem window, but only after those
        /// cases run.
        /// </summary>
        private static void PopolaParamVIS(ref CManager.Device d, ref VisPar[] visPar, ref Int64[] arrayTmp, ref int tmpindLocal, ref int tmpInd, int idx)
        {
            // Base time for the log campaign entries. Log_Start counts seconds from midnight of 1
            // January 2000, so a stored 86400 turns into 2 January 2000 00:00.
            DateTime t0 = new DateTime(2000, 1, 1);

            // Constants from several enums are cast to int and compared in one switch, so a
            // numeric value may appear only once across all of them; a clash fails compilation as
            // a duplicate case label. Some names repeat between enums (SPFasce1 is 1148 in
            // PVIPCRIndex and 1197 in PVIRPR), so the enum prefix decides which entry a case
            // builds.
            switch (idx)
            {
                // Gas composition and reference entries are DOUBLE values read straight from
                // fields of d, with a unit such as " [%]" or " [K]" appended to some localized
                // labels. The double is copied into the entry, so a later change to d.CO2 does not
                // update an entry already built.
                case (int)PVIndex.CO2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Frazione_molare_di_CO2_imputat + " [%]", d.CO2); break;
                case (int)PVIndex.PCS:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Potere_calorico_imputato + "  [Mj/Sm^3]", d.PCS); break;
                case (int)PVIndex.DREL:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Densita_relativa_imputato + "(DREL)", d.DREL); break;
                case (int)PVIndex.H2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Frazione_molare_di_H2_imputato + " [%]", d.H2); break;
                case (int)PVIndex.Tcb:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_di_combustione_K, d.Tcb); break;
                case (int)PVIndex.Tpcs:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_di_riferimento_del + " [K]", d.Tpcs); break;
                case (int)PVIndex.Tb:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_condizioni_termodi + " [K]", d.Tb); idx = (int)PVIndex.Tfix; break;
                case (int)PVIndex.Tmin:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Limite_inferiore_temperatura_K, d.Tmin); break;
                case (int)PVIndex.Tmax:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Limite_superiore_temperatura_K, d.Tmax); break;
                case (int)PVIndex.Tfix:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_predefinita, d.Tfix); break;
                case (int)PVIndex.Pb:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione_condizioni_termodina, d.Pb); idx = (int)PVIndex.Z_Zbfix; break;
                case (int)PVIndex.Pmin:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Limite_inferiore_pressione, d.Pmin); break;
                case (int)PVIndex.Pmax:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Limite_superiore_temperatura, d.Pmax); break;
                case (int)PVIndex.Pfix:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione_predefinita + " [bar]", d.Pfix); break;
                case (int)PVIndex.Z_Zbfix:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Compressibilità_relativa_alle_, d.Z_Zbfix); break;
                case (int)PVIndex.N2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Frazione_molare_di_N2_imputato + " [%]", d.N2); break;
                case (int)PVIndex.FWRelease:
                    // tLogparam text fields are fixed-size byte buffers. They are decoded as ASCII
                    // and Trim('\0') strips NUL padding from both ends, so the bytes 'A','B',0,0
                    // become "AB". The firmware entry also passes two booleans, true and false,
                    // that the neighbouring text entries omit.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "FW", System.Text.Encoding.ASCII.GetString(d.tLogparam.FWRelease).Trim('\0'), true, false); break;
                case (int)PVIndex.SimPIN:
                    // PIN and SIM password use the overload with a trailing integer, 4 for the PIN
                    // and 16 for the password. The general-info text fields use the same form with
                    // 100.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "PIN SIM", System.Text.Encoding.ASCII.GetString(d.tLogparam.PIN).Trim('\0'), 4); break;
                case (int)PVIndex.SimPassword:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Password", System.Text.Encoding.ASCII.GetString(d.tLogparam.Password).Trim('\0'), 16); break;
                case (int)PVIndex.NumeroCentroOperativo:
                    // Phone numbers use the TEL type and the same NUL-trimmed ASCII decoding as
                    // the other tLogparam strings.
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_invio_SMS, System.Text.Encoding.ASCII.GetString(d.tLogparam.NumeroCentroOperativo).Trim('\0')); break;
                case (int)PVIndex.OraInvioSMS:
                    // Schedule and limit values come from the nested TData block of tLogparam and
                    // are shown as INT. No range check is applied here, so an hour of 30 is shown
                    // as 30.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_invio_SMS, d.tLogparam.TData.OraScaricoDati); break;
                case (int)PVIndex.MinutoInvioSMS:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Minuto_invio_SMS, d.tLogparam.TData.MinutiScaricoDati); break;
                case (int)PVIndex.NumeroCentroOperativoDati:
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_dati_1, System.Text.Encoding.ASCII.GetString(d.tLogparam.NumeroCentroOperativoDati).Trim('\0')); break;
                case (int)PVIndex.NumeroCentroOperativoBackup:
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_dati_2, System.Text.Encoding.ASCII.GetString(d.tLogparam.NumeroCentroOperativoBackUp).Trim('\0')); break;
                case (int)PVIndex.GiornoConCampum:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Giorno_chiamata_dati, d.tLogparam.TData.GiornoCollegamentoLOG); break;
                case (int)PVIndex.OraConCampum:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_chiamata, d.tLogparam.TData.OraCollegamentoLOG); break;
                case (int)PVIndex.MinutoConCampum:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Minuto_chiamata, d.tLogparam.TData.MinutoCollegamentoLOG); break;
                case (int)PVIndex.NumeroAusiliario1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_ausiliario_1, System.Text.Encoding.ASCII.GetString(d.tLogparam.NumeroAusiliario1).Trim('\0')); break;
                case (int)PVIndex.NumeroAusiliario2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_ausiliario_2, System.Text.Encoding.ASCII.GetString(d.tLogparam.NumeroAusiliario2).Trim('\0')); break;
                case (int)PVIndex.NumeroMAXSMGiornalieri:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.N_Max_SMS_al_giorno, d.tLogparam.TData.NumeroMAXSMGiornalieri); break;
                case (int)PVIndex.NumeroMAXConnessioniRete:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.N_Max_chiamate_al_giorno, d.tLogparam.TData.NumeroMAXConnessioniRete); break;
                case (int)PVIndex.NumeroTentativi:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.N_tentativi, d.tLogparam.TData.NumeroTentativi); break;
                case (int)PVIndex.IntervalloFraTentativi:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Interv_tentativi_min, d.tLogparam.TData.IntervalloFraTentativi); break;
                case (int)PVIndex.IntervalloRisveglioGSM:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Interv_risveglio_ore, d.tLogparam.TData.IntervalloRisveglioGSM); break;
                case (int)PVIndex.SampleInterval:
                    // For C_LOG_PS and C_LOG_VV, 1 is written into d's sample interval before the
                    // entry is built, so the caller's device holds 1 afterwards whatever was
                    // stored. Those types use the overload with two extra booleans (true, false).
                    // Every other type shows the stored value unchanged.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_PS || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
                    {
                        d.tLogparam.TData.SampleInterval = 1;
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Interv_campioni_sec, d.tLogparam.TData.SampleInterval, true, false);
                    }
                    else visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Interv_campioni_sec, d.tLogparam.TData.SampleInterval);
                    break;
                case (int)PVIndex.OraInizioGiornoFiscale:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_fiscale, d.tLogparam.TData.OraInizioGiornoFiscale); break;
                case (int)PVIndex.MaxTempoGsmOn:
                    // The value is shown as stored and the label marks it in tens of minutes, so a
                    // stored 6 reads as 60 minutes.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Max_tempo_GSM_On + " (x10 min)", d.tLogparam.TData.MaxTempoGsmOn); break;
                case (int)PVIndex.SecondiAccensioneGSM:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Sec_acc_GSM, d.tLogparam.TData.SecondiAccensioneGSM); break;
                case (int)PVIndex.Debounce:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Filtro_anti_rimbalzo, d.tLogparam.TData.Debounce); break;
                case (int)PVIndex.Analog_Fir:
                    // Same pattern as the sample interval: C_LOG_VV and C_LOG_PS force Analog_Fir
                    // to 0 in d and use the extra-flag overload, while other types show the stored
                    // filter value.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_VV || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_PS)
                    {
                        d.tLogparam.TData.Analog_Fir = 0;
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Analog_Fir, d.tLogparam.TData.Analog_Fir, true, false);
                    }
                    else visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Analog_Fir, d.tLogparam.TData.Analog_Fir);
                    break;
                case (int)PVIndex.Arch2Interval:
                    // The second archive interval is shown as stored, with no device-type
                    // override.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Archivio_2, d.tLogparam.TData.Arch2Interval);
                    break;
                case (int)PVIndex.LOG_Flags:
                    // CambiaColoreLogFlags is passed as the last constructor argument. It stays
                    // true unless the device is C_LOG_PS or C_LOG_VV.
                    bool CambiaColoreLogFlags = true;
                    // For these two types the whole Log_Flags word is cleared in d, not only the
                    // counter bits. The analog bits read by LOG_Flags_AN therefore become zero
                    // too.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_PS || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
                    {
                        d.tLogparam.TData.Log_Flags = 0;
                        CambiaColoreLogFlags = false;
                    }
                    // The list entry receives only the bits selected by CNT_MASK. Labels and
                    // values are parallel arrays matched by position: Disabilitato with
                    // CNT_MASK_OFF, "30 minuti" with CNT_MASK_30MIN and "15 minuti" with
                    // CNT_MASK_15MIN. Reordering one array without the other mislabels the
                    // choices.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.SMS_dati_contatori,
                    (Int64)(d.tLogparam.TData.Log_Flags & (uint)CVariabile.LOG_FLAGS.CNT_MASK), new String[] { Configuratore.Properties.Resources.Disabilitato, "30 minuti", "15 minuti" },
                        new Int64[] { (Int64)CVariabile.LOG_FLAGS.CNT_MASK_OFF, (Int64)CVariabile.LOG_FLAGS.CNT_MASK_30MIN, (Int64)CVariabile.LOG_FLAGS.CNT_MASK_15MIN },
                            CambiaColoreLogFlags);
                    break;
                case (int)PVIndex.LOG_Flags_AN:
                    // Mirrors LOG_Flags, but masks with AN_MASK and takes its 30 and 15 minute
                    // labels from resources. It clears the same shared Log_Flags field for
                    // C_LOG_PS and C_LOG_VV.
                    bool CambiaColoreLogFlagsAn = true;
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_PS || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.C_LOG_VV)
                    {
                        d.tLogparam.TData.Log_Flags = 0;
                        CambiaColoreLogFlagsAn = false;
                    }
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.SMS_dati_analogici,
                    (Int64)(d.tLogparam.TData.Log_Flags & (uint)CVariabile.LOG_FLAGS.AN_MASK), new String[] { Configuratore.Properties.Resources.Disabilitato, Configuratore.Properties.Resources._30_minuti0, Configuratore.Properties.Resources._15_minuti0 },
                        new Int64[] { (Int64)CVariabile.LOG_FLAGS.AN_MASK_OFF, (Int64)CVariabile.LOG_FLAGS.AN_MASK_30MIN, (Int64)CVariabile.LOG_FLAGS.AN_MASK_15MIN },
                            CambiaColoreLogFlagsAn);
                    break;
                case (int)PVIndex.Password_disabled:
                    // The checkbox is true when the PasswordControl bit of CfgFlags is set. Every
                    // other bit of CfgFlags is ignored here.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Disabilita_controllo_password, ((d.tLogparam.CfgFlags & (uint)CManager.Device.CFG_FLAG.PasswordControl) != 0)); break;
                case (int)PVIndex.Log_Start:
                    // Log_Start is seconds since t0, so a stored 3600 is shown as 1 January 2000
                    // 01:00.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DATETIME, Configuratore.Properties.Resources.Inizio_campagna, t0.AddSeconds(d.tLogparam.TData.Log_Start)); break;
                case (int)PVIndex.Log_Stop:
                    // The stop entry is not read from a separate field. It is computed as
                    // Log_Start plus one day, so 3600 gives 2 January 2000 01:00, and it is built
                    // with both trailing booleans false.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DATETIME, Configuratore.Properties.Resources.Fine_campagna, t0.AddSeconds(d.tLogparam.TData.Log_Start).AddDays(1), false, false); break;
                case (int)PVIndex.STL_Month:
                    // The six clock-change entries read month, day and hour from TData as plain
                    // integers. STL_Month, SLT_Day and SLT_Hour read the SolToLeg fields; the LTS_
                    // entries read the LegToSol fields.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Mese_Solare_Legale, d.tLogparam.TData.SolToLeg_Mese); break;
                case (int)PVIndex.SLT_Day:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Giorno_Solare_Legale, d.tLogparam.TData.SolToLeg_Giorno); break;
                case (int)PVIndex.SLT_Hour:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_Solare_Legale, d.tLogparam.TData.SolToLeg_Ora); break;
                case (int)PVIndex.LTS_Month:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Mese_Legale_Solare, d.tLogparam.TData.LegToSol_Mese); break;
                case (int)PVIndex.LTS_Day:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Giorno_Legale_Solare, d.tLogparam.TData.LegToSol_Giorno); break;
                case (int)PVIndex.LTS_Hour:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_Legale_Solare, d.tLogparam.TData.LegToSol_Ora); break;
                case (int)PVIndex.DDNS_Service_1:
                    // When isAqlLike() returns true, the first DDNS slot offers only Disabilitato
                    // (0) and Dyn (1). Other devices also get No-IP (2), DuckDNS (3) and Custom,
                    // which is stored as 255 rather than 4.
                    if (d.isAqlLike())
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Servizio, d.ddns_service[0], new String[] { Configuratore.Properties.Resources.Disabilitato, "Dyn (dyn.com)" }, new Int64[] { 0, 1 }, true, true, false, true);
                    }
                    else
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Servizio, d.ddns_service[0], new String[] { Configuratore.Properties.Resources.Disabilitato, "Dyn (dyn.com)", "No-IP", "DuckDNS", "Custom" }, new Int64[] { 0, 1, 2, 3, 255 }, true, true, false, true);
                    }
                    break;
                case (int)PVIndex.DDNS_User_1:
                    // User, password and host pass ddns_service[0] > 0 as their boolean, so it is
                    // true for any service other than 0. Custom at the end of the slot uses == 255
                    // instead, which matches only the Custom choice.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "User", d.ddns_user[0], (d.ddns_service[0] > 0)); break;
                case (int)PVIndex.DDNS_Pass_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Password", d.ddns_pass[0], (d.ddns_service[0] > 0)); break;
                case (int)PVIndex.DDNS_Host_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Host", d.ddns_host[0], (d.ddns_service[0] > 0)); break;
                case (int)PVIndex.DDNS_Custom_1:
                    // A resource tooltip is attached after construction. The Custom field's
                    // boolean is true only when service 1 is 255.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Custom", d.ddns_custom[0], (d.ddns_service[0] == 255)); visPar[idx].stooltip = Configuratore.Properties.Resources.Inserire_la_stringa_custom_uti; break;
                case (int)PVIndex.DDNS_Service_2:
                    // The second DDNS slot always gets the full five-choice list, without the
                    // isAqlLike() check made for the first slot. It reads index 1 of each ddns
                    // array.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Servizio, d.ddns_service[1], new String[] { Configuratore.Properties.Resources.Disabilitato, "Dyn (dyn.com)", "No-IP", "DuckDNS", "Custom" }, new Int64[] { 0, 1, 2, 3, 255 }, true, true, false, true); break;
                case (int)PVIndex.DDNS_User_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "User", d.ddns_user[1], (d.ddns_service[1] > 0)); break;
                case (int)PVIndex.DDNS_Pass_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Password", d.ddns_pass[1], (d.ddns_service[1] > 0)); break;
                case (int)PVIndex.DDNS_Host_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Host", d.ddns_host[1], (d.ddns_service[1] > 0)); break;
                case (int)PVIndex.DDNS_Custom_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Custom", d.ddns_custom[1], (d.ddns_service[1] == 255)); visPar[idx].stooltip = Configuratore.Properties.Resources.Inserire_la_stringa_custom_uti0; break;
                case (int)PVIndex.CP_Route_Net_1:
                    // Static routes read index 0 of the route arrays for route 1 and index 1 for
                    // route 2. All four fields of a route are plain STRING entries, with no
                    // address validation here.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 1 Net", d.route_net[0]); break;
                case (int)PVIndex.CP_Route_SubMask_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 1 sub-mask", d.route_sub_mask[0]); break;
                case (int)PVIndex.CP_Route_Gw_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 1 GW", d.route_gw[0]); break;
                case (int)PVIndex.CP_Route_IntGw_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 1 Interface", d.route_interfGw[0]); break;
                case (int)PVIndex.CP_Route_Net_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 2 Net", d.route_net[1]); break;
                case (int)PVIndex.CP_Route_SubMask_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 2 sub-mask", d.route_sub_mask[1]); break;
                case (int)PVIndex.CP_Route_Gw_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 2 GW", d.route_gw[1]); break;
                case (int)PVIndex.CP_Route_IntGw_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Route 2 Interface", d.route_interfGw[1]); break;
                case (int)PVIndex.VLAN:
                    // A negative VLAN in d is clamped to 0 and written back before display, so -1
                    // becomes 0 both in the entry and in the device.
                    if (d.vlan < 0)
                    {
                        d.vlan = 0;
                    }
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "VLAN", d.vlan);
                    break;
                case (int)PVIndex.VLAN_Secondary:
                    // The secondary VLAN is clamped the same way.
                    if (d.vlan_secondary < 0)
                    {
                        d.vlan_secondary = 0;
                    }
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "VLAN-secondary", d.vlan_secondary);
                    break;
                case (int)PVIndex.GenInfo_SerialNum:
                    // The serial number passes a trailing integer of 10 and three booleans. The
                    // second boolean is false only for EPLOG_EVO_FIO devices.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Numero_di_serie, d.userSerialNumber, 10, true, (d.nTipoDevice != CManager.Device_Tipo.idCommerciale.EPLOG_EVO_FIO), false); break;
                case (int)PVIndex.GenInfo_Custom1:
                    // Custom descriptions and values use 100 as their integer. The number in the
                    // label is fixed per case: 1 for Custom1 and Custom2, 2 for Custom3 and
                    // Custom4.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione_Custom + (1).ToString(), d.userAttrEtichetta1, 100); break;
                case (int)PVIndex.GenInfo_Custom2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Valore_Custom + (1).ToString(), d.userAttrValore1, 100); break;
                case (int)PVIndex.GenInfo_Custom3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione_Custom0 + (2).ToString(), d.userAttrEtichetta2, 100); break;
                case (int)PVIndex.GenInfo_Custom4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Valore_Custom + (2).ToString(), d.userAttrValore2, 100); break;

                case (int)PVIndex.GenInfo_location:
                    // Location, province, address, postcode and notes all use the STRING overload
                    // with 100, reading the ps fields of d directly.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Località, d.psLocalita, 100); break;
                case (int)PVIndex.GenInfo_province:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Provincia, d.psProvincia, 100); break;
                case (int)PVIndex.GenInfo_address:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Via, d.psVia, 100); break;
                case (int)PVIndex.GenInfo_zip:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.CAP, d.psCAP, 100); break;
                case (int)PVIndex.GenInfo_notes:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Note", d.psNote, 100); break;
                case (int)PVIndex.GenInfo_altitude:
                    // fAltitudine is cast to double so the value fits the DOUBLE entry.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Altitudine", (double)d.fAltitudine); break;

                case (int)PVIndex.GenInfo_SysLang:
                    // Sys_Lang is refreshed from the variable list when an HR-area variable with
                    // Modbus address 65456 exists. A preset above 0 maps to 1 and a preset of 0 or
                    // less maps to 0. If several variables match, the first in arrVar wins; if
                    // none matches, the stored Sys_Lang is kept.
                    var tVarLang = d.arrVar.FirstOrDefault(k => k.lMBAddr == 65456 && k.area() == CMappatore.AREA.HR);
                    if (tVarLang != null)
                        d.Sys_Lang = tVarLang.fPreset > 0 ? 1 : 0;
                    // The language list pairs IT with 0 and EN with 1, the same two values the
                    // refresh above can produce.
                    visPar[idx] = new VisPar("Sys Lang", d.Sys_Lang, new String[] { "IT", "EN" }, new Int64[] { 0, 1 });
                    break;
                case (int)PVIndex.GenInfo_CustomLang1:
                    // The two custom-language descriptions are STRING entries with 100, numbered 1
                    // and 2 in the label.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione_lingua + " 1", d.DescrizioneLingua1, 100); break;
                case (int)PVIndex.GenInfo_CustomLang2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Descrizione_lingua + " 2", d.DescrizioneLingua2, 100); break;

                // Dates and the IP come straight from fields of d. The configuration date uses the
                // extra-flag overload with true and false, and the public IP is trimmed of
                // surrounding whitespace before display.
                case (int)PVIndex.GenInfo_InstallationDate: visPar[idx] = new VisPar(VisPar.TipoDato.DATE, Configuratore.Properties.Resources.Data_installazione, d.dtInstallazione); break;
                case (int)PVIndex.GenInfo_ConfigDate: visPar[idx] = new VisPar(VisPar.TipoDato.DATE, Configuratore.Properties.Resources.Data_Congifurazione_Centro, d.dtConfCentro, true, false); break;
                case (int)PVIndex.GenInfo_IP: visPar[idx] = new VisPar(VisPar.TipoDato.IP, Configuratore.Properties.Resources.Indirizzo_IP, d.psPublic.Trim()); break;
                // The omnia_ fields and isModified are shown as stored. The three numeric omnia
                // fields are cast to int for their INT entries.
                case (int)PVIndex.MySqlGenInfo_Revision: visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Revision", d.omnia_revision); break;
                case (int)PVIndex.MySqlGenInfo_StateClient: visPar[idx] = new VisPar(VisPar.TipoDato.INT, "STATE CLIENT", (int)d.omnia_stateclient); break;
                case (int)PVIndex.MySqlGenInfo_StateServer: visPar[idx] = new VisPar(VisPar.TipoDato.INT, "STATE SERVER", (int)d.omnia_stateserver); break;
                case (int)PVIndex.MySqlGenInfo_IdDevDbRem: visPar[idx] = new VisPar(VisPar.TipoDato.INT, "IDDEV DBREM", (int)d.omnia_iddev); break;
                case (int)PVIndex.MySqlGenInfo_DbRem: visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "DBREM", d.omnia_DBREM); break;
                case (int)PVIndex.MySqlGenInfo_DateCommit: visPar[idx] = new VisPar(VisPar.TipoDato.DATETIME, "datecommit", d.omnia_datecommit); break;
                case (int)PVIndex.MySqlGenInfo_UserServer: visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "User Server", d.omnia_userserver); break;
                case (int)PVIndex.MySqlGenInfo_DateWithdraw: visPar[idx] = new VisPar(VisPar.TipoDato.DATETIME, "datewithdraw", d.omnia_datewithdraw); break;
                case (int)PVIndex.MySqlGenInfo_DateLogSent: visPar[idx] = new VisPar(VisPar.TipoDato.DATETIME, "omnia_DateLogSent", d.omnia_DateLogSent); break;
                case (int)PVIndex.isModified: visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "isModified", d.isModified); break;
                //cicle
                case (int)PVIndex.Nat1:
                // Four NAT rules share one block of slots, each rule spanning 6 consecutive
                // indexes from Nat1 (1060). Field k of rule r sits at 1060 + (k - 1) + 6 * (r -
                // 1), so the enable flag of rule 3 is at 1072.
                case (int)PVIndex.Nat1 + 6:
                case (int)PVIndex.Nat1 + 12:
                // tmpInd is the 1-based rule number. For idx 1072, (1072 - 1060) / 6 + 1 = 3, and
                // the entry reads d.nat[2]. d.nat must hold at least four rules for the last case,
                // or the indexing throws.
                case (int)PVIndex.Nat1 + 18: tmpInd = (idx - (int)PVIndex.Nat1) / 6 + 1; visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione, d.nat[tmpInd - 1].enabled); break;
                case (int)PVIndex.Nat2:
                case (int)PVIndex.Nat2 + 6:
                case (int)PVIndex.Nat2 + 12:
                // The external port uses the PORT type. For idx 1067, (1067 - 1061) / 6 + 1 = 2,
                // so the entry reads d.nat[1].
                case (int)PVIndex.Nat2 + 18: tmpInd = (idx - (int)PVIndex.Nat2) / 6 + 1; visPar[idx] = new VisPar(VisPar.TipoDato.PORT, Configuratore.Properties.Resources.Porta + " EXT", d.nat[tmpInd - 1].extport); break;
                case (int)PVIndex.Nat3:
                case (int)PVIndex.Nat3 + 6:
                case (int)PVIndex.Nat3 + 12:
                // Local address and local port use the same formula offset from Nat3 and Nat4. The
                // highest slot used is Nat5 + 18 = 1082, below PCRegolatoreOnOff at 1090.
                case (int)PVIndex.Nat3 + 18: tmpInd = (idx - (int)PVIndex.Nat3) / 6 + 1; visPar[idx] = new VisPar(VisPar.TipoDato.IP, Configuratore.Properties.Resources.Indirizzo_ip0 + " LOCAL", d.nat[tmpInd - 1].localip); break;
                case (int)PVIndex.Nat4:
                case (int)PVIndex.Nat4 + 6:
                case (int)PVIndex.Nat4 + 12:
                case (int)PVIndex.Nat4 + 18: tmpInd = (idx - (int)PVIndex.Nat4) / 6 + 1; visPar[idx] = new VisPar(VisPar.TipoDato.PORT, Configuratore.Properties.Resources.Porta + " LOCAL", d.nat[tmpInd - 1].localport); break;
                case (int)PVIndex.Nat5:
                case (int)PVIndex.Nat5 + 6:
                case (int)PVIndex.Nat5 + 12:
                // The protocol list maps TCP to 0, UDP to 1 and TCP+UDP to 2, and is written for
                // the same rule tmpInd selects.
                case (int)PVIndex.Nat5 + 18: tmpInd = (idx - (int)PVIndex.Nat5) / 6 + 1; visPar[idx] = new VisPar("TCP/UDP", d.nat[tmpInd - 1].tcpUdp, new String[] { "TCP", "UDP", "TCP+UDP" }, new Int64[] { 0, 1, 2 }); break;
                case (int)PVIndex.PCRegolatoreOnOff:
                    // Regulator on/off is a two-choice list over REGFunzione: 0 disabled, 1
                    // enabled.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Funzione_regolatore, d.REGFunzione, new String[] { Configuratore.Properties.Resources.Disabilitata, Configuratore.Properties.Resources.Abilitata }, new Int64[] { 0, 1 });
                    break;
                case (int)PVIndex.PCregolatoreMode:
                    // The regulator mode list pairs each of its eight names with its position, 0
                    // to 7. PCfunzione is cast to Int64 for the list overload, and a stored value
                    // outside 0 to 7 is not among the offered values.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Funzione, (Int64)d.PCfunzione, new String[] { Configuratore.Properties.Resources.Regolazione_pressione_manuale, Configuratore.Properties.Resources.SP_fisso, Configuratore.Properties.Resources.SP_fasce_orarie, "Flow Modulation", "SelfLearning", "Closed Loop SMS", "Closed Loop Radio", "RTCP" }, new Int64[] { 0, 1, 2, 3, 4, 5, 6, 7 });
                    break;
                case (int)PVIndex.PCregolatorefaultpressreg:
                    // The fault direction is shown as a plain integer, with the meaning of 0 and 1
                    // written into the label itself.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Fault Press Reg  0-DOWN  1-UP", d.FaultPressReg); break;
                case (int)PVIndex.PCregolatorekp:
                    // Only the displayed gain changes; d.PCdKP is not written. With power spin on
                    // and the POWER_SPIN_LIMIT bit of Flags_AWLog clear, a stored 200 is shown as
                    // 220. With power spin off and the bit set, a stored 220 is shown as 200. Any
                    // other combination or value is shown unchanged.
                    double tmpKp = d.PCdKP;
                    if (d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) == 0 && tmpKp == 200.0) tmpKp = 220;
                    else if (!d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0 && tmpKp == 220.0) tmpKp = 200;
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Coefficiente_proporzionale, tmpKp); break;
                case (int)PVIndex.PCregolatoreki:
                    // The integral gain has one mapping only: with power spin on and
                    // POWER_SPIN_LIMIT clear, a stored 0.9 is shown as 300. There is no reverse
                    // mapping, so a stored 300 is always shown as 300. The comparison is exact, so
                    // 0.9000001 is left as is.
                    double tmpKi = d.PCdKI;
                    if (d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) == 0 && tmpKi == 0.9) tmpKi = 300;
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Coefficiente_integrale, tmpKi); break;
                case (int)PVIndex.PCregolatorekd:
                    // The derivative gain is shown unchanged. Only Kp, Ki, the two dead bands and
                    // the activation interval get power-spin remapping.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Coefficiente_derivato, d.PCdKD); break;
                case (int)PVIndex.PCregolatorebandamin:
                    // The minimum dead band swaps the pair 2 and 0.3 under the same two conditions
                    // as the proportional gain. A stored 2 becomes 0.3 with power spin on and the
                    // limit bit clear; a stored 0.3 becomes 2 with power spin off and the bit set.
                    double tmpBandmin = d.PCdBMMin;
                    if (d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) == 0 && tmpBandmin == 2)
                    {
                        tmpBandmin = 0.3;
                    }
                    else if (!d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0 && tmpBandmin == 0.3)
                    {
                        tmpBandmin = 2;
                    }
                    // Under power spin, "(%)" in the resource label is replaced by the pressure
                    // unit from getUmisPValleParen(). If the resource text has no "(%)", Replace
                    // returns it unchanged.
                    var strPc = Configuratore.Properties.Resources.Banda_morta_min;
                    if (d.tmp_isPowerSpin) strPc = strPc.Replace("(%)", d.getUmisPValleParen());
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, strPc, tmpBandmin); break;
                case (int)PVIndex.PCregolatorebandamax:
                    // The maximum dead band uses the pair 3 and 0.3 the same way. A stored 0.3
                    // therefore becomes 2 for the minimum but 3 for the maximum.
                    double tmpBandmax = d.PCdBMMax;
                    if (d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) == 0 && tmpBandmax == 3)
                    {
                        tmpBandmax = 0.3;
                    }
                    else if (!d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0 && tmpBandmax == 0.3)
                    {
                        tmpBandmax = 3;
                    }
                    var strIm = Configuratore.Properties.Resources.Banda_morta_max;
                    if (d.tmp_isPowerSpin) strIm = strIm.Replace("(%)", d.getUmisPValleParen());
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, strIm, tmpBandmax); break;
                case (int)PVIndex.PCregolatoremaxvalu:
                    // The maximum output is shown as stored, without the power-spin swap applied
                    // to the activation interval.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources._Max_valore_uscita_regolatore_, d.PCdMaxValU); break;
                case (int)PVIndex.PCregolatoremaxvalia:
                    // The maximum activation interval swaps 200 and 10000 under the same
                    // power-spin conditions as above. The value is an Int64, so both comparisons
                    // are exact integer matches.
                    Int64 tmpMaxValIA = d.PCdMaxValIA;
                    if (d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) == 0 && tmpMaxValIA == 200)
                    {
                        tmpMaxValIA = 10000;
                    }
                    else if (!d.tmp_isPowerSpin && (d.Flags_AWLog & (uint)CManager.Device.AW_BITMASK.POWER_SPIN_LIMIT) != 0 && tmpMaxValIA == 10000)
                    {
                        tmpMaxValIA = 200;
                    }
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources._Max_valore_intervallo_attivaz, tmpMaxValIA); break;
                case (int)PVIndex.PCregolatorespmin:
                    // Pressure thresholds and hysteresis append the downstream pressure unit from
                    // getUmisPValleParen() to their labels. The values are shown as stored.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources._Soglia_pressione_minima + d.getUmisPValleParen(), d.PCdSPMin); break;
                case (int)PVIndex.PCregolatorespmax:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources._Soglia_pressione_massima + d.getUmisPValleParen(), d.PCdSPMax); break;
                case (int)PVIndex.PCregolatoreisteresip:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources._Isteresi_pressione + d.getUmisPValleParen(), d.PCdIP); break;
                case (int)PVIndex.PCregolatoreperiodorefresh:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Periodo_refresh_param_sec, d.PCiRefresh); break;
                case (int)PVIndex.PCregolatorevuscman:
                    // With power spin, "% max" in the manual output label is replaced by "ms".
                    // PCiURMan itself is not changed.
                    string tmpUscitaManuale = Configuratore.Properties.Resources.Uscita_regolatore_in_manuale_m;
                    if (d.tmp_isPowerSpin) tmpUscitaManuale = tmpUscitaManuale.Replace("% max", "ms");
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, tmpUscitaManuale, d.PCiURMan); break;
                case (int)PVIndex.PCregolatorencycon:
                    // The emergency ON and OFF cycle counts are plain INT entries, shown as
                    // stored.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Numero_cicli_ad_ON_in_modo_eme, d.PCiNCycON); break;
                case (int)PVIndex.PCregolatorencycoff:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Numero_cicli_ad_OFF_in_modo_em, d.PCiNCycOFF); break;
                case (int)PVIndex.PCregolatormorstopmonte:
                    // GLOGPlus hardware offers Disabilitato (0) and inputs AI1, AI2, AI3, AI6 and
                    // AI7, each stored as its own input number. Other hardware offers only 0, AI1
                    // and AI2.
                    visPar[idx] = d.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus ?
                        new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pmonte, d.PCdbyMorsPm, new String[] { Configuratore.Properties.Resources.Disabilitato, "AI1", "AI2", "AI3", "AI6", "AI7" }, new Int64[] { 0, 1, 2, 3, 6, 7 }) :
                        new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pmonte, d.PCdbyMorsPm, new String[] { Configuratore.Properties.Resources.Disabilitato, "AI1", "AI2" }, new Int64[] { 0, 1, 2 });
                    break;
                case (int)PVIndex.PCregolatormorstovalle:
                    // The downstream pressure input has no disabled option. Device type is tested
                    // before hardware version, so an AQUALOG_T_CNT or AQUALOG_AW device gets its
                    // type's list even on GLOGPlus hardware. The fallback offers AI1 and AI2.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pvalle, d.PCdbyMorsPv, new String[] { "AI1", "AI2", "AI3", "AI6", "AI7" }, new Int64[] { 1, 2, 3, 6, 7 });
                    }
                    else if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
                    {
                        // AQUALOG_AW adds AI8 and AI9 to the AQUALOG_T_CNT list.
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pvalle, d.PCdbyMorsPv, new String[] { "AI1", "AI2", "AI3", "AI6", "AI7", "AI8", "AI9" }, new Int64[] { 1, 2, 3, 6, 7, 8, 9 });
                    }
                    else if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                    {
                        // PQEVO and PQEVO_THOR map AI1 to AI4 onto values 1 to 4.
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pvalle, d.PCdbyMorsPv, new String[] { "AI1", "AI2", "AI3", "AI4" }, new Int64[] { 1, 2, 3, 4 });
                    }
                    else if (d.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus)
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pvalle, d.PCdbyMorsPv, new String[] { "AI1", "AI2", "AI3", "AI6", "AI7" }, new Int64[] { 1, 2, 3, 6, 7 });
                    }
                    else
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Pvalle, d.PCdbyMorsPv, new String[] { "AI1", "AI2" }, new Int64[] { 1, 2 });
                    }
                    break;
                case (int)PVIndex.PCregolatormorstoportata:
                    // Flow input codes depend on the device. CNT1 is stored as 8 for AQUALOG_T_CNT
                    // and GLOGPlus, 14 for AQUALOG_AW, 5 for PQEVO and PQEVO_THOR, and 3
                    // otherwise. A stored code therefore only has meaning together with the device
                    // type that produced it.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_T_CNT)
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Portata, d.PCdbyMorsP, new String[] { "AI6", "AI7", "CNT1", "CNT2" }, new Int64[] { 6, 7, 8, 9 });
                    }
                    else if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.AQUALOG_AW)
                    {
                        // AQUALOG_AW offers four analog inputs (6 to 9) and four counters (14 to
                        // 17).
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Portata, d.PCdbyMorsP, new String[] { "AI6", "AI7", "AI8", "AI9", "CNT1", "CNT2", "CNT3", "CNT4" }, new Int64[] { 6, 7, 8, 9, 14, 15, 16, 17 });
                    }
                    else if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO || d.nTipoDevice == CManager.Device_Tipo.idCommerciale.PQEVO_THOR)
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Portata, d.PCdbyMorsP, new String[] { "AI4", "CNT1", "CNT2" }, new Int64[] { 4, 5, 6 });
                    }
                    else if (d.hwv == CManager.DeviceMainInfo.HWV.GLOGPlus)
                    {
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Portata, d.PCdbyMorsP, new String[] { "AI6", "AI7", "CNT1", "CNT2" }, new Int64[] { 6, 7, 8, 9 });
                    }
                    else
                    {
                        // The fallback offers counters only, CNT1 as 3 and CNT2 as 4.
                        visPar[idx] = new VisPar(Configuratore.Properties.Resources.Morsetto_associato_a_Portata, d.PCdbyMorsP, new String[] { "CNT1", "CNT2" }, new Int64[] { 3, 4 });
                    }
                    break;
                case (int)PVIndex.PCregolatorespreali:
                    // The live set point is not read from d. It starts at 0.0, uses the overload
                    // with both booleans false, and is marked showinrealtime.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point" + d.getUmisPValleParen(), 0.0, false, false);
                    visPar[idx].showinrealtime = true;
                    break;
                case (int)PVIndex.PCregolatorediagnostica:
                    // Diagnostics is a list of nine conditions valued 0 to 8. It is built with
                    // value 0 and both trailing booleans false, and is marked showinrealtime like
                    // the set point.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Diagnostica, 0, new String[] { "Sensore P_IN err", "Sensore P_OUT err", "Sensore Q  err", "P_IN under Limit", "P_OUT over limit", "P_OUT under limit", "P_IN cfg error", "P_OUT cfg error", "Q cfg error" }, new Int64[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, false, false);
                    visPar[idx].showinrealtime = true;
                    break;
                case (int)PVIPCRIndex.SetPointDefault:
                    // PVIPCRIndex continues the regulator numbering from 1120. The fixed default
                    // set point is a plain DOUBLE read from SetPointDefault.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Set_Point_Fisso, d.SetPointDefault); break;
                case (int)PVIPCRIndex.PCregolatorevusc:
                    // The regulator output, like the live set point, starts at 0.0 with both
                    // booleans false and is marked showinrealtime.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Uscita_regolatore_pressione, 0.0, false, false);
                    visPar[idx].showinrealtime = true;
                    break;
                case (int)PVIPCRIndex.PCregolatorespfasce1:
                    // Ten set-point/flow pairs alternate on consecutive indexes. Band n has its
                    // set point at 1120 + 2n and its flow at 1121 + 2n, so band 3 uses 1126 and
                    // 1127. Set points carry the downstream pressure unit; flows carry the unit
                    // from getUmisPortataParen().
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #1" + d.getUmisPValleParen(), d.SP1); break;
                case (int)PVIPCRIndex.PCregolatorepfasce1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #1" + d.getUmisPortataParen(), d.Q1); break;
                case (int)PVIPCRIndex.PCregolatorespfasce2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #2" + d.getUmisPValleParen(), d.SP2); break;
                case (int)PVIPCRIndex.PCregolatorepfasce2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #2" + d.getUmisPortataParen(), d.Q2); break;
                case (int)PVIPCRIndex.PCregolatorespfasce3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #3" + d.getUmisPValleParen(), d.SP3); break;
                case (int)PVIPCRIndex.PCregolatorepfasce3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #3" + d.getUmisPortataParen(), d.Q3); break;
                case (int)PVIPCRIndex.PCregolatorespfasce4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #4" + d.getUmisPValleParen(), d.SP4); break;
                case (int)PVIPCRIndex.PCregolatorepfasce4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #4" + d.getUmisPortataParen(), d.Q4); break;
                case (int)PVIPCRIndex.PCregolatorespfasce5:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #5" + d.getUmisPValleParen(), d.SP5); break;
                case (int)PVIPCRIndex.PCregolatorepfasce5:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #5" + d.getUmisPortataParen(), d.Q5); break;
                case (int)PVIPCRIndex.PCregolatorespfasce6:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #6" + d.getUmisPValleParen(), d.SP6); break;
                case (int)PVIPCRIndex.PCregolatorepfasce6:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #6" + d.getUmisPortataParen(), d.Q6); break;
                case (int)PVIPCRIndex.PCregolatorespfasce7:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #7" + d.getUmisPValleParen(), d.SP7); break;
                case (int)PVIPCRIndex.PCregolatorepfasce7:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #7" + d.getUmisPortataParen(), d.Q7); break;
                case (int)PVIPCRIndex.PCregolatorespfasce8:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #8" + d.getUmisPValleParen(), d.SP8); break;
                case (int)PVIPCRIndex.PCregolatorepfasce8:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #8" + d.getUmisPortataParen(), d.Q8); break;
                case (int)PVIPCRIndex.PCregolatorespfasce9:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #9" + d.getUmisPValleParen(), d.SP9); break;
                case (int)PVIPCRIndex.PCregolatorepfasce9:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #9" + d.getUmisPortataParen(), d.Q9); break;
                case (int)PVIPCRIndex.PCregolatorespfasce10:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #10" + d.getUmisPValleParen(), d.SP10); break;
                case (int)PVIPCRIndex.PCregolatorepfasce10:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Portata + " #10" + d.getUmisPortataParen(), d.Q10); break;
                case (int)PVIPCRIndex.PCregolatorespfasceemergenza:
                    // The emergency threshold and hysteresis read SogliaPMONTEEmergenza and
                    // IsteresiPMONTEEmergenza and append getUmisPValleParen() to their labels.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Soglia0 + " PM EM" + d.getUmisPValleParen(), d.SogliaPMONTEEmergenza); break;
                case (int)PVIPCRIndex.PCregolatorepfasceemergenza:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Isteresi0 + " PM EM" + d.getUmisPValleParen(), d.IsteresiPMONTEEmergenza); break;
                case (int)PVIPCRIndex.FlowModulation_NonLineare:
                    // The non-linear flag is bit 0 of flagsFlowModulation; the other bits are
                    // ignored here.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "FlowMod NON Lineare", ((d.flagsFlowModulation & (1 << 0)) != 0)); break;
                case (int)PVIPCRIndex.FlowModulation_time_sp_modnli:
                    // This entry is marked showinrealtime and also bound to holding register 17090
                    // as INT. The two DO timers that follow use 17092 and 17094 and start at 0
                    // rather than from a field of d.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Tempo SP NL (sec)", d.Time_SP_to_FlModNLi);
                    visPar[idx].showinrealtime = true;
                    visPar[idx].paramMB = new VisPar.ParamMB(17090, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVIPCRIndex.FlowModulation_time_do:
                    // Starts at 0 and uses the overload with false and true. Its label is in
                    // minutes, while the power-spin timer below is labelled in milliseconds.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_DO_attivo + " (min)", 0, false, true);
                    visPar[idx].showinrealtime = true;
                    visPar[idx].paramMB = new VisPar.ParamMB(17092, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVIPCRIndex.FlowModulation_time_power_spin_do:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_DO_attivo + " (ms)", 0, false, true);
                    visPar[idx].showinrealtime = true;
                    // The power-spin DO time is bound to 17094, two registers after the minute
                    // timer.
                    visPar[idx].paramMB = new VisPar.ParamMB(17094, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVIPCRIndex.SPFasce1:
                    // Four time-band set points read SPF1 to SPF4. Bands 3 and 4 pass an extra
                    // false that bands 1 and 2 omit.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Fascia + " 1" + d.getUmisPValleParen(), d.SPF1); break;
                case (int)PVIPCRIndex.SPFasce2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Fascia + " 2" + d.getUmisPValleParen(), d.SPF2); break;
                case (int)PVIPCRIndex.SPFasce3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Fascia + " 3" + d.getUmisPValleParen(), d.SPF3, false); break;
                case (int)PVIPCRIndex.SPFasce4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Fascia + " 4" + d.getUmisPValleParen(), d.SPF4, false); break;
                /* COMUNICAZIONE*/
                case (int)PVComunicazione.pcrHostRegolatore:
                    // Communication entries bind each value to a holding register. The host URL
                    // string is at 17106, and the next entry, the UP error percentage, is at
                    // 17124.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Url Host Regolatore", d.pcrHostRegolatore); visPar[idx].paramMB = new VisPar.ParamMB(17106, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR); break;
                case (int)PVComunicazione.pcrPercErrUp:
                    // FLOAT and INT entries in this group sit two registers apart, for example
                    // 17124, 17126, 17128 and 17130.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "UP " + Configuratore.Properties.Resources.Percentuale_dell_errore_al_PCr, d.pcrPercErrUp); visPar[idx].paramMB = new VisPar.ParamMB(17124, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR); break;
                case (int)PVComunicazione.pcrMaxPortata:
                    // The last transmitted value uses both booleans false and is marked
                    // showinrealtime. The "----" entry after it shows the same pcrMaxPortata field
                    // but binds register 17128.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Ultimo_valore_trasmesso_dal_PC + d.getUmisPValle(), d.pcrMaxPortata, false, false);
                    visPar[idx].showinrealtime = true;
                    visPar[idx].paramMB = new VisPar.ParamMB(17126, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrMaxPortata1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "----", d.pcrMaxPortata, false, false);
                    visPar[idx].paramMB = new VisPar.ParamMB(17128, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrPercErrDown:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "DOWN " + Configuratore.Properties.Resources.Percentuale_dell_errore_al_PCr, d.pcrPercErrDown); visPar[idx].paramMB = new VisPar.ParamMB(17130, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR); break;
                case (int)PVComunicazione.pcrPeriferica:
                    // The peripheral name passes an extra 20 to ParamMB, as the regulator phone
                    // number passes 16.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, Configuratore.Properties.Resources.Nome_periferica_presente_al_PC, d.pcrPeriferica); visPar[idx].paramMB = new VisPar.ParamMB(17132, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR, 20);
                    break;
                case (int)PVComunicazione.pcrSPgiorno:
                    // Day and night set points at 17142 and 17144 carry the downstream pressure
                    // unit. The day window hour and minute entries follow as INT at 17146 to
                    // 17152.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.SP_diurno_al_PCr + d.getUmisPValleParen(), d.pcrSPgiorno); visPar[idx].paramMB = new VisPar.ParamMB(17142, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrSPnotte:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.SP_notturno_al_PCr + d.getUmisPValleParen(), d.pcrSPnotte); visPar[idx].paramMB = new VisPar.ParamMB(17144, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrOraBeginGiorno:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_inizio_fascia_giornaliera_, d.pcrOraBeginGiorno); visPar[idx].paramMB = new VisPar.ParamMB(17146, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrMinutiBeginGiorno:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Minuti_inizio_fascia_giornalie, d.pcrMinutiBeginGiorno); visPar[idx].paramMB = new VisPar.ParamMB(17148, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrOraEndGiorno:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ora_fine_fascia_giornaliera_al, d.pcrOraEndGiorno); visPar[idx].paramMB = new VisPar.ParamMB(17150, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrMinutiEndGiorno:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Minuto_fine_fascia_giornaliera, d.pcrMinutiEndGiorno); visPar[idx].paramMB = new VisPar.ParamMB(17152, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrBandaMorta:
                    // The dead band at the PCr is a FLOAT at 17154, with no unit appended to its
                    // label.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Banda_morta_al_PCr, d.pcrBandaMorta); visPar[idx].paramMB = new VisPar.ParamMB(17154, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrTempoRetrySMS:
                    // Retry time, daily SMS limit and out-of-threshold delay pass
                    // !tmp_Chk_Radio_PCR_per_CL as their second boolean. That boolean follows the
                    // radio choice shown for PPL_comunicazione.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_retry_SMS_sec, d.pcrTempoRetrySMS, true, !d.tmp_Chk_Radio_PCR_per_CL); visPar[idx].paramMB = new VisPar.ParamMB(17156, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrMaxNumSMSGiorno:
                    // In radio mode the daily SMS limit is zeroed in d before display, so a stored
                    // 5 becomes 0 and stays 0 in the device.
                    if (d.tmp_Chk_Radio_PCR_per_CL)
                    {
                        d.pcrMaxNumSMSGiorno = 0;
                    }
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Max_num_SMS_giorno, d.pcrMaxNumSMSGiorno, true, !d.tmp_Chk_Radio_PCR_per_CL); visPar[idx].paramMB = new VisPar.ParamMB(17158, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrIndirizzoRTURegol:
                    // The RTU address is an INT at 17160, with no range check here.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Indirizzo_RTU_del_regolatore, d.pcrIndirizzoRTURegol); visPar[idx].paramMB = new VisPar.ParamMB(17160, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrRitardoFuoriSoglia:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Ritardo_fuori_soglia_per_SMS_s, d.pcrRitardoFuoriSoglia, true, !d.tmp_Chk_Radio_PCR_per_CL); visPar[idx].paramMB = new VisPar.ParamMB(17162, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVComunicazione.pcrNumTelRegol:
                    // The regulator phone number is a TEL entry with an extra false, marked
                    // showinrealtime and bound as a STRING at 17164 with 16.
                    visPar[idx] = new VisPar(VisPar.TipoDato.TEL, Configuratore.Properties.Resources.Numero_telefono_del_regolatore, d.pcrNumTelRegol, false); visPar[idx].showinrealtime = true; visPar[idx].paramMB = new VisPar.ParamMB(17164, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR, 16);
                    break;
                case (int)PVComunicazione.pcrMorstoFCup:

                    /*GAS*/
                    Int32 ngasMorstFCUP = CMappatore.GetNumMorsettiFromDevice(d.nTipoDevice, CVariabile.ECanTypeLog.CNT);

                    var labelsGasMorstFCUP = new String[ngasMorstFCUP];
                    var valsGasMorstFCUP = new Int64[ngasMorstFCUP];
                    for (int k = 0; k < ngasMorstFCUP; k++) { labelsGasMorstFCUP[k] = "DI" + (k + 1); valsGasMorstFCUP[k] = k + 1; }

                    // The last argument is tmp_isPowerSpin, so this entry's flag follows the
                    // power-spin setting.
                    visPar[idx] = new VisPar("PS Morsetto FC UP", d.PS_FC_UP, labelsGasMorstFCUP, valsGasMorstFCUP, true, d.tmp_isPowerSpin); /*!!communication only*/
                    break;
                case (int)PVComunicazione.pcrMorstoFCDOWN:

                    /*GAS*/
                    Int32 ngasMorstFCDOWN = CMappatore.GetNumMorsettiFromDevice(d.nTipoDevice, CVariabile.ECanTypeLog.CNT);
                    var labelsGasMorstFCDOWN = new String[ngasMorstFCDOWN];
                    var valsGasMorstFCDOWN = new Int64[ngasMorstFCDOWN];
                    for (int k = 0; k < ngasMorstFCDOWN; k++) { labelsGasMorstFCDOWN[k] = "DI" + (k + 1); valsGasMorstFCDOWN[k] = k + 1; }

                    visPar[idx] = new VisPar("PS Morsetto FC DOWN", d.PS_FC_DOWN, labelsGasMorstFCDOWN, valsGasMorstFCDOWN, true, d.tmp_isPowerSpin);
                    break;
                /* RAMPE feriali FISSO/MOD SENS */
                case (int)PVIRPR.SPFasce1:
                    // Weekday ramp bands use the SETPOINT type with three registers each: a FLOAT
                    // value plus INT hour and minute. Bands 1 to 4 have values at 17300 + 2n and
                    // hours at 17306 + 4n, so band 2 uses 17304, 17314 and 17316. The minute
                    // register is always two above the hour.
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 1", d.Fascia1Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17302, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17310, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17312, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 2", d.Fascia2Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17304, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17314, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17316, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 3", d.Fascia3Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17306, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17318, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17320, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 4", d.Fascia4Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17308, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17322, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17324, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce5:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 5", d.Fascia5Feriale);
                    // From band 5 the blocks restart higher: values at 17336 + 2(n - 5) and hours
                    // at 17368 + 4(n - 5), so band 20 uses 17366, 17428 and 17430. Registers 17326
                    // to 17334 in between hold the ramp settings below.
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17336, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17368, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17370, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce6:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 6", d.Fascia6Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17338, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17372, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17374, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce7:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 7", d.Fascia7Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17340, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17376, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17378, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce8:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 8", d.Fascia8Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17342, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17380, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17382, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce9:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 9", d.Fascia9Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17344, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17384, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17386, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce10:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 10", d.Fascia10Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17346, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17388, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17390, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce11:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 11", d.Fascia11Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17348, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17392, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17394, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce12:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 12", d.Fascia12Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17350, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17396, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17398, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce13:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 13", d.Fascia13Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17352, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17400, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17402, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce14:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 14", d.Fascia14Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17354, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17404, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17406, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce15:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 15", d.Fascia15Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17356, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17408, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17410, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce16:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 16", d.Fascia16Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17358, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17412, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17414, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce17:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 17", d.Fascia17Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17360, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17416, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17418, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce18:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 18", d.Fascia18Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17362, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17420, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17422, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce19:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 19", d.Fascia19Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17364, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17424, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17426, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce20:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa feriale " + Configuratore.Properties.Resources.Fascia.ToLower() + " 20", d.Fascia20Feriale);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17366, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17428, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17430, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.DurataRampa:
                    // Ramp duration in minutes, an INT at 17326.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Durata_rampa + " (min) > 0", d.DurataRampa);
                    visPar[idx].paramMB = new VisPar.ParamMB(17326, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVIRPR.FlagsRampaSP:
                    // flagsSPFasce is shown as a raw integer at 17328, not split into bits.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Sp_a_rampa, d.flagsSPFasce);
                    visPar[idx].paramMB = new VisPar.ParamMB(17328, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVIRPR.MorsettoSP420:
                    // The 4-20 mA set-point input list maps AI6 to AI13 onto 6 to 13, with no
                    // disabled option.
                    visPar[idx] = new VisPar("Morsetto per SP regolatore da 4-20mA", (Int64)d.MorsettoSp_4_20, new String[] { "AI6", "AI7", "AI8", "AI9", "AI10", "AI11", "AI12", "AI13" }, new Int64[] { 6, 7, 8, 9, 10, 11, 12, 13 });
                    visPar[idx].paramMB = new VisPar.ParamMB(17332, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);//4-20mA
                    break;
                case (int)PVIRPR.DurataImpulsoMinimoPwSpin:
                    // The minimum power-spin pulse in milliseconds is an INT at 17334, the last
                    // register before the weekday band values resume at 17336.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Durata impulso minimo Power Spin(msec)", d.DurataImpulsoMinimoPwSpin);
                    visPar[idx].paramMB = new VisPar.ParamMB(17334, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);//Pwspin
                    break;
                /*sezione PressLog*/
                case (int)PVALPPL.PPL_Abil_min:
                    // The PressLog enable checkboxes depend on analog variable 1. When
                    // GetSingleVariable(1, AI) returns null, the value is forced to false and the
                    // trailing boolean is false too. Otherwise the value is whether the stored
                    // byte is non-zero. The four flags are bound as BYTE at 16000 to 16003.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione_soglia_minima_pre, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null ? (d.PPL_Abil_min != 0) : false, true, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null); visPar[idx].paramMB = new VisPar.ParamMB(16000, VisPar.TipoDatoMB.BYTE, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_Abil_max:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione_soglia_massima_pr, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null ? (d.PPL_Abil_max != 0) : false, true, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null); visPar[idx].paramMB = new VisPar.ParamMB(16001, VisPar.TipoDatoMB.BYTE, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_Abill_pres:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione_storico_pressione, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null ? (d.PPL_Abill_pres != 0) : false, true, d.GetSingleVariable(1, CVariabile.ECanTypeLog.AI) != null); visPar[idx].paramMB = new VisPar.ParamMB(16002, VisPar.TipoDatoMB.BYTE, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_Abill_temp:
                    // The temperature history checks analog variable 2, or variable 3 when
                    // isEpLogLike() is true.
                    Int32 idxvartempLocPPL = 2;
                    if (d.isEpLogLike())
                    {
                        idxvartempLocPPL = 3;
                    }
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione_storico_temperatu, d.GetSingleVariable(idxvartempLocPPL, CVariabile.ECanTypeLog.AI) != null ? (d.PPL_Abill_temp != 0) : false, true, d.GetSingleVariable(idxvartempLocPPL, CVariabile.ECanTypeLog.AI) != null); visPar[idx].paramMB = new VisPar.ParamMB(16003, VisPar.TipoDatoMB.BYTE, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_Freq:
                    // After the four BYTE flags, the frequency is an INT at 16004. The four FLOAT
                    // thresholds follow at 16008, 16012, 16016 and 16020, four registers apart.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza_di_acquisizione + "(sec)", d.PPL_Freq); visPar[idx].paramMB = new VisPar.ParamMB(16004, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_min:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Soglia_minima_pressione, d.PPL_min); visPar[idx].paramMB = new VisPar.ParamMB(16008, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_max:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Soglia_massima_pressione, d.PPL_max); visPar[idx].paramMB = new VisPar.ParamMB(16012, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_temp_run:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_funzionamento_mini + "(°C)", d.PPL_temp_run); visPar[idx].paramMB = new VisPar.ParamMB(16016, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVALPPL.PPL_temp_spec:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_funzionamento_mass + "(°C) ", d.PPL_temp_spec); visPar[idx].paramMB = new VisPar.ParamMB(16020, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVGRPRES.EnableEvcIndex:
                    // EVC enable is a single BOOL with an extra true and no Modbus binding.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Enable EVC", d.enableEVC, true);
                    break;
                case (int)PVCNTRES.P_OFFSET_1:
                    // The GLogPlus offsets are DOUBLE entries with no Modbus binding. Pressure
                    // offsets show mbar in the label and temperature offsets show K.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione + "Offset 1 [mbar]", d.GLogPlus_OffsetPressione_1);
                    break;
                case (int)PVCNTRES.P_OFFSET_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione + "Offset 2 [mbar]", d.GLogPlus_OffsetPressione_2);
                    break;
                case (int)PVCNTRES.P_OFFSET_3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione + "Offset 3 [mbar]", d.GLogPlus_OffsetPressione_3);
                    break;
                case (int)PVCNTRES.T_OFFSET_1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_Offset_1 + " [K]", d.GLogPlus_OffsetTemperatura_1);
                    break;
                case (int)PVCNTRES.T_OFFSET_2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Temperatura_Offset_2 + " [K]", d.GLogPlus_OffsetTemperatura_2);
                    break;
                /*if comunicazione*/
                case (int)PVALPPL.PPL_comunicazione:
                    // sOther is normalized in d: null, or a string of spaces only, becomes "0|".
                    // Any text split on '|' after this has at least one element.
                    if (d.aquaComm.sOther == null) d.aquaComm.sOther = "0|";
                    if (d.aquaComm.sOther.Trim(' ').Length == 0) d.aquaComm.sOther = "0|";
                    Byte btmp = Convert.ToByte(SimulateVal.Val(d.aquaComm.sOther.Split('|')[0]));
                    // The mode shown comes from tmp_Chk_Radio_PCR_per_CL: 1 (Radio) when it is
                    // set, 0 (SMS/RADIO) otherwise.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Modalità, d.tmp_Chk_Radio_PCR_per_CL ? 1 : 0, new String[] { "SMS/RADIO", "Radio" }, new Int64[] { 0, 1 }, true, true, false, true);
                    break;
                case (int)PVVALUES.pcrSL_DeltaAltezza:
                    // Self-learning values bind FLOAT registers from 17242 in steps of 2. The
                    // height delta uses both booleans false, unlike the entries around it.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Delta_Altezza_Regolatore_PCR + " [bar]", d.pcrSL_DeltaAltezza, false, false); visPar[idx].paramMB = new VisPar.ParamMB(17242, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_DeltaPMin:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Perdita_di_carico_min + " [bar]", d.pcrSL_DeltaPMin); visPar[idx].paramMB = new VisPar.ParamMB(17244, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_DeltaPMax:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Perdita_di_carico_Max + " [bar]", d.pcrSL_DeltaPMax); visPar[idx].paramMB = new VisPar.ParamMB(17246, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_NumHourFromLastTableUpdate:
                    // Hours since the last table update is an INT at 17248.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_trascorso_ultimo_agg_del + " [h]", d.pcrSL_NumHourFromLastTableUpdate); visPar[idx].paramMB = new VisPar.ParamMB(17248, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Adaptive_Max_Flow_Reg:
                    // Adaptive maximum flow is a FLOAT at 17250 labelled l/s. The day and night
                    // set points at the PCR follow at 17252 and 17254 in bar.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Massima_portata_al_regolatore0 + " [l/s]", d.pcrSL_Adaptive_Max_Flow_Reg); visPar[idx].paramMB = new VisPar.ParamMB(17250, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Day_SP_PPCR:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Diurno_al_PCR + " [bar]", d.pcrSL_Day_SP_PPCR); visPar[idx].paramMB = new VisPar.ParamMB(17252, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Night_SP_PPCR:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Configuratore.Properties.Resources.Notturno_al_PCR + " [bar]", d.pcrSL_Night_SP_PPCR); visPar[idx].paramMB = new VisPar.ParamMB(17254, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Day_Hour_SP_PPCR:
                    // arrayTmp is replaced with 0 to 23 as Int64, and the labels are the same
                    // numbers as text, so label "7" pairs with value 7. The ref array keeps this
                    // content after the call. The entry is bound as SHORT at 17256.
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 24).Select(i => (Int64)i));
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Start_fascia_oraria + " SP " + Configuratore.Properties.Resources.Diurno_PCR + " [h]", d.pcrSL_Day_Hour_SP_PPCR, arrayTmp.Select(el => el.ToString()).ToArray(), arrayTmp); visPar[idx].paramMB = new VisPar.ParamMB(17256, VisPar.TipoDatoMB.SHORT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Day_Min_SP_PPCR:
                    // Minutes use 0 to 59 the same way, bound as SHORT at 17258; the night hour
                    // and minute follow at 17260 and 17262.
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 60).Select(i => (Int64)i));
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Start_fascia_oraria + " SP " + Configuratore.Properties.Resources.Diurno_PCR + " [m]", d.pcrSL_Day_Min_SP_PPCR, arrayTmp.Select(el => el.ToString()).ToArray(), arrayTmp); visPar[idx].paramMB = new VisPar.ParamMB(17258, VisPar.TipoDatoMB.SHORT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Night_Hour_SP_PPCR:
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 24).Select(i => (Int64)i));
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Start_fascia_oraria + " SP " + Configuratore.Properties.Resources.Notturno_PCR + " [h]", d.pcrSL_Night_Hour_SP_PPCR, arrayTmp.Select(el => el.ToString()).ToArray(), arrayTmp); visPar[idx].paramMB = new VisPar.ParamMB(17260, VisPar.TipoDatoMB.SHORT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.pcrSL_Night_Min_SP_PPCR:
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 60).Select(i => (Int64)i));
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Start_fascia_oraria + " SP " + Configuratore.Properties.Resources.Notturno_PCR + " [m]", d.pcrSL_Night_Min_SP_PPCR, arrayTmp.Select(el => el.ToString()).ToArray(), arrayTmp); visPar[idx].paramMB = new VisPar.ParamMB(17262, VisPar.TipoDatoMB.SHORT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.incCall_bitmaskAbilChiamata:
                    // Two bits of incCall_bitmaskAbilChiamata appear as separate coil-bound
                    // checkboxes: bit 0 here at coil 1032, and bit 1 for enablePressureForecast at
                    // coil 1033.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilita_ricezione_storico_P_da, ((d.incCall_bitmaskAbilChiamata & (1 << 0)) != 0)); visPar[idx].paramMB = new VisPar.ParamMB(1032, VisPar.TipoDatoMB.BIT, CMappatore.AREA.CO);
                    break;
                case (int)PVVALUES.incCall_TCPPort:
                    // The TCP listen port uses the PORT type at 17264. The Modbus id, password and
                    // history count follow at 17266, 17268 and 17276.
                    visPar[idx] = new VisPar(VisPar.TipoDato.PORT, Configuratore.Properties.Resources.TCP_port_in_ascolto_Regolatore, d.incCall_TCPPort); visPar[idx].paramMB = new VisPar.ParamMB(17264, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.incCall_REM_ModbusAddr:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Id Modbus PCR", d.incCall_REM_ModbusAddr); visPar[idx].paramMB = new VisPar.ParamMB(17266, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.incCall_RemPswBuff:
                    // The remote password passes 16 to VisPar and sets lenByte to 16 on its
                    // ParamMB after construction.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Password PCR", d.incCall_RemPswBuff, 16); visPar[idx].paramMB = new VisPar.ParamMB(17268, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR); visPar[idx].paramMB.lenByte = 16;
                    break;
                case (int)PVVALUES.incCall_RemHistNumToRead:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Num_storico_PCR, d.incCall_RemHistNumToRead); visPar[idx].paramMB = new VisPar.ParamMB(17276, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                // Five modem-on windows interleave hour, minute and duration with a stride of 3.
                // Window w (0-based) has its hour at 1355 + 3w, minute at 1356 + 3w and duration
                // at 1357 + 3w, ending at 1369, below PPL_CL_PressureForecast at 1380.
                case (int)PVVALUES.finestra:
                case (int)PVVALUES.finestra + 3:
                case (int)PVVALUES.finestra + 6:
                case (int)PVVALUES.finestra + 9:
                case (int)PVVALUES.finestra + 12:
                    // tmpindLocal is the 0-based window. For idx 1361, (1361 - 1355) / 3 = 2, the
                    // label shows window 3, and the hour register is 17278 + 2 * 6 = 17290.
                    tmpindLocal = (idx - (int)PVVALUES.finestra) / 3;
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 24).Select(i => (Int64)i));
                    // The list starts with OFF stored as 255, then 0 to 23. Union keeps first
                    // occurrences in order, so labels and values stay aligned only while nothing
                    // repeats; here all 25 entries are distinct. incCall_AccOra must hold five
                    // entries for the last window.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Finestra_accensione_modem + (tmpindLocal + 1).ToString() + " [h]", d.incCall_AccOra[tmpindLocal], new String[] { "OFF" }.Union(arrayTmp.Select(el => el.ToString())).ToArray(), new Int64[] { 255 }.Union(arrayTmp).ToArray()); visPar[idx].paramMB = new VisPar.ParamMB(17278 + tmpindLocal * 6, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.finestraMin:
                case (int)PVVALUES.finestraMin + 3:
                case (int)PVVALUES.finestraMin + 6:
                case (int)PVVALUES.finestraMin + 9:
                case (int)PVVALUES.finestraMin + 12:
                    // Minute lists use the same layout, OFF (255) then 0 to 59, with registers at
                    // 17280 + 6w; window 2 (w = 1) uses 17286.
                    tmpindLocal = (idx - (int)PVVALUES.finestraMin) / 3;
                    arrayTmp = System.Linq.Enumerable.ToArray(System.Linq.Enumerable.Range(0, 60).Select(i => (Int64)i));
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Finestra_accensione_modem + (tmpindLocal + 1).ToString() + " [m]", d.incCall_AccMin[tmpindLocal], new String[] { "OFF" }.Union(arrayTmp.Select(el => el.ToString())).ToArray(), new Int64[] { 255 }.Union(arrayTmp).ToArray()); visPar[idx].paramMB = new VisPar.ParamMB(17280 + tmpindLocal * 6, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.finestraDurata:
                case (int)PVVALUES.finestraDurata + 3:
                case (int)PVVALUES.finestraDurata + 6:
                case (int)PVVALUES.finestraDurata + 9:
                case (int)PVVALUES.finestraDurata + 12:
                    tmpindLocal = (idx - (int)PVVALUES.finestraDurata) / 3;
                    // Duration is a plain INT at 17282 + 6w, with !tmp_is_at_PCR as its boolean.
                    // incCall_AccDurata must hold five entries for the last window.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Durata_Finestra_accensione_mod + (tmpindLocal + 1).ToString() + " [m]", d.incCall_AccDurata[tmpindLocal], !d.tmp_is_at_PCR); visPar[idx].paramMB = new VisPar.ParamMB(17282 + tmpindLocal * 6, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                /*Pressione prevista nel punto remoto*/
                case (int)PVVALUES.PPL_CL_PressureForecast:
                    // The forecast pressure starts at 0.0 and is bound as FLOAT to 17296; no field
                    // of d is read.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione_stimata_al_PCR + " [bar]", 0.0); visPar[idx].paramMB = new VisPar.ParamMB(17296, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.enablePressureForecast:
                    // This checkbox reads bit 1 of the same mask whose bit 0 drives the
                    // history-reception entry.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione_stima_P_PCR, ((d.incCall_bitmaskAbilChiamata & (1 << 1)) != 0)); visPar[idx].paramMB = new VisPar.ParamMB(1033, VisPar.TipoDatoMB.BIT, CMappatore.AREA.CO);
                    break;
                case (int)PVVALUES.Sec_ON_PCR_CL:
                    // Modem on and off seconds are INT at 17298 and 17300, just below the weekday
                    // ramp values that start at 17302.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "ON Modem [s]", d.Sec_ON_PCR_CL); visPar[idx].paramMB = new VisPar.ParamMB(17298, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVVALUES.Sec_OFF_PCR_CL:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "OFF Modem [s]", d.Sec_OFF_PCR_CL); visPar[idx].paramMB = new VisPar.ParamMB(17300, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                /*LoRaWAN param*/
                case (int)PVLORA.LoRaWANEnable:
                    // LoRaWAN entries have no Modbus binding. Keys and identifiers are HEXSTRING
                    // entries with 8 for DEVICE_ADDR, 32 for the three keys and 16 for the two
                    // EUIs.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione + " LoRaWAN", d.lora_enable);
                    break;
                case (int)PVLORA.LoRaWANDevAddr:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "DEVICE_ADDR", d.lora_DEVICE_ADDR, 8);
                    break;
                case (int)PVLORA.LoRaWANAppKey:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "AppKey", d.lora_AppKey, 32);
                    break;
                case (int)PVLORA.LoRaWANNwkSKey:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "NwkSKey", d.lora_NwkSKey, 32);
                    break;
                case (int)PVLORA.LoRaWANAppSKey:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "AppSKey", d.lora_AppSKey, 32);
                    break;
                case (int)PVLORA.LoRaWANAppEUI:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "AppEUI", d.lora_AppEUI, 16);
                    break;
                case (int)PVLORA.LoRaWANDevEUI:
                    visPar[idx] = new VisPar(VisPar.TipoDato.HEXSTRING, "DevEUI", d.lora_DevEUI, 16);
                    break;
                case (int)PVLORA.LoRaWANFrequenza_tx:
                    // LoRaWAN TX frequency in seconds; NB-IoT reads its own NB_IOT_Frequenza_tx.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza + " TX [s]", d.lora_Frequenza_tx);
                    break;
                case (int)PVLORA.LoRaWANDutyCycle:
                    // Seven options are bits 0 to 6 of lora_Flags_Registro_Conf, one checkbox
                    // each: Duty 0, ABP 1, ADR 2, Public Network 3, Confirmed Uplink 4, Low Power
                    // 5, Classe C 6. A flags value of 6 checks ABP and ADR only.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Duty", ((d.lora_Flags_Registro_Conf & (1 << 0)) != 0));
                    break;
                case (int)PVLORA.LoRaWANActivationMode:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "ABP", ((d.lora_Flags_Registro_Conf & (1 << 1)) != 0));
                    break;
                case (int)PVLORA.LoRaWANAdaptiveDataRate:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "ADR", ((d.lora_Flags_Registro_Conf & (1 << 2)) != 0));
                    break;
                case (int)PVLORA.LoRaWANPublicNetwork:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Public Network", ((d.lora_Flags_Registro_Conf & (1 << 3)) != 0));
                    break;
                case (int)PVLORA.LoRaWANConfirmedUplink:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Confirmed Uplink", ((d.lora_Flags_Registro_Conf & (1 << 4)) != 0));
                    break;
                case (int)PVLORA.LoRaWANLowPower:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Low Power", ((d.lora_Flags_Registro_Conf & (1 << 5)) != 0));
                    break;
                case (int)PVLORA.LoRaWANClassC:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Classe C", ((d.lora_Flags_Registro_Conf & (1 << 6)) != 0));
                    break;
                case (int)PVLORA.LoRaWANUplinkFormat:
                    // Labels are the enum names from ToString and values the enum numbers cast to
                    // int, so each label stays matched to its number. An enum member added later
                    // appears here only if it is added to both arrays.
                    visPar[idx] = new VisPar("Uplink format", (int)d.lora_uplinkformat,
                        new String[] { cRtuGenXml.LoraUplinkFormat.None.ToString(), cRtuGenXml.LoraUplinkFormat.AI2_UI.ToString(), cRtuGenXml.LoraUplinkFormat.PCR.ToString(), cRtuGenXml.LoraUplinkFormat.HIST.ToString(), cRtuGenXml.LoraUplinkFormat.MON.ToString(), cRtuGenXml.LoraUplinkFormat.AMR.ToString(), cRtuGenXml.LoraUplinkFormat.MANHOLE.ToString(), cRtuGenXml.LoraUplinkFormat.DIG_IN.ToString(), cRtuGenXml.LoraUplinkFormat.HIST_1.ToString() },
                        new Int64[] { (int)cRtuGenXml.LoraUplinkFormat.None, (int)cRtuGenXml.LoraUplinkFormat.AI2_UI, (int)cRtuGenXml.LoraUplinkFormat.PCR, (int)cRtuGenXml.LoraUplinkFormat.HIST, (int)cRtuGenXml.LoraUplinkFormat.MON, (int)cRtuGenXml.LoraUplinkFormat.AMR, (int)cRtuGenXml.LoraUplinkFormat.MANHOLE, (int)cRtuGenXml.LoraUplinkFormat.DIG_IN, (int)cRtuGenXml.LoraUplinkFormat.HIST_1 });
                    break;
                case (int)PVLORA.LoRaWANDownlinkFunction:
                    visPar[idx] = new VisPar("Downlink function", (int)d.lora_downlinkfunction,
                        new String[] { cRtuGenXml.DownlinkFunction.None.ToString(), cRtuGenXml.DownlinkFunction.PCR.ToString() },
                        new Int64[] { (int)cRtuGenXml.DownlinkFunction.None, (int)cRtuGenXml.DownlinkFunction.PCR });
                    break;
                case (int)PVLORA.LoRaWANDownlinkParams:
                    // LoRaWAN downlink params are a free string read from lora_downlink_params.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Downlink params", d.lora_downlink_params);
                    break;
                /*stramazzo*/
                case (int)PVSTRAV.TipoFormula:
                    // The stramazzo section shows stram_ fields of d directly. Three labels state
                    // millimetres, and the table is shown as BIGHEXSTRING.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Tipo Formula", d.stram_tipoFormula); break;
                case (int)PVSTRAV.Par1:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Par1", d.stram_par1); break;
                case (int)PVSTRAV.AltezzaStramazzo:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "AltezzaStramazzo (mm)", d.stram_mmAltezzaStramazzo); break;
                case (int)PVSTRAV.Primovalorestramazzo:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Primovalorestramazzo (mm)", d.stram_mmPrimovalorestramazzo); break;
                case (int)PVSTRAV.deltaTraVariazioni:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "deltaTraVariazioni (mm)", d.stram_deltaTraVariazioni); break;
                case (int)PVSTRAV.numeroValori:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "numeroValori", d.stram_numeroValori); break;
                case (int)PVSTRAV.tabella:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BIGHEXSTRING, "tabella", d.stram_tabella); break;
                case (int)PVSTRAV.morsttoWave:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "morsttoWave", d.stram_morsttoWave); break;

                case (int)PVCNTRES.P_ATM:
                    // Atmospheric pressure for GLogPlus is a DOUBLE labelled in bar, indexed 1500
                    // in PVCNTRES.
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, Configuratore.Properties.Resources.Pressione + " " + Configuratore.Properties.Resources.Atmosferica + " [bar]", d.GLogPlus_PressioneAtmosferica);
                    break;
                /*espansioni*/
                case (int)PVEXP.FreqAccSensore:
                    // GLOG_EVO gets a fixed label. Other devices get the plain resource label when
                    // a GENERIC expansion is present, and a SA8345/Keller suffix otherwise. Every
                    // branch reads exp_AQL_FreqAcc_SA8345 and binds INT register 16300.
                    if (d.nTipoDevice == CManager.Device_Tipo.idCommerciale.GLOG_EVO)
                    {
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, "Frequenza interrogazione GPower (sec) [sec]", d.exp_AQL_FreqAcc_SA8345);
                    }
                    else
                    {
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC) ? Configuratore.Properties.Resources.Frequenza_accensione_sensore : Configuratore.Properties.Resources.Frequenza_accensione_sensore + " SA8345/Keller [sec]", d.exp_AQL_FreqAcc_SA8345);
                    }
                    visPar[idx].paramMB = new VisPar.ParamMB(16300, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVEXP.TStabSensore:
                    // With a GENERIC expansion the stabilization time comes from
                    // d.stabilizzazione, otherwise from exp_AQL_TStab_SA8345. Both branches bind
                    // 16302, so the same register shows a different field of d depending on the
                    // expansion.
                    if (d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC))
                    {
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_stabilizzazione_lettura, d.stabilizzazione);
                    }
                    else
                    {
                        visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_stabilizzazione_lettura + " SA8345/Keller [sec]", d.exp_AQL_TStab_SA8345);
                    }
                    visPar[idx].paramMB = new VisPar.ParamMB(16302, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVEXP.FreqAccTorbidity:
                    // The turbidity timings pass !has_AWLog_Exp(GENERIC) as their boolean, so it
                    // is false whenever a GENERIC expansion is present. They bind registers 16304
                    // and 16306.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza_accensione_sensore + " Torbidity SA8345 [sec]", d.exp_AQL_FreqAcc_Torbidit, !d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC));
                    visPar[idx].paramMB = new VisPar.ParamMB(16304, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVEXP.TStabTorbidity:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Tempo_stabilizzazione_lettura + " Torbidity SA8345 [sec]", d.exp_AQL_TStab_Torbidit, !d.has_AWLog_Exp(CManager.Device.AW_BITMASK.GENERIC));
                    visPar[idx].paramMB = new VisPar.ParamMB(16306, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR);
                    break;
                case (int)PVEXP.UltrasonicoTipoFiltro:
                    // The ultrasonic filter type maps Disabilitato, Grezzo and Fine onto 0, 1 and
                    // 2.
                    visPar[idx] = new VisPar("Filtro ultrasonico", (Int64)d.exp_ultasonico_tipoFiltro, new String[] { "Disabilitato", "Grezzo", "Fine" }, new Int64[] { 0, 1, 2 });
                    break;
                case (int)PVEXP.UltrasonicoFattoreFiltro:
                    visPar[idx] = new VisPar(VisPar.TipoDato.DOUBLE, "Fattore incrementale filtro ultrasonico [0,1]", d.exp_ultasonico_FattoreFiltro);
                    // minRange and maxRange limit the filter factor to 0.0 to 1.0, the same range
                    // given in the label.
                    visPar[idx].minRange = 0.0;
                    visPar[idx].maxRange = 1.0;
                    break;
                case (int)PVEXP.FlagsAwLog:
                    // FlagsAwLog shows the whole Flags_AWLog word, while DisableLast4Anl shows
                    // only its bit 0. The same word carries the POWER_SPIN_LIMIT bit read by the
                    // regulator gain cases.
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, "FlagsAwLog", d.Flags_AWLog);
                    break;
                case (int)PVEXP.DisableLast4Anl:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Disable last 4 ANL", ((d.Flags_AWLog & 1) != 0));
                    break;
                /*NB-IoT param*/
                case (int)PVNBIOT.Enable:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, Configuratore.Properties.Resources.Abilitazione + " NB-IOT", d.NB_IOT_enable);
                    break;
                case (int)PVNBIOT.Tipo:
                    // The NB-IoT type stores its choice in NB_IOT_Flags_Registro_Conf: 0 SN, 1
                    // COAP, 2 MQTT. Later entries test this field in two ways: (value & 1) == 0,
                    // true for SN and MQTT, and value == 2, true only for MQTT.
                    visPar[idx] = new VisPar(Configuratore.Properties.Resources.Tipo, (Int64)d.NB_IOT_Flags_Registro_Conf, new String[] { "SN", "COAP", "MQTT" }, new Int64[] { 0, 1, 2 }, true, true, false, true);
                    break;
                case (int)PVNBIOT.ServerAddress:
                    // The server address and both topics use 64 as their integer; the username
                    // uses 20.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Server Address", d.NB_IOT_SERVER, 64);
                    break;
                case (int)PVNBIOT.Port:
                    visPar[idx] = new VisPar(VisPar.TipoDato.PORT, Configuratore.Properties.Resources.Porta_tcp, d.NB_IOT_port);
                    break;
                case (int)PVNBIOT.PublishTopic:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Publish Topic", d.NB_IOT_publishTopic, 64);
                    break;
                case (int)PVNBIOT.SubscribeTopic:
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Subscribe Topic", d.NB_IOT_subscribeTopic, 64);
                    break;
                case (int)PVNBIOT.Frequenza_tx:
                    visPar[idx] = new VisPar(VisPar.TipoDato.INT, Configuratore.Properties.Resources.Frequenza + " TX [s]", d.NB_IOT_Frequenza_tx);
                    break;
                case (int)PVNBIOT.Username:
                    // Username and QoS use the first test: with value 1 (COAP) their boolean is
                    // false, with 0 or 2 it is true.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Username", d.NB_IOT_Username, 20, (d.NB_IOT_Flags_Registro_Conf & 1) == 0);
                    break;
                case (int)PVNBIOT.QosPublish:
                    visPar[idx] = new VisPar(VisPar.TipoDato.PORT, "Publish QoS", d.NB_IOT_QosPublish, (d.NB_IOT_Flags_Registro_Conf & 1) == 0);
                    break;
                case (int)PVNBIOT.UplinkFormat:
                    // NB-IoT reuses the LoRa uplink format enum, with the same nine choices in the
                    // same order.
                    visPar[idx] = new VisPar("Uplink format", (int)d.NB_IOT_uplinkformat,
                        new String[] { cRtuGenXml.LoraUplinkFormat.None.ToString(), cRtuGenXml.LoraUplinkFormat.AI2_UI.ToString(), cRtuGenXml.LoraUplinkFormat.PCR.ToString(), cRtuGenXml.LoraUplinkFormat.HIST.ToString(), cRtuGenXml.LoraUplinkFormat.MON.ToString(), cRtuGenXml.LoraUplinkFormat.AMR.ToString(), cRtuGenXml.LoraUplinkFormat.MANHOLE.ToString(), cRtuGenXml.LoraUplinkFormat.DIG_IN.ToString(), cRtuGenXml.LoraUplinkFormat.HIST_1.ToString() },
                        new Int64[] { (int)cRtuGenXml.LoraUplinkFormat.None, (int)cRtuGenXml.LoraUplinkFormat.AI2_UI, (int)cRtuGenXml.LoraUplinkFormat.PCR, (int)cRtuGenXml.LoraUplinkFormat.HIST, (int)cRtuGenXml.LoraUplinkFormat.MON, (int)cRtuGenXml.LoraUplinkFormat.AMR, (int)cRtuGenXml.LoraUplinkFormat.MANHOLE, (int)cRtuGenXml.LoraUplinkFormat.DIG_IN, (int)cRtuGenXml.LoraUplinkFormat.HIST_1 });
                    break;
                case (int)PVNBIOT.DownlinkFunction:
                    visPar[idx] = new VisPar("Downlink function", (int)d.NB_IOT_downlinkfunction,
                        new String[] { cRtuGenXml.DownlinkFunction.None.ToString(), cRtuGenXml.DownlinkFunction.PCR.ToString() },
                        new Int64[] { (int)cRtuGenXml.DownlinkFunction.None, (int)cRtuGenXml.DownlinkFunction.PCR });
                    break;
                case (int)PVNBIOT.DownlinkParams:
                    // NB-IoT downlink params read NB_IOT_tagRTU_Activity.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Downlink params", d.NB_IOT_tagRTU_Activity);
                    break;
                /*NTP*/
                case (int)PVNTP.NTP1:
                    // The five NTP servers are IP entries read from sNTP1 to sNTP5 and trimmed
                    // before display.
                    visPar[idx] = new VisPar(VisPar.TipoDato.IP, "IP NTP 1", d.sNTP1.Trim());
                    break;
                case (int)PVNTP.NTP2:
                    visPar[idx] = new VisPar(VisPar.TipoDato.IP, "IP NTP 2", d.sNTP2.Trim());
                    break;
                case (int)PVNTP.NTP3:
                    visPar[idx] = new VisPar(VisPar.TipoDato.IP, "IP NTP 3", d.sNTP3.Trim());
                    break;
                case (int)PVNTP.NTP4:
                    visPar[idx] = new VisPar(VisPar.TipoDato.IP, "IP NTP 4", d.sNTP4.Trim());
                    break;
                case (int)PVNTP.NTP5:
                    visPar[idx] = new VisPar(VisPar.TipoDato.IP, "IP NTP 5", d.sNTP5.Trim());
                    break;
                /*MQTT*/
                case (int)PVNBIOT.MqttPassword:
                    // MQTT-only fields use NB_IOT_Flags_Registro_Conf == 2 as their boolean.
                    visPar[idx] = new VisPar(VisPar.TipoDato.STRING, "Password", d.MQTT_password, d.NB_IOT_Flags_Registro_Conf == 2);
                    break;
                case (int)PVNBIOT.MqttAuth:
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "MQTT auth", d.MQTT_auth, d.NB_IOT_Flags_Registro_Conf == 2);
                    break;
                case (int)PVNBIOT.UseTLS:
                    // UseTLS passes three more booleans, true, false and true, after the MQTT
                    // test.
                    visPar[idx] = new VisPar(VisPar.TipoDato.BOOL, "Abilita TLS", d.useTLS, d.NB_IOT_Flags_Registro_Conf == 2, true, false, true);
                    break;
                case (int)PVNBIOT.CAServer:
                    // The three certificate file entries also require the static showMQTTFiles.
                    // Setting it false makes their boolean false whatever the NB-IoT type.
                    visPar[idx] = new VisPar(VisPar.TipoDato.FILE, "CAServer", d.CAServerPath, d.NB_IOT_Flags_Registro_Conf == 2 && showMQTTFiles);
                    break;
                case (int)PVNBIOT.ClientCert:
                    visPar[idx] = new VisPar(VisPar.TipoDato.FILE, "ClientCert", d.ClientCertPath, d.NB_IOT_Flags_Registro_Conf == 2 && showMQTTFiles);
                    break;
                case (int)PVNBIOT.PrivateKey:
                    visPar[idx] = new VisPar(VisPar.TipoDato.FILE, "Private Key", d.PrivateKeyPath, d.NB_IOT_Flags_Registro_Conf == 2 && showMQTTFiles);
                    break;
                case (int)PVEXP.CodificaComunicazione:
                    // The serial settings list 18 combinations of baud rate, 8 data bits, parity
                    // and 1 stop bit, valued 1 to 18 in list order. Values 1-6 have no parity,
                    // 7-12 even and 13-18 odd, each group rising from 4800 to 115200. Value 0 is
                    // not offered.
                    visPar[idx] = new VisPar("Codifica comunicazione", d.CodificaComunicazione,
                        new String[] { "4800 8 N 1", "9600 8 N 1", "19200 8 N 1", "38400 8 N 1", "57600 8 N 1", "115200 8 N 1", "4800 8 E 1", "9600 8 E 1", "19200 8 E 1", "38400 8 E 1", "57600 8 E 1", "115200 8 E 1", "4800 8 O 1", "9600 8 O 1", "19200 8 O 1", "38400 8 O 1", "57600 8 O 1", "115200 8 O 1" },
                        new Int64[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10, 11, 12, 13, 14, 15, 16, 17, 18 });
                    break;
                case (int)PVEXP.AlimentazioneEspansione:
                    // Expansion supply maps 5V, 12V and no supply onto 1, 2 and 3.
                    visPar[idx] = new VisPar("Alimentazione espansione", (Int64)d.AlimentazioneEspansione, new String[] { "5V", "12V", "Nessuna alimentazione" }, new Int64[] { 1, 2, 3 });
                    break;

                case (int)PVIRPR.SPFasce20Festiva:
                    // Holiday ramp bands follow the weekday layout at higher registers. Band n has
                    // its value at 17432 + 2(n - 1), its hour at 17472 + 4(n - 1) and its minute
                    // two above, so band 20 uses 17470, 17548 and 17550. Band 20 is listed first,
                    // but case order does not affect matching.
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 20", d.Fascia20Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17470, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17548, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17550, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce1Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 1", d.Fascia1Festiva);
                    // Band 1 opens the holiday blocks: value 17432, hour 17472, minute 17474.
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17432, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17472, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17474, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce2Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 2", d.Fascia2Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17434, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17476, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17478, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce3Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 3", d.Fascia3Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17436, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17480, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17482, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce4Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 4", d.Fascia4Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17438, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17484, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17486, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce5Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 5", d.Fascia5Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17440, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17488, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17490, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce6Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 6", d.Fascia6Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17442, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17492, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17494, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce7Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 7", d.Fascia7Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17444, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17496, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17498, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce8Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 8", d.Fascia8Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17446, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17500, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17502, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce9Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 9", d.Fascia9Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17448, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17504, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17506, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce10Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 10", d.Fascia10Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17450, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17508, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17510, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce11Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 11", d.Fascia11Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17452, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17512, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17514, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce12Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 12", d.Fascia12Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17454, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17516, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17518, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce13Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 13", d.Fascia13Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17456, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17520, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17522, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce14Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 14", d.Fascia14Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17458, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17524, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17526, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce15Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 15", d.Fascia15Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17460, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17528, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17530, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce16Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 16", d.Fascia16Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17462, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17532, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17534, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce17Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 17", d.Fascia17Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17464, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17536, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17538, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce18Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 18", d.Fascia18Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17466, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17540, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17542, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
                case (int)PVIRPR.SPFasce19Festiva:
                    visPar[idx] = new VisPar(VisPar.TipoDato.SETPOINT, "SP Rampa festivo " + Configuratore.Properties.Resources.Fascia.ToLower() + " 19", d.Fascia19Festiva);
                    visPar[idx].paramMBSP = new VisPar.ParamMBSP { SPVal = new VisPar.ParamMB(17468, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR), Hour = new VisPar.ParamMB(17544, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR), Minute = new VisPar.ParamMB(17546, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR) };
                    break;
            }
        }

        // indici dei parametri VIS del dispositivo (gli stessi numeri di ImpostaParamVis)
        private enum PVIndex
        {
            /// <summary>
            /// PVIndex numbers are cast to int in PopolaParamVIS and compared with the requested
            /// index. Gaps such as 100-108 and 137-139 have no case, so asking for them leaves the
            /// slot unchanged.
            /// </summary>
            CO2 = 84,
            PCS = 85,
            DREL = 86,
            H2 = 87,
            Tcb = 88,
            Tpcs = 89,
            Tb = 90,
            Tmin = 91,
            Tmax = 92,
            Tfix = 93,
            Pb = 94,
            Pmin = 95,
            Pmax = 96,
            Pfix = 97,
            Z_Zbfix = 98,
            N2 = 99,
            FWRelease = 109,
            SimPIN = 110,
            SimPassword = 111,
            NumeroCentroOperativo = 112,
            OraInvioSMS = 113,
            MinutoInvioSMS = 114,
            NumeroCentroOperativoDati = 115,
            NumeroCentroOperativoBackup = 116,
            GiornoConCampum = 117,
            OraConCampum = 118,
            MinutoConCampum = 119,
            NumeroAusiliario1 = 120,
            NumeroAusiliario2 = 121,
            NumeroMAXSMGiornalieri = 122,
            NumeroMAXConnessioniRete = 123,
            NumeroTentativi = 124,
            IntervalloFraTentativi = 125,
            IntervalloRisveglioGSM = 126,
            SampleInterval = 127,
            OraInizioGiornoFiscale = 128,
            MaxTempoGsmOn = 129,
            SecondiAccensioneGSM = 130,
            Debounce = 131,
            Analog_Fir = 132,
            Arch2Interval = 133,
            LOG_Flags = 134,
            LOG_Flags_AN = 135,
            Password_disabled = 136,
            Log_Start = 140,
            Log_Stop = 141,
            STL_Month = 150,
            SLT_Day = 151,
            SLT_Hour = 152,
            LTS_Month = 153,
            LTS_Day = 154,
            LTS_Hour = 155,
            /// <summary>
            /// DDNS slots are 10 apart (200 and 210) with the same field order, and the route
            /// blocks likewise (220 and 230).
            /// </summary>
            DDNS_Service_1 = 200,
            DDNS_User_1 = 201,
            DDNS_Pass_1 = 202,
            DDNS_Host_1 = 203,
            DDNS_Custom_1 = 204,
            DDNS_Service_2 = 210,
            DDNS_User_2 = 211,
            DDNS_Pass_2 = 212,
            DDNS_Host_2 = 213,
            DDNS_Custom_2 = 214,
            CP_Route_Net_1 = 220,
            CP_Route_SubMask_1 = 221,
            CP_Route_Gw_1 = 222,
            CP_Route_IntGw_1 = 223,
            CP_Route_Net_2 = 230,
            CP_Route_SubMask_2 = 231,
            CP_Route_Gw_2 = 232,
            CP_Route_IntGw_2 = 233,
            VLAN = 234,
            VLAN_Secondary = 235,
            GenInfo_SerialNum = 1001,
            GenInfo_Custom1 = 1002,
            GenInfo_Custom2 = 1003,
            GenInfo_Custom3 = 1004,
            GenInfo_Custom4 = 1005,
            GenInfo_location = 1010,
            GenInfo_province = 1011,
            GenInfo_address = 1012,
            GenInfo_zip = 1013,
            GenInfo_notes = 1014,
            GenInfo_altitude = 1015,
            GenInfo_SysLang = 1016,
            GenInfo_CustomLang1 = 1017,
            GenInfo_CustomLang2 = 1018,
            GenInfo_InstallationDate = 1020,
            GenInfo_ConfigDate = 1021,
            GenInfo_IP = 1022,
            MySqlGenInfo_Revision = 1023,
            MySqlGenInfo_StateClient = 1024,
            MySqlGenInfo_StateServer = 1025,
            MySqlGenInfo_IdDevDbRem = 1026,
            MySqlGenInfo_DbRem = 1027,
            MySqlGenInfo_DateCommit = 1028,
            MySqlGenInfo_UserServer = 1029,
            MySqlGenInfo_DateWithdraw = 1030,
            MySqlGenInfo_DateLogSent = 1031,
            isModified = 1033,
            /// <summary>
            /// Nat1 to Nat5 name the five fields of NAT rule 1. Rules 2 to 4 have no names and are
            /// reached as Nat1 + 6, + 12 and + 18. The sixth slot of each block (1065, 1071, 1077,
            /// 1083) has no case.
            /// </summary>
            Nat1 = 1060,
            Nat2 = 1061,
            Nat3 = 1062,
            Nat4 = 1063,
            Nat5 = 1064,
            PCRegolatoreOnOff = 1090,
            PCregolatoreMode = 1095,
            PCregolatorefaultpressreg = 1099,
            PCregolatorekp = 1100,
            PCregolatoreki = 1101,
            PCregolatorekd = 1102,
            PCregolatorebandamin = 1103,
            PCregolatorebandamax = 1104,
            PCregolatoremaxvalu = 1105,
            PCregolatoremaxvalia = 1106,
            PCregolatorespmin = 1107,
            PCregolatorespmax = 1108,
            PCregolatoreisteresip = 1109,
            PCregolatoreperiodorefresh = 1111,
            PCregolatorevuscman = 1112,
            PCregolatorencycon = 1113,
            PCregolatorencycoff = 1114,
            PCregolatormorstopmonte = 1115,
            PCregolatormorstovalle = 1116,
            PCregolatormorstoportata = 1117,
            PCregolatorespreali = 1118,
            PCregolatorediagnostica = 1119
        }

        /// <summary>
        /// Continues the regulator numbering from 1120 in a separate enum whose values share the
        /// switch with PVIndex. Set-point and flow members alternate from 1122 to 1141.
        /// </summary>
        private enum PVIPCRIndex
        {
            SetPointDefault = 1120,
            PCregolatorevusc = 1121,
            PCregolatorespfasce1 = 1122,
            PCregolatorepfasce1 = 1123,
            PCregolatorespfasce2 = 1124,
            PCregolatorepfasce2 = 1125,
            PCregolatorespfasce3 = 1126,
            PCregolatorepfasce3 = 1127,
            PCregolatorespfasce4 = 1128,
            PCregolatorepfasce4 = 1129,
            PCregolatorespfasce5 = 1130,
            PCregolatorepfasce5 = 1131,
            PCregolatorespfasce6 = 1132,
            PCregolatorepfasce6 = 1133,
            PCregolatorespfasce7 = 1134,
            PCregolatorepfasce7 = 1135,
            PCregolatorespfasce8 = 1136,
            PCregolatorepfasce8 = 1137,
            PCregolatorespfasce9 = 1138,
            PCregolatorepfasce9 = 1139,
            PCregolatorespfasce10 = 1140,
            PCregolatorepfasce10 = 1141,
            PCregolatorespfasceemergenza = 1142,
            PCregolatorepfasceemergenza = 1143,
            FlowModulation_NonLineare = 1144,
            FlowModulation_time_sp_modnli = 1145,
            FlowModulation_time_do = 1146,
            FlowModulation_time_power_spin_do = 1147,
            SPFasce1 = 1148,
            SPFasce2 = 1149,
            SPFasce3 = 1150,
            SPFasce4 = 1151
        }

        /// <summary>
        /// Communication entries start at 1152 and resume at 1178; 1153 to 1177 have no case in
        /// this switch.
        /// </summary>
        private enum PVComunicazione
        {
            pcrHostRegolatore = 1152,
            pcrPercErrUp = 1178,
            pcrMaxPortata = 1179,
            pcrMaxPortata1 = 1180,
            pcrPercErrDown = 1181,
            pcrPeriferica = 1182,
            pcrSPgiorno = 1183,
            pcrSPnotte = 1184,
            pcrOraBeginGiorno = 1185,
            pcrMinutiBeginGiorno = 1186,
            pcrOraEndGiorno = 1187,
            pcrMinutiEndGiorno = 1188,
            pcrBandaMorta = 1189,
            pcrTempoRetrySMS = 1190,
            pcrMaxNumSMSGiorno = 1191,
            pcrIndirizzoRTURegol = 1192,
            pcrRitardoFuoriSoglia = 1193,
            pcrNumTelRegol = 1194,
            pcrMorstoFCup = 1195,
            pcrMorstoFCDOWN = 1196
        }

        /// <summary>
        /// Weekday bands 1-20 sit at 1197-1217, with 1211 skipped between bands 14 and 15. The ramp
        /// settings follow at 1218-1221, and the holiday bands sit at 1602-1621, just above PVEXP's
        /// last value of 1601.
        /// </summary>
        private enum PVIRPR
        {
            SPFasce1 = 1197,
            SPFasce2 = 1198,
            SPFasce3 = 1199,
            SPFasce4 = 1200,
            SPFasce5 = 1201,
            SPFasce6 = 1202,
            SPFasce7 = 1203,
            SPFasce8 = 1204,
            SPFasce9 = 1205,
            SPFasce10 = 1206,
            SPFasce11 = 1207,
            SPFasce12 = 1208,
            SPFasce13 = 1209,
            SPFasce14 = 1210,
            SPFasce15 = 1212,
            SPFasce16 = 1213,
            SPFasce17 = 1214,
            SPFasce18 = 1215,
            SPFasce19 = 1216,
            SPFasce20 = 1217,
            DurataRampa = 1218,
            FlagsRampaSP = 1219,
            MorsettoSP420 = 1220,
            DurataImpulsoMinimoPwSpin = 1221,
            SPFasce1Festiva = 1602,
            SPFasce2Festiva = 1603,
            SPFasce3Festiva = 1604,
            SPFasce4Festiva = 1605,
            SPFasce5Festiva = 1606,
            SPFasce6Festiva = 1607,
            SPFasce7Festiva = 1608,
            SPFasce8Festiva = 1609,
            SPFasce9Festiva = 1610,
            SPFasce10Festiva = 1611,
            SPFasce11Festiva = 1612,
            SPFasce12Festiva = 1613,
            SPFasce13Festiva = 1614,
            SPFasce14Festiva = 1615,
            SPFasce15Festiva = 1616,
            SPFasce16Festiva = 1617,
            SPFasce17Festiva = 1618,
            SPFasce18Festiva = 1619,
            SPFasce19Festiva = 1620,
            SPFasce20Festiva = 1621
        }

        /// <summary>
        /// PressLog flags, frequency and thresholds use 1230-1238. PPL_comunicazione at 1300 sits
        /// between PVCNTRES (1295-1299) and PVVALUES (from 1310).
        /// </summary>
        private enum PVALPPL
        {
            PPL_Abil_min = 1230,
            PPL_Abil_max = 1231,
            PPL_Abill_pres = 1232,
            PPL_Abill_temp = 1233,
            PPL_Freq = 1234,
            PPL_min = 1235,
            PPL_max = 1236,
            PPL_temp_run = 1237,
            PPL_temp_spec = 1238,
            PPL_comunicazione = 1300
        }

        /// <summary>
        /// A one-member enum for the EVC switch at 1294, just below the PVCNTRES offsets.
        /// </summary>
        private enum PVGRPRES
        {
            EnableEvcIndex = 1294
        }

        /// <summary>
        /// The pressure and temperature offsets use 1295-1299; atmospheric pressure sits apart at
        /// 1500.
        /// </summary>
        private enum PVCNTRES
        {
            P_OFFSET_1 = 1295,
            P_OFFSET_2 = 1296,
            P_OFFSET_3 = 1297,
            T_OFFSET_1 = 1298,
            T_OFFSET_2 = 1299,
            P_ATM = 1500
        }

        /// <summary>
        /// finestra, finestraMin and finestraDurata name only the first modem window. Windows 2 to
        /// 5 are the same names plus 3, 6, 9 and 12, so slots 1358 to 1369 must stay free of other
        /// members.
        /// </summary>
        private enum PVVALUES
        {
            pcrSL_DeltaAltezza = 1310,
            pcrSL_DeltaPMin = 1311,
            pcrSL_DeltaPMax = 1312,
            pcrSL_NumHourFromLastTableUpdate = 1313,
            pcrSL_Adaptive_Max_Flow_Reg = 1314,
            pcrSL_Day_SP_PPCR = 1315,
            pcrSL_Night_SP_PPCR = 1316,
            pcrSL_Day_Hour_SP_PPCR = 1317,
            pcrSL_Day_Min_SP_PPCR = 1318,
            pcrSL_Night_Hour_SP_PPCR = 1319,
            pcrSL_Night_Min_SP_PPCR = 1320,
            incCall_bitmaskAbilChiamata = 1350,
            incCall_TCPPort = 1351,
            incCall_REM_ModbusAddr = 1352,
            incCall_RemPswBuff = 1353,
            incCall_RemHistNumToRead = 1354,
            finestra = 1355,
            finestraMin = 1356,
            finestraDurata = 1357,
            PPL_CL_PressureForecast = 1380,
            enablePressureForecast = 1381,
            Sec_ON_PCR_CL = 1382,
            Sec_OFF_PCR_CL = 1383
        }

        /// <summary>
        /// LoRaWAN options use 1400-1414; the uplink and downlink settings sit at 1430, 1435 and
        /// 1436.
        /// </summary>
        private enum PVLORA
        {
            LoRaWANEnable = 1400,
            LoRaWANDevAddr = 1401,
            LoRaWANAppKey = 1402,
            LoRaWANNwkSKey = 1403,
            LoRaWANAppSKey = 1404,
            LoRaWANAppEUI = 1405,
            LoRaWANDevEUI = 1406,
            LoRaWANFrequenza_tx = 1407,
            LoRaWANDutyCycle = 1408,
            LoRaWANActivationMode = 1409,
            LoRaWANAdaptiveDataRate = 1410,
            LoRaWANPublicNetwork = 1411,
            LoRaWANConfirmedUplink = 1412,
            LoRaWANLowPower = 1413,
            LoRaWANClassC = 1414,
            LoRaWANUplinkFormat = 1430,
            LoRaWANDownlinkFunction = 1435,
            LoRaWANDownlinkParams = 1436
        }

        /// <summary>
        /// The stramazzo indexes 1450-1457 are each shown directly from one stram_ field.
        /// </summary>
        private enum PVSTRAV
        {
            TipoFormula = 1450,
            Par1 = 1451,
            AltezzaStramazzo = 1452,
            Primovalorestramazzo = 1453,
            deltaTraVariazioni = 1454,
            numeroValori = 1455,
            tabella = 1456,
            morsttoWave = 1457
        }

        /// <summary>
        /// Expansion indexes. 1554 and 1555 are unused, and the serial and supply settings at
        /// 1600-1601 come after the NB-IoT and NTP ranges.
        /// </summary>
        private enum PVEXP
        {
            FreqAccSensore = 1550,
            TStabSensore = 1551,
            FreqAccTorbidity = 1552,
            TStabTorbidity = 1553,
            UltrasonicoTipoFiltro = 1556,
            UltrasonicoFattoreFiltro = 1557,
            FlagsAwLog = 1558,
            DisableLast4Anl = 1559,
            CodificaComunicazione = 1600,
            AlimentazioneEspansione = 1601
        }

        /// <summary>
        /// NB-IoT uses 1560-1571 and the MQTT extras 1594-1599; PVNTP occupies 1572-1576 between
        /// them.
        /// </summary>
        private enum PVNBIOT
        {
            Enable = 1560,
            Tipo = 1561,
            ServerAddress = 1562,
            Port = 1563,
            PublishTopic = 1564,
            SubscribeTopic = 1565,
            Frequenza_tx = 1566,
            Username = 1567,
            QosPublish = 1568,
            UplinkFormat = 1569,
            DownlinkFunction = 1570,
            DownlinkParams = 1571,
            MqttPassword = 1594,
            MqttAuth = 1595,
            UseTLS = 1596,
            CAServer = 1597,
            ClientCert = 1598,
            PrivateKey = 1599
        }

        private enum PVNTP
        {
            NTP1 = 1572,
            NTP2 = 1573,
            NTP3 = 1574,
            NTP4 = 1575,
            NTP5 = 1576
        }

        /// <summary>
        /// Public static switch read by the three MQTT file entries and shared by every device
        /// handled in the process. It is read when an entry is built, so changing it later does not
        /// alter entries already stored in visPar.
        /// </summary>
        public static bool showMQTTFiles = true;
    }
}
