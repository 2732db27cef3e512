/*
 * Assigns a text value to one field of a device settings object by walking a path such as
 * "a.b[2].c" or "t[1,3]" with reflection, one path segment per recursive call of
 * setNestedAttribute. Each dotted segment resolves a field, or an element of a collection field,
 * and the call then recurses on the rest of the path. The last segment either writes into a one-
 * or two-dimensional collection or hands a single field to setattribute. Updated collections are
 * stored back into their owner with FieldInfo.SetValue. A path that cannot be resolved, is out of
 * range or throws is added once to the shared modifiche report, while out-of-memory goes to
 * Logger.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;


namespace Configuratore {
    public static partial class CUtility {
        /// <summary>
        /// value is always text and is converted only at the last segment. stemp is the path still
        /// left to resolve, so a report line names the suffix at the depth where resolution
        /// stopped, not the whole starting path. modifiche is passed by ref through every
        /// recursion, so all levels add to one report.
        /// </summary>
        public static void setNestedAttribute(string value, string stemp, object NestedDev, ref string modifiche) {
            #region setattribute
            try {
                if (stemp.Contains(".")) {//controllo se l'attributo è nested e incapsulato all'interno di un oggetto
                    // Only the first dot splits the path: for "items[1].gain.k", field is
                    // "items[1]" and temp is "gain.k", which the recursive call splits again.
                    string field = stemp.Substring(0, stemp.IndexOf("."));//prelevo il nome dell'attributo appena prima del punto, ovvero colui che contiene altri attributi
                    string temp = stemp.Substring(stemp.IndexOf(".") + 1);//prelevo solo il resto della stringa senza il nome del campo
                    if (field.Contains("[")) {//caso di array
                        // Reads the digits between the first "[" and "]", so "items[1]" gives 1. A
                        // non-numeric index makes int.Parse throw, and the catch below reports the
                        // path.
                        int array_index = int.Parse(field.Substring(field.IndexOf("[") + 1, field.IndexOf("]") - field.IndexOf("[") - 1));
                        field = field.Substring(0, field.IndexOf("["));
                        // GetMember()[0] throws when no member has that name, and the cast throws
                        // when the member is not a field; both cases end in the catch, which
                        // reports the path.
                        FieldInfo fieldattr = (FieldInfo)NestedDev.GetType().GetMember(field)[0];
                        dynamic nested_value = fieldattr.GetValue(NestedDev);
                        int len = 0;
                        bool index_exist = false;
                        // len starts at 1 and gains one per element, so it equals the element
                        // count plus one. It is 1 for an empty collection and stays 0 when the
                        // field is null or not enumerable.
                        if (nested_value != null && (nested_value is System.Collections.IEnumerable || nested_value is System.Collections.IList || nested_value?.GetType()?.IsArray)) {//conto la lunghezza dell'oggetto, numero di sottocampi
                            len = 1;                                                                                                           //non è possibile utilizzare il .length nel caso in cui NestedDev è un arrayList
                            foreach (var item in nested_value) {
                                len++;
                            }
                            // index_exist becomes true when the index is past the end. With 3
                            // elements len is 4: index 3 gives 4 <= 4 and is rejected, while index
                            // 2 gives 4 <= 3 and is accepted.
                            if (len <= array_index+1) {
                                index_exist = true;                                                                                            //verifico l'esistenza dell'indirizzo impostato
                            }
                        }
                        // An empty collection (len 1) or a rejected index is reported. A null
                        // field leaves len at 0 and passes this test, so the dynamic indexing on
                        // null throws and the catch reports it.
                        if (len != 1 && !index_exist) {                                                                                        //Nel caso in cui non ho preso una proprietà ed esiste ancora il sottocampo oppure non esiste l'indirizzo impostato
                            object nested_item = nested_value[array_index];
                            setNestedAttribute(value, temp, nested_item, ref modifiche);
                        }
                        else {
                            // Contains is a substring test, so a path that already appears
                            // anywhere in the report, even inside a longer entry, is not added
                            // again.
                            if (!modifiche.Contains(stemp))
                                modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";   //ATTENZIONE: proprietà non inizializzata o indirizzo non compatibile con DEVICE
                        }
                     }
                    else {
                        // FirstOrDefault yields null for an unknown name, so the FieldType access
                        // throws and the catch reports the path. A null field value is passed on
                        // and fails at the next level, which reports its own suffix.
                        FieldInfo fieldattr = (FieldInfo)NestedDev.GetType().GetMember(field).FirstOrDefault();
                        Type nested_field = fieldattr.FieldType;
                        dynamic nested_value = fieldattr.GetValue(NestedDev);
                        setNestedAttribute(value, temp, nested_value, ref modifiche);
                    }
                }
                else if (stemp.Contains("[")) {//caso di array semplice
                    // A comma inside the brackets selects a two-dimensional table: "tab[2,3]"
                    // gives row 2, column 3 and field "tab".
                    if (stemp.Contains(",")) {//caso di array multidimensionale
                        int row = int.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf(",") - stemp.IndexOf("[") - 1));
                        int column = int.Parse(stemp.Substring(stemp.IndexOf(",") + 1, stemp.IndexOf("]") - stemp.IndexOf(",") - 1));
                        string field = stemp.Substring(0, stemp.IndexOf("["));
                        FieldInfo fieldattr = (FieldInfo)NestedDev.GetType().GetMember(field)[0];
                        dynamic nested_value = fieldattr.GetValue(NestedDev);
                        // The cell is read before the bound check below, so an out-of-range row or
                        // column already throws here and the catch reports it. A cell holding null
                        // is left unchanged and is not reported.
                        if (nested_value[row, column] != null) {                                                                    //verifico l'esistenza dell'indirizzo per l'array multidimensionale
                            Type nested_type = nested_value[row, column].GetType();
                            Type nested_base = Nullable.GetUnderlyingType(nested_type) ?? nested_type;                              //converto value dato il cast Nullable
                            // The text is converted to the runtime type of the value already in
                            // the cell, so a cell holding a double turns "5" into 5.0. Text that
                            // cannot be converted throws, and the path is reported.
                            dynamic val1 = nested_base.IsEnum ? Enum.Parse(nested_base, value) : Convert.ChangeType(value, nested_base);
                            bool index_exist = false;
                            if (nested_value != null && (nested_value is System.Collections.IEnumerable || nested_value is System.Collections.IList || nested_value?.GetType()?.IsArray)) {
                                if (nested_value.GetLength(0) - 1 < row || nested_value.GetLength(1) - 1 < column)
                                    index_exist = true;                                                                             //indirizzo fuori dai limiti dell'array
                             }
                            if (!index_exist) {
                                nested_value[row, column] = val1;                                                           //inserisco il valore dell'attributo
                                // The table is stored back into its owner field after the cell is
                                // written.
                                fieldattr.SetValue(NestedDev, nested_value);
                            }
                            else {
                                if (!modifiche.Contains(stemp))
                                    modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";   //ATTENZIONE: proprietà non inizializzata o indirizzo non compatibile con DEVICE
                            }
                        }                                                                                                           //imposterò solo quanto preso, i restanti dati dell'array saranno impostati col valore presente sul campo DEVICE
                    }
                    else {//caso di array monodimensionale
                        // For "vals[4]", array_index is 4 and field is "vals". The same
                        // element-count rule as in the dotted case decides whether the index is in
                        // range.
                        int array_index = int.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf("]") - stemp.IndexOf("[") - 1));
                        string field = stemp.Substring(0, stemp.IndexOf("["));
                        FieldInfo fieldattr = (FieldInfo)NestedDev.GetType().GetMember(field)[0];
                        dynamic nested_value = fieldattr.GetValue(NestedDev);
                        int len = 0;
                        bool index_exist = false;
                        if (nested_value != null && (nested_value is System.Collections.IEnumerable || nested_value is System.Collections.IList || nested_value?.GetType()?.IsArray)) {//conto la lunghezza dell'oggetto, numero di sottocampi
                            len = 1;                                                                                                           //non è possibile utilizzare il .length nel caso in cui NestedDev è un arrayList
                            foreach (var item in nested_value) {
                                len++;
                            }
                            if (len <= array_index + 1) {
                                index_exist = true;                                                                                            //verifico l'esistenza dell'indirizzo impostato
                            }
                        }
                        // All three conditions must hold before the write. A null element or an
                        // empty or too short collection is reported here, and a null field throws
                        // on the indexing and is reported by the catch.
                        if (len != 1 && !index_exist && nested_value[array_index] != null) {                                                  //Nel caso in cui non ho preso una proprietà ed esiste ancora il sottocampo oppure non esiste l'indirizzo impostato
                            bool conv_base = false;
                            // When the element's type is an enum, the text must equal one of its
                            // value names; otherwise the write is skipped without any report
                            // entry.
                            Type elem_type = nested_value[array_index].GetType();
                            if (elem_type.IsEnum) {
                                Array enumvalues = Enum.GetValues(elem_type);
                                for (int i = 0; i < enumvalues.Length; i++) {
                                    if (enumvalues.GetValue(i).ToString() == value) {
                                        conv_base = true;
                                        break;
                                    }
                                }
                            }
                            else {
                                conv_base = true;
                            }
                            if (conv_base) {
                                //converto value dato il cast Nullable
                                Type nested_type = nested_value[array_index].GetType();
                                // The conversion targets the runtime type of the element now
                                // stored, so the existing element decides how the text is parsed.
                                Type conv_type = Nullable.GetUnderlyingType(nested_type) ?? nested_type;
                                dynamic val1 = conv_type.IsEnum ? Enum.Parse(conv_type, value) : Convert.ChangeType(value, conv_type);
                                nested_value[array_index] = val1;
                                // The collection is written back to its owner after the element is
                                // replaced.
                                fieldattr.SetValue(NestedDev, nested_value);                                                                   //inserisco il valore dell'attributo
                            }
                        }
                        else {
                            if (!modifiche.Contains(stemp))
                                modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";   //ATTENZIONE: proprietà non inizializzata o indirizzo non compatibile con DEVICE
                        }
                    }
                }
                else {//caso di attributo nested finale      //caso di nested classes del device o del device SBC in generale
                    // The last segment is matched case-insensitively among public instance fields.
                    // An unknown name leaves fieldSelectNet null, and the FieldType access throws
                    // into the catch.
                    FieldInfo fieldSelectNet = NestedDev.GetType().GetField(stemp, System.Reflection.BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    bool conv_base = false;
                    // For an enum field the text must equal one of its names, e.g. "Off" for a
                    // member Off. A value that matches none is dropped without being reported.
                    if (fieldSelectNet.FieldType.IsEnum) {                                                                                                      //Caso numeri immessi staticamente come nuovi valori, da verificare la loro presenza nella lista
                        Array enumvalues = Enum.GetValues(fieldSelectNet.FieldType);
                        for (int i = 0; i < enumvalues.Length; i++) {
                            if (enumvalues.GetValue(i).ToString() == value) {
                                conv_base = true;                                                                                                              //Verificato l'esistenza
                                break;
                            }
                        }
                    }
                    else {
                        conv_base = true;                                                                                                                           //Caso in cui non sia enumerator e inserita
                    }
                    if (conv_base) {
                        // setattribute takes a dictionary of fields keyed by index, so the single
                        // resolved field is placed under key 0 and that key is passed together
                        // with the owner object.
                        Dictionary<int, FieldInfo> myindices = new Dictionary<int, FieldInfo>();
                        myindices.Add(0, fieldSelectNet);
                        setattribute(value, 0, NestedDev, ref myindices, ref modifiche);
                    }
                }
            
                #endregion setattribute
            }
            catch (OutOfMemoryException) { Logger.CheckOutOfMemory(); }
            catch {
                // Any other failure (bad index text, unknown field, out-of-range access, failed
                // conversion) records the current path suffix in the report once.
                if (!modifiche.Contains(stemp)) {
                    modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                }
            }
            

        }
    }
}
