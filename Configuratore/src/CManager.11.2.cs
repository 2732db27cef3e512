/*
 * Builds the table of on-screen parameter descriptors for a device, one VisPar per slot of a fixed
 * 1201-entry array, and fills only the slots whose index falls inside a caller-given inclusive
 * range. Each slot index is matched against an ipvp_ constant, and its descriptor is built from
 * the device's current state: gas and thermodynamic values, the tLogparam byte buffers and TData
 * fields, flag bits, the DDNS arrays, the user free fields and the pressure-control settings. Some
 * entries depend on the hardware variant or the device type, which changes the list of selectable
 * terminals and their codes. Several pressure-control entries also carry a ParamMB register
 * descriptor, and two cases move the loop index forward so a block of slots is passed over. Slots
 * with no matching case, or outside the range, stay null, so callers must check each element
 * before use.
 */
using System;
using System.IO.Ports;
using System.Net.Sockets;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Text;
using System.Linq;

namespace Configuratore
{
    public partial class CManager
    {
        public partial class Device
        {
            //-------------------------------------------------------------------
            // restituisce la lista dei parametri a video associati ai parametri visualizzati
            // max e min sono i limiti nel vettore di parametri visualizzati
            //-------------------------------------------------------------------
            public void getParamVIS(out VisPar[] visPar, int min, int max)
            {
                // A new array is allocated on every call, so nothing from an earlier call
                // survives. Indexes run from 0 to 1200, so an ipvp_ constant of 1201 or more can
                // never be reached by the loop, and a max above 1200 behaves the same as 1200.
                visPar = new VisPar[1201];

                // Reference instant for the logger timestamps below. Log_Start is added to it as a
                // count of seconds, so a Log_Start of 86400 yields midnight of 2 January 2000, and
                // 0 yields this instant itself.
                DateTime dtt = new DateTime(2000, 1, 1, 0, 0, 0, 0);

                // Count() on an array is the LINQ extension and returns the length, 1201. k is
                // also changed inside two cases, and the k++ still runs after those jumps.
                for (int k = 0; k < visPar.Count(); k++)
                {
                    // Both bounds are inclusive: with min 10 and max 20, exactly the indexes 10 to
                    // 20 are considered. If min is greater than max, every slot is skipped and the
                    // caller gets an array of 1201 nulls.
                    if (k < min || k > max) continue;

                    // Each case label must be a distinct compile-time constant. An index with no
                    // matching label passes through the switch untouched, and its slot stays null
                    // even when it lies inside the range.
                    switch (k)
                    {
                        case (ipvp_fr_CO2):
                            // Gas-composition and thermodynamic values become DOUBLE entries taken
                            // from the device fields at this moment. A double is passed by value,
                            // so a later change to the field only shows after this method is
                            // called again.
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Frazione_molare_di_CO2_imputat, CO2, true, true, false, false);
                            break;
                        case (ipvp_pcs):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Potere_calorico_imputato, PCS, true, true, false, false);
                            break;
                        case (ipvp_drel):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Densita_relativa_imputato, DREL, true, true, false, false);
                            break;
                        case (ipvp_fr_H2):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Frazione_molare_di_H2_imputato, H2, true, true, false, false);
                            break;
                        case (ipvp_tcb):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Temperatura_di_combustione_K, Tcb, true, true, false, false);
                            break;
                        case (ipvp_trif):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Temperatura_di_riferimento_del, Tpcs, true, true, false, false);
                            break;
                        case (ipvp_tterno):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Temperatura_condizioni_termodi, Tb, true, true, false, false);
                            // After the tterno slot is filled, the index jumps to ipvp_tfix, and
                            // the loop's k++ then moves on to the slot after it. When ipvp_tfix is
                            // above ipvp_tterno, every slot after tterno up to and including tfix
                            // is passed over in this call. The tmin, tmax and tfix cases therefore
                            // fill their slots only if their constants lie outside that span, or
                            // if the requested range starts after tterno so that this jump never
                            // happens.
                            k = ipvp_tfix;
                            break;
                        case (ipvp_tmin):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Limite_inferiore_temperatura_K, Tmin, true, true, false, false);
                            break;
                        case (ipvp_tmax):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Limite_superiore_temperatura_K, Tmax, true, true, false, false);
                            break;
                        case (ipvp_tfix):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Temperatura_predefinita, Tfix, true, true, false, false);
                            break;
                        case (ipvp_pterno):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Pressione_condizioni_termodina, Pb, true, true, false, false);
                            // This is the same jump as for tterno: with ipvp_zterno above
                            // ipvp_pterno, the slots after pterno through zterno, zterno included,
                            // are left unfilled unless the range starts after pterno. The jump
                            // target is not checked against max; the range test at the top of the
                            // loop catches any index beyond it.
                            k = ipvp_zterno;
                            break;
                        case (ipvp_pmin):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Limite_inferiore_pressione, Pmin, true, true, false, false);
                            break;
                        case (ipvp_pmax):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Limite_superiore_temperatura, Pmax, true, true, false, false);
                            break;
                        case (ipvp_pfix):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Pressione_predefinita, Pfix, true, true, false, false);
                            break;
                        case (ipvp_zterno):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Compressibilità_relativa_alle_,Z_Zbfix,true, true, false, false);
                            break;
                        case (ipvp_fr_N2):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Frazione_molare_di_N2_imputato, N2, true, true, false, false);
                            break;
                        case (ipvp_sw_id):
                            // The firmware release text comes from a byte buffer. ASCII decoding
                            // turns each byte into one character, with bytes above 127 becoming
                            // '?', and Trim('\0') strips NUL padding from both ends. Unlike most
                            // neighbouring entries, the second flag here is false.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "FW", Encoding.ASCII.GetString(tLogparam.FWRelease).Trim('\0'), true, false, false, false);
                            break;
                        case (ipvp_pin):
                            // PIN and password use the overload that takes an extra integer
                            // argument after the value. Their text is decoded and trimmed like the
                            // firmware field, so NUL characters in the middle of the buffer are
                            // kept and only the ends are stripped.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "PIN SIM", Encoding.ASCII.GetString(tLogparam.PIN).Trim('\0'), 4, true, true, false, false);
                            break;
                        case (ipvp_passwd):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Password", Encoding.ASCII.GetString(tLogparam.Password).Trim('\0'), 16, true, true, false, false);
                            break;
                        case (ipvp_toll_free_num):
                            // TEL entries hold phone numbers decoded from the tLogparam byte
                            // buffers with the same ASCII decode and NUL trim. The data, backup
                            // and auxiliary numbers below follow this same pattern.
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_invio_SMS, Encoding.ASCII.GetString(tLogparam.NumeroCentroOperativo).Trim('\0'), true, true, false, false);
                            break;
                        case (ipvp_start_hh):
                            // Scheduling and counting settings are read straight from the TData
                            // fields as INT entries, one field per case, with no conversion or
                            // range check applied here.
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_invio_SMS, tLogparam.TData.OraScaricoDati, true, true, false, false);
                            break;
                        case (ipvp_start_min):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Minuto_invio_SMS, tLogparam.TData.MinutiScaricoDati, true, true, false, false);
                            break;
                        case (ipvp_logger_num_chiam1):
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_dati_1, Encoding.ASCII.GetString(tLogparam.NumeroCentroOperativoDati).Trim('\0'), true, true, false, false);
                            break;
                        case (ipvp_logger_num_chiam2):
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_dati_2, Encoding.ASCII.GetString(tLogparam.NumeroCentroOperativoBackUp).Trim('\0'), true, true, false, false);
                            break;
                        case (ipvp_dial_day):
                            // Day, hour and minute of the data call are three separate TData
                            // fields, and each one is shown as its own INT entry.
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Giorno_chiamata_dati, tLogparam.TData.GiornoCollegamentoLOG, true, true, false, false);
                            break;
                        case (ipvp_dial_hh):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_chiamata, tLogparam.TData.OraCollegamentoLOG, true, true, false, false);
                            break;
                        case (ipvp_dial_min):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Minuto_chiamata, tLogparam.TData.MinutoCollegamentoLOG, true, true, false, false);
                            break;
                        case (ipvp_auxf_num_chiam1):
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_ausiliario_1, Encoding.ASCII.GetString(tLogparam.NumeroAusiliario1).Trim('\0'), true, true, false, false);
                            break;
                        case (ipvp_auxf_num_chiam2):
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_ausiliario_2, Encoding.ASCII.GetString(tLogparam.NumeroAusiliario2).Trim('\0'), true, true, false, false);
                            break;
                        case (ipvp_number_of_sms):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.N_Max_SMS_al_giorno, tLogparam.TData.NumeroMAXSMGiornalieri, true, true, false, false);
                            break;
                        case (ipvp_logger_num_max_chiam):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.N_Max_chiamate_al_giorno, tLogparam.TData.NumeroMAXConnessioniRete, true, true, false, false);
                            break;
                        case (ipvp_n_trials):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.N_tentativi, tLogparam.TData.NumeroTentativi, true, true, false, false);
                            break;
                        case (ipvp_del_trials):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Interv_tentativi_min, tLogparam.TData.IntervalloFraTentativi, true, true, false, false);
                            break;
                        case (ipvp_gsm_scan_int):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Interv_risveglio_ore, tLogparam.TData.IntervalloRisveglioGSM, true, true, false, false);
                            break;
                        case (ipvp_sample_int):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Interv_campioni_sec, tLogparam.TData.SampleInterval, true, true, false, false);
                            break;
                        case (ipvp_fnd_day_hh):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_fiscale, tLogparam.TData.OraInizioGiornoFiscale, true, true, false, false);
                            break;
                        case (ipvp_max_gsm_on_time):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Max_tempo_GSM_On, tLogparam.TData.MaxTempoGsmOn, true, true, false, false);
                            break;
                        case (ipvp_gsm_acc_delay):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Sec_acc_GSM, tLogparam.TData.SecondiAccensioneGSM, true, true, false, false);
                            break;
                        case (ipvp_hw_cnt_debounce):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Filtro_anti_rimbalzo, tLogparam.TData.Debounce, true, true, false, false);
                            break;
                        case (ipvp_analog_fir):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Analog_Fir, tLogparam.TData.Analog_Fir, true, true, false, false);
                            break;
                        case (ipvp_W_n_scan):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Archivio_2, tLogparam.TData.Arch2Interval, true, true, false, false);
                            break;
                        case (ipvp_cnt_flag):
                            // The mode is held in bits 3 and 4 of Log_Flags: masking with 0x018
                            // keeps those bits, and the result is matched against the codes 0,
                            // 0x08 and 0x10. For example, Log_Flags 0x2A masks to 0x08, which
                            // selects the second label. A masked value of 0x18, with both bits
                            // set, matches none of the three codes.
                            visPar[k] = new VisPar(Properties.Resources.SMS_dati_contatori, (tLogparam.TData.Log_Flags & 0x018), new string[] 
                            { Properties.Resources.Disabilitato, "30 minuti", "15 minuti" }, new long[] { 0, 0x08, 0x10 }, true, true, false, false);
                            break;
                        case (ipvp_analog_flag):
                            // The analog data uses the same scheme on bits 5 and 6: with Log_Flags
                            // 0x2A, the mask 0x060 leaves 0x20, the second option. The option
                            // codes must stay aligned with this mask, because the value is the raw
                            // masked bit pattern, not an index from 0 to 2.
                            visPar[k] = new VisPar(Properties.Resources.SMS_dati_analogici, (tLogparam.TData.Log_Flags & 0x060), new string[] 
                            { Properties.Resources.Disabilitato, "30 minuti", "15 minuti" }, new long[] { 0, 0x20, 0x40 }, true, true, false, false);
                            break;
                        case (ipvp_no_passwd):
                            // A single bit, 0x08000 of CfgFlags, becomes a BOOL entry that is true
                            // whenever that bit is set, whatever the other bits hold.
                            visPar[k] = new VisPar( VisPar.TipoDato.BOOL, Properties.Resources.Disabilita_controllo_password, ((tLogparam.CfgFlags & 0x08000) != 0), true, true, false, false);
                            break;
                        //  Scarico storici
                        case (ipvp_log_from_date):
                            // The campaign start is Log_Start seconds after the reference instant.
                            // AddSeconds throws ArgumentOutOfRangeException if the result would
                            // fall outside the DateTime range.
                            visPar[k] = new VisPar(VisPar.TipoDato.DATETIME, Properties.Resources.Inizio_campagna, dtt.AddSeconds(tLogparam.TData.Log_Start), true, true, false, false);
                            break;
                        case (ipvp_log_to_date):
                            // The end date is not stored separately; it is recomputed as the start
                            // plus one day. With a Log_Start of 86400 it shows midnight of 3
                            // January 2000. Both leading flags are false here, unlike on the start
                            // entry.
                            visPar[k] = new VisPar(VisPar.TipoDato.DATETIME, Properties.Resources.Fine_campagna, dtt.AddSeconds(tLogparam.TData.Log_Start).AddDays(1), false, false, false, false);
                            break;
                        //  ORO legale
                        case (ipvp_Sol_Leg_Mese):
                            // The six daylight-saving entries show the month, day and hour of the
                            // two changeovers exactly as stored in TData, one field per entry.
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Mese_Solare_Legale, tLogparam.TData.SolToLeg_Mese, true, true, false, false);
                            break;
                        case (ipvp_Sol_Leg_Giorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Giorno_Solare_Legale, tLogparam.TData.SolToLeg_Giorno, true, true, false, false);
                            break;
                        case (ipvp_Sol_Leg_Ora):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_Solare_Legale, tLogparam.TData.SolToLeg_Ora, true, true, false, false);
                            break;
                        case (ipvp_Leg_Sol_Mese):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Mese_Legale_Solare, tLogparam.TData.LegToSol_Mese, true, true, false, false);
                            break;
                        case (ipvp_Leg_Sol_Giorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Giorno_Legale_Solare, tLogparam.TData.LegToSol_Giorno, true, true, false, false);
                            break;
                        case (ipvp_Leg_Sol_Ora):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_Legale_Solare, tLogparam.TData.LegToSol_Ora, true, true, false, false);
                            break;
                        //  Gestione DDNS     
                        case (ipvp_servizio_0):
                            // This is the DDNS service selector for index 0 of the ddns arrays.
                            // The codes are 0 to 3 plus 0xff for the custom choice, so
                            // ddns_service[0] must hold one of these to match a label. The last
                            // flag of this entry is true, while it is false in almost every other
                            // entry.
                            visPar[k] = new VisPar(Properties.Resources.Servizio, ddns_service[0], new string[] 
                            { Properties.Resources.Disabilitato, "Dyn (dyn.com)", "No-IP", "DuckDNS", "Custom" }, new long[] { 0, 1, 2, 3, 0xff }, true, true, false, true);
                            break;
                        case (ipvp_user_0):
                            // The fourth argument is computed once, from the service code at build
                            // time. It is true for any nonzero code, including 0xff, and false
                            // only for 0. A change of service after this call shows in these
                            // entries only when the list is rebuilt.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "User", ddns_user[0], (ddns_service[0] > 0), true, false, false);
                            break;
                        case (ipvp_pwd_0):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Password", ddns_pass[0], (ddns_service[0] > 0), true, false, false);
                            break;
                        case (ipvp_host_0):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Host", ddns_host[0], (ddns_service[0] > 0), true, false, false);
                            break;
                        case (ipvp_custom_0):
                            // The custom string's flag is true only for code 0xff. Choosing Dyn,
                            // No-IP or DuckDNS therefore gives true for user, password and host,
                            // but false here.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Custom", ddns_custom[0], (ddns_service[0] == 0xff), true, false, false);
                            // The tooltip is assigned after construction because the object must
                            // exist first; it is set on this one entry only.
                            visPar[k].stooltip = Properties.Resources.Inserire_la_stringa_custom_uti ;
                            break;
                        case (ipvp_servizio_1):
                            // The second DDNS slot is built exactly like the first but reads index
                            // 1 of each ddns array. Both arrays must therefore hold at least two
                            // elements when these indexes are in range, otherwise an
                            // IndexOutOfRangeException is thrown.
                            visPar[k] = new VisPar(Properties.Resources.Servizio, ddns_service[1], new string[] 
                            { Properties.Resources.Disabilitato, "Dyn (dyn.com)", "No-IP", "DuckDNS", "Custom" }, new long[] { 0, 1, 2, 3, 0xff }, true, true, false, true);
                            break;
                        case (ipvp_user_1):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "User", ddns_user[1], (ddns_service[1] > 0), true, false, false);
                            break;
                        case (ipvp_pwd_1):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Password", ddns_pass[1], (ddns_service[1] > 0), true, false, false);
                            break;
                        case (ipvp_host_1):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Host", ddns_host[1], (ddns_service[1] > 0), true, false, false);
                            break;
                        case (ipvp_custom_1):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Custom", ddns_custom[1], (ddns_service[1] == 0xff), true, false, false);
                            // The second custom entry takes a separate resource string for its
                            // tooltip.
                            visPar[k].stooltip = Properties.Resources.Inserire_la_stringa_custom_uti0;
                            break;
                        //  Campi libero utente
                        case (ipvp_userSerialNumber):
                            // The user free fields take their values from the device's string
                            // fields. The integer after the value is 10 for the serial number and
                            // 100 for the other text fields.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Numero_di_serie, userSerialNumber, 10, true, true, false, false);
                            break;
                        case (ipvp_userCustom1):
                            // Adding an int to a string concatenates, so the label is the resource
                            // text followed by the digit 1; the 2 in the later labels works the
                            // same way.
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_Custom + 1, userAttrEtichetta1, 100, true, true, false, false);
                            break;
                        case (ipvp_userValore1):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Valore_Custom + 1, userAttrValore1, 100, true, true, false, false);
                            break;
                        case (ipvp_userCustom2):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Descrizione_Custom0 + 2, userAttrEtichetta2, 100, true, true, false, false);
                            break;
                        case (ipvp_userValore2):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Valore_Custom + 2, userAttrValore2, 100, true, true, false, false);
                            break;
                        case (ipvp_userLocalita):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Località, psLocalita, 100, true, true, false, false);
                            break;
                        case (ipvp_userProvincia):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Provincia, psProvincia, 100, true, true, false, false);
                            break;
                        case (ipvp_userVia):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Via, psVia, 100, true, true, false, false);
                            break;
                        case (ipvp_userCAP):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.CAP, psCAP, 100, true, true, false, false);
                            break;
                        case (ipvp_userNote):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, "Note", psNote, 100, true, true, false, false);
                            break;
                        case (ipvp_systemDataInstallazione):
                            // The installation and centre-configuration dates use DATE rather than
                            // DATETIME. The configuration date is built with its second flag
                            // false.
                            visPar[k] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_installazione, dtInstallazione, true, true, false, false);
                            break;
                        case (ipvp_systemDataConfCentro):
                            visPar[k] = new VisPar(VisPar.TipoDato.DATE, Properties.Resources.Data_Congifurazione_Centro, dtConfCentro, true,false, false, false);
                            break;
                        case (ipvp_sysIP):
                            // The public IP text is passed as an IP entry; no parsing happens
                            // here.
                            visPar[k] = new VisPar(VisPar.TipoDato.IP, Properties.Resources.Indirizzo_IP, psPublic, true, true, false, false);
                            break;
                        //********************************
                        // MODULO Controllo Pressioni
                        //
                        case (ipvp_PCfunzione):
                            // This is the control-mode selector: codes 0 to 3 map in order to the
                            // four labels, so PCfunzione has to hold one of them for a label to
                            // match.
                            visPar[k] = new VisPar(Properties.Resources.Funzione, PCfunzione, new string[] 
                            { Properties.Resources.Regolazione_pressione_manuale, Properties.Resources.SP_fisso, Properties.Resources.SP_fasce_orarie, "Flow Modulation"}, new long[] { 0, 1, 2, 3 }, true, true, false, false);
                            break;
                        case (ipvp_PCdKP):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Coefficiente_proporzionale, PCdKP, true, true, false, false);
                            break;
                        case (ipvp_PCdKI):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Coefficiente_integrale, PCdKI, true, true, false, false);
                            break;
                        case (ipvp_PCdKD):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Coefficiente_derivato, PCdKD, true, true, false, false);
                            break;
                        case (ipvp_PCdBMMin):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Banda_morta_min, PCdBMMin, true, true, false, false);
                            break;
                        case (ipvp_PCdBMMax):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Banda_morta_max, PCdBMMax, true, true, false, false);
                            break;
                        case (ipvp_PCdMaxValU):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources._Max_valore_uscita_regolatore_, PCdMaxValU, true, true, false, false);
                            break;
                        case (ipvp_PCdMaxValIA):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources._Max_valore_intervallo_attivaz, PCdMaxValIA, true, true, false, false);
                            break;
                        case (ipvp_PCdSPMin):
                            // The pressure thresholds and the hysteresis append the downstream
                            // pressure unit from getUmisPValleParen to their labels. That helper
                            // is called again for every such entry in this method.
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources._Soglia_pressione_minima + getUmisPValleParen(), PCdSPMin, true, true, false, false);
                            break;
                        case (ipvp_PCdSPMax):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources._Soglia_pressione_massima + getUmisPValleParen(), PCdSPMax, true, true, false, false);
                            break;
                        case (ipvp_PCdIP):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources._Isteresi_pressione + getUmisPValleParen(), PCdIP, true, true, false, false);
                            break;
                        case (ipvp_PCiRefresh):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Periodo_refresh_param_sec, PCiRefresh, true, true, false, false);
                            break;
                        case (ipvp_PCiURMan):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Uscita_regolatore_in_manuale_m, PCiURMan, true, true, false, false);
                            break;
                        case (ipvp_PCiNCycON):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Numero_cicli_ad_ON_in_modo_eme, PCiNCycON, true, true, false, false);
                            break;
                        case (ipvp_PCiNCycOFF):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Numero_cicli_ad_OFF_in_modo_em, PCiNCycOFF, true, true, false, false);
                            break;
                        case (ipvp_PCdbyMorsPm):
                            // The terminal choices for the upstream pressure depend only on hwv:
                            // GLOGPlus offers AI1, AI2, AI3, AI6 and AI7, and any other variant
                            // offers only AI1 and AI2. Both lists start with a disabled option
                            // coded 0.
                            if (hwv == Device.HWV.GLOGPlus)   // AQUALOG PLUS
                            {
                                // The codes are the terminal numbers themselves, so AI6 is coded
                                // 6, not by its position 4 in the list. A stored PCdbyMorsPm of 3
                                // matches AI3 here but no option on the shorter list.
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Pmonte, PCdbyMorsPm, new string[] 
                                { Properties.Resources.Disabilitato, "AI1", "AI2", "AI3", "AI6","AI7"}, new long[] { 0, 1, 2,3,6,7 }, true, true, false, false);
                            }
                            else                             // AQUALOG o AQUALOG-T/CNT
                            {
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Pmonte, PCdbyMorsPm, new string[] 
                                { Properties.Resources.Disabilitato, "AI1", "AI2" }, new long[] { 0,1, 2 }, true, true, false, false);
                            }
                            break;
                        case (ipvp_PCdbyMorsPv):
                            // The downstream pressure has no disabled option, so a value of 0
                            // matches nothing. The device-type test comes before the hwv test, so
                            // an AQUALOG_T_CNT device gets the four-terminal list even if its hwv
                            // is GLOGPlus.
                            if (this.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_T_CNT)  // AQUALOG-T/CNT
                            {
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Pvalle, PCdbyMorsPv, new string[] 
                                {  "AI1", "AI2" ,"AI6","AI7" }, new long[] { 1, 2,6,7 }, true, true, false, false);
                            }
                            else if (hwv == Device.HWV.GLOGPlus)              // AQUALOG PLUS
                            {
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Pvalle, PCdbyMorsPv, new string[] 
                                {  "AI1", "AI2" ,"AI3","AI6","AI7" }, new long[] { 1, 2,3,6,7 }, true, true, false, false);
                            }
                            else                                              // AQUALOG o AQUALOG-T
                            {
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Pvalle, PCdbyMorsPv, new string[] 
                                { "AI1", "AI2" }, new long[] {  1, 2 }, true, true, false, false);
                            }

                            break;
                        case (ipvp_PCdbyMorsP):
                            // The flow terminal lists include the two counters. The order of the
                            // tests matters as above: nTipoDevice is checked first, hwv second.
                            if (this.nTipoDevice == Device_Tipo.idCommerciale.AQUALOG_T_CNT)      // AQUALOG-T/CNT
                            {
                                // On this list and on the GLOGPlus list, the counters are coded 8
                                // and 9.
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Portata, PCdbyMorsP, new string[] 
                                {  "AI1", "AI2" ,"AI6","AI7","CNT1","CNT2" }, new long[] { 1, 2,6,7,8,9 }, true, true, false, false);
                            }
                            else if (hwv == Device.HWV.GLOGPlus)                  // AQUALOG PLUS
                            {
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Portata, PCdbyMorsP, new string[] 
                                {  "AI1", "AI2" ,"AI3","AI6","AI7","CNT1","CNT2" }, new long[] { 1, 2,3,6,7,8,9 }, true, true, false, false);
                            }
                            else                                                  // AQUALOG o AQUALOG-T
                            {
                                // On the default list the counters are coded 3 and 4 instead of 8
                                // and 9. The same stored PCdbyMorsP of 3 therefore means CNT1 here
                                // but AI3 on a GLOGPlus device, so changing a device's variant
                                // changes what a stored value points to.
                                visPar[k] = new VisPar(Properties.Resources.Morsetto_associato_a_Portata, PCdbyMorsP, new string[] 
                                { "AI1", "AI2","CNT1","CNT2" }, new long[] { 1, 2,3,4 }, true, true, false, false);
                            }
                            break;
                        // The set point and regulator output entries built here take the value 0
                        // and have all four flags false; their labels still carry the unit suffix.
                        case (ipvp_PCcSPvar): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point" + getUmisPValleParen(), 0d, false, false, false, false);
                            break;
                        // This diagnostic entry has nine labels coded 0 to 8 and an initial value
                        // of 0, so it starts on the first label. All four flags are false.
                        case (ipvp_PCcDiag): visPar[k] = new VisPar(Properties.Resources.Diagnostica, 0, new string[] { "Sensore Pmonte err", "Sensore Pvalle err", "Sensore Q  err", "Pmonte vs Pvalle err", 
                        "Pvalle over limit", "Pvalle under limit", "Pmonte cfg error", "Pvalle cfg error", "Q cfg error" }, 
                                new long[] { 0, 1, 2, 3, 4, 5, 6, 7, 8 }, false, false, false, false);
                            break;
                        case (ipvp_PCcSPfix): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Set_Point_Fisso, SetPointDefault, true, true, false, false);
                            break;
                        case (ipvp_PCcURvar): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Uscita_regolatore_pressione, 0d, false, false, false, false);
                            break;

                        // Ten set point and flow pairs follow, from SP1 with Q1 up to SP10 with
                        // Q10. Set points take the downstream pressure unit, and flows take the
                        // unit from getUmisPortataParen. An eleventh pair would need its own
                        // constants, fields and cases.
                        case (ipvp_PCcSP1): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #1" + getUmisPValleParen(), SP1, true, true, false, false);
                            break;
                        case (ipvp_PCcQ1): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata+" #1" + getUmisPortataParen(), Q1, true, true, false, false);
                            break;
                        case (ipvp_PCcSP2): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #2" + getUmisPValleParen(), SP2, true, true, false, false);
                            break;
                        case (ipvp_PCcQ2): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #2" + getUmisPortataParen(), Q2, true, true, false, false);
                            break;
                        case (ipvp_PCcSP3): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #3" + getUmisPValleParen(), SP3, true, true, false, false);
                            break;
                        case (ipvp_PCcQ3): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #3" + getUmisPortataParen(), Q3, true, true, false, false);
                            break;
                        case (ipvp_PCcSP4): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #4" + getUmisPValleParen(), SP4, true, true, false, false);
                            break;
                        case (ipvp_PCcQ4): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #4" + getUmisPortataParen(), Q4, true, true, false, false);
                            break;
                        case (ipvp_PCcSP5): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #5" + getUmisPValleParen(), SP5, true, true, false, false);
                            break;
                        case (ipvp_PCcQ5): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #5" + getUmisPortataParen(), Q5, true, true, false, false);
                            break;
                        case (ipvp_PCcSP6): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #6" + getUmisPValleParen(), SP6, true, true, false, false);
                            break;
                        case (ipvp_PCcQ6): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #6" + getUmisPortataParen(), Q6, true, true, false, false);
                            break;
                        case (ipvp_PCcSP7): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #7" + getUmisPValleParen(), SP7, true, true, false, false);
                            break;
                        case (ipvp_PCcQ7): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #7" + getUmisPortataParen(), Q7, true, true, false, false);
                            break;
                        case (ipvp_PCcSP8): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #8" + getUmisPValleParen(), SP8, true, true, false, false);
                            break;
                        case (ipvp_PCcQ8): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #8" + getUmisPortataParen(), Q8, true, true, false, false);
                            break;
                        case (ipvp_PCcSP9): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #9" + getUmisPValleParen(), SP9, true, true, false, false);
                            break;
                        case (ipvp_PCcQ9): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #9" + getUmisPortataParen(), Q9, true, true, false, false);
                            break;
                        case (ipvp_PCcSP10): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "Set point #10" + getUmisPValleParen(), SP10, true, true, false, false);
                            break;
                        case (ipvp_PCcQ10): visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Portata + " #10" + getUmisPortataParen(), Q10, true, true, false, false);
                            break;
                        case (ipvp_PCpcrDOTime):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Tempo_DO_attivo + " (min)", 0, false, true, false, false);
                            // This entry also carries a ParamMB descriptor: address 17092, type
                            // INT, in the CMappatore HR area, with 0 as the last argument. The
                            // shown value starts at 0, and the first flag is false, unlike the
                            // neighbouring entries.
                            visPar[k].paramMB = new VisPar.ParamMB(17092, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCpcrDOTimeMs):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Tempo_DO_attivo + " (ms)", 0, false, true, false, false);
                            // The companion value in milliseconds is mapped at 17094, two above
                            // the minutes entry.
                            visPar[k].paramMB = new VisPar.ParamMB(17094, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCpcrSPF1):
                            // The time-band set points SPF1 to SPF4 have no ParamMB descriptor and
                            // use the downstream pressure unit in their labels.
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "SP "+Properties.Resources.Fascia+" 1" + getUmisPValleParen(), SPF1, true, true, false, false);
                            break;
                        case (ipvp_PCpcrSPF2):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Properties.Resources.Fascia + " 2" + getUmisPValleParen(), SPF2, true, true, false, false);
                            break;
                        case (ipvp_PCpcrSPF3):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Properties.Resources.Fascia + " 3" + getUmisPValleParen(), SPF3, true, true, false, false);
                            break;
                        case (ipvp_PCpcrSPF4):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "SP " + Properties.Resources.Fascia + " 4" + getUmisPValleParen(), SPF4, true, true, false, false);
                            break;
                        case (ipvp_PCcPcrPercErr):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "UP "+ Properties.Resources.Percentuale_dell_errore_al_PCr, pcrPercErrUp, true, true, false, false);
                            // From here on, each PCr entry pairs a device field with a register
                            // address. Numeric entries are spaced two apart (17124, 17126, 17128,
                            // 17130), and after the string at 17132 the next address is 17142, ten
                            // higher. A new entry must fit into these gaps without overlapping a
                            // neighbour.
                            visPar[k].paramMB = new VisPar.ParamMB(17124, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcMaxPortata):
                            // This entry and the next both show pcrMaxPortata but map to different
                            // addresses, 17126 and 17128. Their flags also differ: all four are
                            // false here, while the first two are true on the next entry.
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Ultimo_valore_trasmesso_dal_PC + getUmisPValle(), pcrMaxPortata,false, false, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17126, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcMaxPortataPcr):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Massima_portata_al_regolatore + getUmisPortata(), pcrMaxPortata, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17128, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrPercErrDown):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, "DOWN " + Properties.Resources.Percentuale_dell_errore_al_PCr, pcrPercErrDown, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17130, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrNomePeriferica):
                            visPar[k] = new VisPar(VisPar.TipoDato.STRING, Properties.Resources.Nome_periferica_presente_al_PC, pcrPeriferica, true, true, false, false);
                            // Of the ParamMB descriptors in this method, only this one and the
                            // regulator phone number have a nonzero last argument: 20 here and 16
                            // there.
                            visPar[k].paramMB = new VisPar.ParamMB(17132, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR, 20);
                            break;
                        case (ipvp_PCcPcrSPgiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.SP_diurno_al_PCr + getUmisPValleParen(), pcrSPgiorno, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17142, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrSPnotte):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.SP_notturno_al_PCr + getUmisPValleParen(), pcrSPnotte, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17144, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrOraBeginGiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_inizio_fascia_giornaliera_, pcrOraBeginGiorno, true, true, false, false);
                            // The day-band start and end hour and minute are four INT entries at
                            // 17146 to 17152, read from the pcr fields with no range check here.
                            visPar[k].paramMB = new VisPar.ParamMB(17146, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrMinutiBeginGiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Minuti_inizio_fascia_giornalie, pcrMinutiBeginGiorno, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17148, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrOraEndGiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ora_fine_fascia_giornaliera_al, pcrOraEndGiorno, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17150, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrMinutiEndGiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Minuto_fine_fascia_giornaliera, pcrMinutiEndGiorno, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17152, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCpcrBandaMorta):
                            visPar[k] = new VisPar(VisPar.TipoDato.DOUBLE, Properties.Resources.Banda_morta_al_PCr, pcrBandaMorta, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17154, VisPar.TipoDatoMB.FLOAT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPritempoRetrySMS):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Tempo_retry_SMS_sec, pcrTempoRetrySMS, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17156, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPriMaxNumSMSGiorno):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Max_num_SMS_giorno, pcrMaxNumSMSGiorno, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17158, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrIndirizzoRTURegol):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Indirizzo_RTU_del_regolatore, pcrIndirizzoRTURegol, true, true, false, false);
                            // The regulator's RTU address at 17160 is shown and mapped like the
                            // other INT settings, two above the out-of-threshold delay's
                            // predecessor and two below it.
                            visPar[k].paramMB = new VisPar.ParamMB(17160, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCcPcrRitardoFuoriSoglia):
                            visPar[k] = new VisPar(VisPar.TipoDato.INT, Properties.Resources.Ritardo_fuori_soglia_per_SMS_s, pcrRitardoFuoriSoglia, true, true, false, false);
                            visPar[k].paramMB = new VisPar.ParamMB(17162, VisPar.TipoDatoMB.INT, CMappatore.AREA.HR, 0);
                            break;
                        case (ipvp_PCpcrNumTelRegol):
                            // The regulator phone number is a TEL entry with its first flag false
                            // and its second true.
                            visPar[k] = new VisPar(VisPar.TipoDato.TEL, Properties.Resources.Numero_telefono_del_regolatore , pcrNumTelRegol, false, true, false, false);
                            // It is mapped at 17164 as a STRING with 16 as the last argument, the
                            // highest address used in this method.
                            visPar[k].paramMB = new VisPar.ParamMB(17164, VisPar.TipoDatoMB.STRING, CMappatore.AREA.HR, 16);
                            break;
                    }
                }
            }
        }
    }
}
