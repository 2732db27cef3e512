/*
 * Provides static helpers for one partial utility class in four groups. The first group loads text
 * values into an object's fields and properties by reflection. The second compares two object
 * graphs and returns a readable list of their differences. The third applies a position-keyed XOR
 * transform to byte buffers and round-trips the result through hex strings and files. The fourth
 * reports OS and version information. addMemb and addProp fill integer-keyed member maps that
 * setattribute and setproperty later read with the same keys. The comparers start from
 * serializeComparer's JSON equality, walk fields only when the JSON differs, and call one another
 * recursively.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Drawing;
using System.Dynamic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Text;
using Newtonsoft.Json;

namespace Configuratore
{
   public static partial class CUtility
    {
        /// <summary>
        /// Registers the public instance field named stemp, matched case-insensitively on dd's
        /// runtime type, under key jj so that setattribute can later assign to it by the same key.
        /// Returns false and leaves the map untouched when no such field exists.
        /// </summary>
        public static bool addMemb(string stemp, int jj, object dd, ref Dictionary<int, FieldInfo> memb)
        {
            // The lookup runs twice, once to test and once to store; both calls use the same
            // flags, so they return the same FieldInfo.
            if (dd.GetType().GetField(stemp, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null)
            {

                // Dictionary.Add throws ArgumentException if jj is already in the map, so each key
                // can be registered only once per map.
                memb.Add(jj, dd.GetType().GetField(stemp, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase));
                return true;
            }
            return false;
        }
        /// <summary>
        /// Property counterpart of addMemb, feeding setproperty. It registers only properties with
        /// a setter, so setproperty never meets a read-only member.
        /// </summary>
        public static bool addProp(string stemp, int jj, object dd, ref Dictionary<int, PropertyInfo> memb)
        {
            // A property that exists but has no setter fails the CanWrite test, so nothing is
            // added and false is returned.
            if (dd.GetType().GetProperty(stemp, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase) != null &&
                dd.GetType().GetProperty(stemp, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase).CanWrite)
            {

                memb.Add(jj, dd.GetType().GetProperty(stemp, BindingFlags.Public | BindingFlags.Instance | BindingFlags.IgnoreCase));
                return true;
            }
            return false;
        }

        /// <summary>
        /// Converts the text stemp to the type of the field registered under jj and stores it on
        /// Dev. Conversion problems are appended to modifiche instead of being thrown. If jj was
        /// never registered through addMemb, the call does nothing.
        /// </summary>
        public static void setattribute(string stemp, int jj, object Dev, ref Dictionary<int, FieldInfo> memb, ref string modifiche)
        {
            DateTime dtd;
            // An unknown key is skipped silently, and modifiche gets no entry for it.
            if (memb.ContainsKey(jj))
            {
                FieldInfo var;
                memb.TryGetValue(jj, out var);
                // Single quotes are dropped, and angle brackets become the letters lt and gt
                // before any conversion. For example, a<b becomes altb, and the text O'Brien
                // becomes OBrien.
                stemp = stemp.Replace("'", "");
                stemp = stemp.Replace("<", "lt");
                stemp = stemp.Replace(">", "gt");
                // The field type is chosen by its exact full name, so a Nullable<int> field, whose
                // full name is not System.Int32, matches none of these names. If it is not an enum
                // either, it ends in the final else that reports it.
                if (var.FieldType.FullName == "System.String")
                    var.SetValue(Dev, stemp);
                else if (var.FieldType.FullName == "System.Double")
                    var.SetValue(Dev, SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.Single")
                    var.SetValue(Dev, (float)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.Boolean")
                {
                    // True if the text contains the digit 1 anywhere, or contains TRUE or VERO in
                    // any case, or is exactly V, T, Y or S after upper-casing. For example, 10 and
                    // vero give true, while yes, 0 and an empty string give false.
                    if (stemp.Contains("1") || stemp.ToUpper().Contains("TRUE") || stemp.ToUpper().Contains("VERO") ||
                        stemp.ToUpper() == "V" || stemp.ToUpper() == "T" || stemp.ToUpper() == "Y" || stemp.ToUpper() == "S")
                        var.SetValue(Dev, true);
                    else
                        var.SetValue(Dev, false);
                }
                else if (var.FieldType.FullName == "System.Int32")
                    var.SetValue(Dev, (int)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.Byte")
                    var.SetValue(Dev, (byte)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.Int64")
                    var.SetValue(Dev, (Int64)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.Int16")
                    var.SetValue(Dev, (Int16)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.UInt16")
                    var.SetValue(Dev, (UInt16)SimulateVal.Val(stemp));
                else if (var.FieldType.FullName == "System.DateTime")
                {
                    // When parsing fails, the field keeps its previous value and nothing is added
                    // to modifiche.
                    if (DateTime.TryParse(stemp, out dtd))
                        var.SetValue(Dev, dtd);
                }
                else if (var.FieldType.IsEnum)
                {
                    // Enum text is matched against the names of the defined values with
                    // case-sensitive equality. Numeric text such as 2 or a differently cased name
                    // finds no match.
                    bool enumFind = false;
                    Array enumvals = Enum.GetValues(var.FieldType);
                    int enumIndex = 0;
                    for (int t = 0; t < enumvals.Length; t++)
                    {
                        if (enumvals.GetValue(t).ToString() == stemp)
                        {
                            enumIndex = t;
                            enumFind = true;
                            break;
                        }
                    }
                    if (enumFind)
                        var.SetValue(Dev, enumvals.GetValue(enumIndex));
                    else
                    {
                        // The message is appended only if the same member/value/message text is
                        // not already present, so repeated bad values for one member are reported
                        // once.
                        if (!modifiche.Contains(var.Name + ": " + stemp + " " + Properties.Resources.Non_inizializzato))
                        {
                            modifiche += (var.Name + ": " + stemp + " " + Properties.Resources.Non_inizializzato + "\r\n");
                        }
                    }
                }

                else
                {
                    // Other field types are reported by type name with no duplicate check, so each
                    // call adds another line.
                    modifiche += (var.FieldType.ToString() + " " + Properties.Resources.Non_inizializzato + "\r\n");
                }
            }
        }

        /// <summary>
        /// Same conversion and reporting rules as setattribute, applied to a writable property
        /// registered under jj by addProp.
        /// </summary>
        public static void setproperty(string stemp, int jj, object Dev, ref Dictionary<int, PropertyInfo> prop, ref string modifiche)
        {
            DateTime dtd;
            // A key that addProp never registered leaves Dev and modifiche unchanged.
            if (prop.ContainsKey(jj))
            {
                PropertyInfo var;
                prop.TryGetValue(jj, out var);
                // Uses the same character replacements as setattribute, so fields and properties
                // receive identical text.
                stemp = stemp.Replace("'", "");
                stemp = stemp.Replace("<", "lt");
                stemp = stemp.Replace(">", "gt");
                if (var.PropertyType.FullName == "System.String")
                    var.SetValue(Dev, stemp);
                else if (var.PropertyType.FullName == "System.Double")
                    var.SetValue(Dev, SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.Single")
                    var.SetValue(Dev, (float)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.Boolean")
                {
                    // Uses the same truthy rules as the field version: a contained 1, TRUE or
                    // VERO, or exactly V, T, Y or S.
                    if (stemp.Contains("1") || stemp.ToUpper().Contains("TRUE") || stemp.ToUpper().Contains("VERO") ||
                       stemp.ToUpper() == "V" || stemp.ToUpper() == "T" || stemp.ToUpper() == "Y" || stemp.ToUpper() == "S")
                        var.SetValue(Dev, true);
                    else
                        var.SetValue(Dev, false);
                }
                else if (var.PropertyType.FullName == "System.Int32")
                    var.SetValue(Dev, (int)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.Byte")
                    var.SetValue(Dev, (byte)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.Int64")
                    var.SetValue(Dev, (Int64)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.Int16")
                    var.SetValue(Dev, (Int16)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.UInt16")
                    var.SetValue(Dev, (UInt16)SimulateVal.Val(stemp));
                else if (var.PropertyType.FullName == "System.DateTime")
                {
                    // An unparsable date leaves the property value as it was.
                    if (DateTime.TryParse(stemp, out dtd))
                        var.SetValue(Dev, dtd);
                }
                else if (var.PropertyType.IsEnum)
                {
                    bool enumFind = false;
                    // Property enums are also matched by exact, case-sensitive name.
                    Array enumvals = Enum.GetValues(var.PropertyType);
                    int enumIndex = 0;
                    for (int t = 0; t < enumvals.Length; t++)
                    {
                        if (enumvals.GetValue(t).ToString() == stemp)
                        {
                            enumIndex = t;
                            enumFind = true;
                            break;
                        }
                    }
                    if (enumFind)
                        var.SetValue(Dev, enumvals.GetValue(enumIndex));
                    else
                    {
                        // Records each distinct unmatched property/value once in modifiche.
                        if (!modifiche.Contains(var.Name + ": " + stemp + " " + Properties.Resources.Non_inizializzato))
                        {
                            modifiche += (var.Name + ": " + stemp + " " + Properties.Resources.Non_inizializzato + "\r\n");
                        }
                    }
                }

                else
                {
                    // Repeated calls for an unsupported property type add one line each.
                    modifiche += (var.PropertyType.ToString() + " " + Properties.Resources.Non_inizializzato + "\r\n");
                }
            }
        }

        /// <summary>
        /// Serializes obj to indented JSON. It returns an empty string instead of throwing, so
        /// callers must treat an empty result as a failure.
        /// </summary>
        public static String serializejson(object obj)
        {
            String sRet = String.Empty;
            try
            {
                sRet = JsonConvert.SerializeObject(obj, Formatting.Indented);
            }
            catch (OutOfMemoryException)
            {
                // Out-of-memory goes to the logger's dedicated check, while every other serializer
                // exception is swallowed and leaves sRet empty.
                Logger.CheckOutOfMemory();
            }
            catch
            {

            }
            return (sRet);
        }

        /// <summary>
        /// Reports whether two objects produce the same indented JSON. If either cannot be
        /// serialized, it falls back to reference identity, so two distinct unserializable objects
        /// compare as different.
        /// </summary>
        public static bool serializeComparerJSon(object self, object to)
        {
            string myJSonCompare = serializejson(self);
            string myJSonCompare1 = serializejson(to);
            // An empty string here means serializejson failed, so text comparison is meaningless
            // and only the same instance counts as equal.
            if (myJSonCompare.Length == 0 || myJSonCompare1.Length == 0)
                return (ReferenceEquals(self, to));
            // The second half serializes both objects again. It is reached only when the first
            // comparison failed and changes the result only if serialization output differs
            // between calls.
            if (myJSonCompare.Equals(myJSonCompare1) || serializejson(self).Equals(serializejson(to)))
                return (true);
            return (false);
        }

        /// <summary>
        /// Null-aware equality based on compact JSON. Two nulls are equal, and exactly one null is
        /// unequal. Serializer exceptions are not caught here, so they propagate to the caller.
        /// </summary>
        public static bool serializeComparer(object self, object to)
        {
            if (self == null && to == null)
            {
                return true;
            }
            else if (self == null || to == null)
                return false;
            // Compact formatting is used here, unlike serializejson, but both strings use the same
            // settings, so only the content decides the result.
            string myJSonCompare = JsonConvert.SerializeObject(self);
            string myJSonCompare1 = JsonConvert.SerializeObject(to);
            // A string is an IEnumerable<char>, so SequenceEqual compares the two JSON texts
            // character by character, which gives the same result as an ordinal string comparison.
            if (myJSonCompare.SequenceEqual(myJSonCompare1))
                return (true);
            return (false);
        }

        /// <summary>
        /// Compares two lists position by position and returns text describing each difference; an
        /// empty string means no difference was found. Items of System types are compared by
        /// ToString. Other items are compared by JSON and, when they differ, detailed through
        /// PublicInstancePropertiesEqualStruct.
        /// </summary>
        public static string PublicInstancePropertiesEqualList(IList selfV, IList toV, params string[] ignore)
        {
            string oldText = Properties.Resources._vecchia;
            string newText = Properties.Resources._corrente;
            string stemp = string.Empty;
            string sret = string.Empty;
            try
            {
                if (selfV != null && toV != null)
                {
                    // A size mismatch is reported first, but the position-by-position walk still
                    // runs. For example, self [1,2,3] against to [1,5] gives the Count line, a
                    // block for [1] showing 2 against 5, and a not-found line for [2].
                    if (selfV.Count != toV.Count)
                        stemp += ".Count" + oldText + selfV.Count.ToString() + newText + toV.Count.ToString() + "\r\n";
                    // First pass: every non-null item in selfV is checked against the item at the
                    // same index in toV.
                    for (int i = 0; i < selfV.Count; i++)
                    {
                        if (selfV[i] != null)
                        {
                            if (i < toV.Count && toV[i] != null)
                            {
                                sret = string.Empty;
                                // Items whose runtime type is in the System namespace, such as
                                // numbers and strings, are compared by their text form. Two values
                                // of different types with the same text therefore count as equal.
                                if (selfV[i].GetType().FullName.IndexOf("System.") == 0)
                                {
                                    if (selfV[i].ToString() != toV[i].ToString())
                                        sret = oldText + selfV[i].ToString() + newText + toV[i].ToString() + "\r\n";
                                }
                                else if (!serializeComparer(selfV[i], toV[i]))
                                {
                                    // When the JSON differs, the struct walker explains how. The
                                    // placeholder ??? stands in when it produces no text, so a
                                    // known difference is never dropped.
                                    sret = PublicInstancePropertiesEqualStruct(selfV[i], toV[i]);
                                    if (sret == string.Empty)
                                        sret += "???";
                                }
                                if (!string.IsNullOrEmpty(sret))
                                    stemp += "[" + i.ToString() + "]\r\n{\r\n" + sret + "\r\n}\r\n";
                            }
                            else
                            {
                                // The index exists only in selfV, or toV holds null there. It is
                                // reported as missing from the current side.
                                stemp += "[" + i.ToString() + "]" + Properties.Resources._non_trovata_in + newText + "\r\n";

                            }
                        }
                    }
                    // Second pass: finds items present in toV whose index is beyond selfV or null
                    // in selfV. The first pass cannot see these, because it only starts from
                    // non-null selfV items.
                    for (int i = 0; i < toV.Count; i++)
                    {
                        if (toV[i] != null)
                        {
                            // Two null items at the same index produce no output in either pass.
                            if (i >= selfV.Count || selfV[i] == null)
                            {
                                stemp += "[" + i.ToString() + "]" + Properties.Resources._non_trovata_in + oldText + "\r\n";

                            }
                        }

                    }
                }
                else if (selfV != null)
                    stemp = newText + "non trovato\r\n";
                else if (toV != null)
                    stemp = oldText + "non trovato\r\n";
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            {
                // Any other exception ends the comparison, and its stack trace is appended to the
                // text gathered so far, so the result is never empty after a failure.
                stemp += "/*******  Errore " + ex.StackTrace + "   *******/";
            }
            return (stemp);
        }

        /// <summary>
        /// Explains field by field why two objects differ, recursing into nested structs, classes,
        /// lists and arrays. It returns an empty string when both are null or serialize to the same
        /// JSON. Once the JSON differs, the result is never empty.
        /// </summary>
        public static string PublicInstancePropertiesEqualStruct(object self, object to)
        {
            string sRet = string.Empty;
            string oldText = Properties.Resources._vecchia;
            string newText = Properties.Resources._corrente;
            try
            {
                if (self != null && to != null)
                {
                    // Fields are taken from self's runtime type and also read from to. If to is
                    // not of a compatible type, GetValue throws and the catch below appends a
                    // stack trace.
                    Type type = self.GetType();
                    // Identical JSON short-circuits the walk, so equal objects cost only two
                    // serializations.
                    if (!serializeComparer(self, to))
                    {
                        // Becomes true when a string array differs in JSON but the list comparison
                        // finds nothing to show. It suppresses the ??? placeholder from then on
                        // for the remaining fields.
                        bool forse_e_Cosi = false;
                        // Non-public fields are included, so private state and compiler-generated
                        // backing fields of auto-properties are compared as well.
                        foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                        {
                            object selfValue = field.GetValue(self);
                            object toValue = field.GetValue(to);
                            if (!serializeComparer(selfValue, toValue))
                            {
                                // Dispatches on the field type's base type: ValueType for structs
                                // and primitives, Enum for enums, Object for direct classes, and
                                // Array for arrays. For a field whose type has no base type, such
                                // as an interface, BaseType is null and the resulting exception
                                // lands in the catch below.
                                switch (field.FieldType.BaseType.FullName)
                                {
                                    case "System.ValueType":
                                        // Built-in value types are compared with Equals and
                                        // printed. Any struct outside the System namespace is
                                        // walked recursively, and its output is wrapped in braces
                                        // under the field name.
                                        if (field.FieldType.FullName.IndexOf("System.") == 0)
                                        {
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                                sRet += field.Name + oldText + selfValue.ToString() + newText + toValue.ToString() + "\r\n";
                                        }
                                        else
                                        {
                                            string str = String.Empty;
                                            str = PublicInstancePropertiesEqualStruct(selfValue, toValue);
                                            if (!String.IsNullOrEmpty(str))
                                                sRet += field.Name + "\r\n{\r\n" + str + "\r\n}\r\n";

                                        }
                                        break;
                                    // Enum fields are printed by name when their boxed values
                                    // differ.
                                    case "System.Enum":
                                        if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                            sRet += field.Name + oldText + selfValue.ToString() + newText + toValue.ToString() + "\r\n";
                                        break;
                                    // A string field prints NULL for a missing side. A generic
                                    // List field is diffed element by element, and any other class
                                    // is walked recursively.
                                    case "System.Object":
                                        if (field.FieldType.FullName == "System.String")
                                        {
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                                sRet += field.Name + oldText + (selfValue == null ? "NULL" : selfValue.ToString()) + newText + (toValue == null ? "NULL" : toValue.ToString()) + "\r\n";
                                        }
                                        else if (field.FieldType.FullName.Contains("System.Collections.Generic.List"))
                                        {
                                            // Equals on two List instances is reference equality,
                                            // so this test only skips the list diff when both
                                            // fields point to the same list or both are null.
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                            {
                                                string strl = String.Empty;
                                                strl = PublicInstancePropertiesEqualList((IList)selfValue, (IList)toValue);
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                            }
                                        }
                                        else
                                        {
                                            string str = String.Empty;
                                            str = PublicInstancePropertiesEqualStruct(selfValue, toValue);
                                            if (!String.IsNullOrEmpty(str))
                                                sRet += field.Name + "\r\n{\r\n" + str + "\r\n}\r\n";

                                        }
                                        break;
                                    // Array fields are diffed through the list comparer, because
                                    // every array implements IList.
                                    case "System.Array":
                                        if (selfValue != toValue)
                                            if (selfValue == null || !selfValue.Equals(toValue))
                                            {
                                                string strl = String.Empty;
                                                strl = PublicInstancePropertiesEqualList((IList)selfValue, (IList)toValue);
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                                else if (field.FieldType.FullName.Contains("System.String[]"))
                                                    forse_e_Cosi = true;
                                            }
                                        break;
                                    // Image fields are never described. Like unlisted base types,
                                    // they can only contribute the ??? placeholder.
                                    case "System.Drawing.Image":
                                        break;
                                    default:
                                        break;
                                }

                                // The placeholder is added right after the first differing field
                                // that yields no text, unless a string-array difference was
                                // already seen.
                                if (sRet == string.Empty && !forse_e_Cosi)
                                    sRet += "???";
                            }
                        }
                        // Guarantees a non-empty result whenever the JSON differs, even if no
                        // field could be singled out.
                        if (sRet == string.Empty)
                            sRet += "???";
                    }
                }
                else if (self != null)
                    sRet = newText + "non trovato\r\n";
                else if (to != null)
                    sRet = oldText + "non trovato\r\n";
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            {
                // A failure inside the walk keeps any text gathered so far and appends the stack
                // trace.
                sRet += "/*******  Errore " + ex.StackTrace + "   *******/";
            }
            return (sRet);
        }



        /// <summary>
        /// Top-level comparer that walks the fields of the declared type T, skipping field names
        /// listed in ignore. It returns a report headed by T's name, or an empty string when no
        /// field differs. Only fields declared on T or its base classes are visited, even if the
        /// runtime objects are of a derived type.
        /// </summary>
        public static string PublicInstancePropertiesEqual<T>(T self, T to, params string[] ignore) where T : class
        {
            string sRet = string.Empty;
            string oldText = " vecchia ";
            string newText = " corrente ";
            string forse_e_Cosi = "";

            try
            {
                if (self != null && to != null)
                {
                    // typeof(T) is used instead of self.GetType(), so passing a derived object as
                    // its base type compares only the base fields.
                    Type type = typeof(T);
                    // Ignore entries are matched against exact field names, which for
                    // auto-properties are the compiler's backing-field names, not the property
                    // names.
                    List<string> ignoreList = new List<string>(ignore);
                    foreach (FieldInfo field in type.GetFields(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public))
                    {
                        if (!ignoreList.Contains(field.Name))
                        {
                            object selfValue = field.GetValue(self);
                            object toValue = field.GetValue(to);
                            if (!serializeComparer(selfValue, toValue))
                            {
                                // The ?? fallback treats a type with no base type, such as an
                                // interface field, as System.Object, so it is walked recursively
                                // instead of throwing.
                                switch ((field.FieldType.BaseType ?? typeof(object)).FullName)
                                {
                                    case "System.ValueType":
                                        if (field.FieldType.FullName.IndexOf("System.") == 0)
                                        {
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                                sRet += field.Name + oldText + selfValue.ToString() + newText + toValue.ToString() + "\r\n";
                                        }
                                        else
                                        {
                                            string str = String.Empty;
                                            str = PublicInstancePropertiesEqualStruct(selfValue, toValue);
                                            if (!String.IsNullOrEmpty(str))
                                                sRet += field.Name + "\r\n{\r\n" + str + "\r\n}\r\n";

                                        }
                                        break;
                                    case "System.Enum":
                                        if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                            sRet += field.Name + oldText + selfValue.ToString() + newText + toValue.ToString() + "\r\n";
                                        break;
                                    case "System.Object":
                                        if (field.FieldType.FullName == "System.String")
                                        {
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                                sRet += field.Name + oldText + (selfValue == null ? "NULL" : selfValue.ToString()) + newText + (toValue == null ? "NULL" : toValue.ToString()) + "\r\n";
                                        }
                                        else if (field.FieldType.FullName.Contains("System.Collections.Generic.List"))
                                        {
                                            if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                            {
                                                string strl = String.Empty;
                                                strl = PublicInstancePropertiesEqualList((IList)selfValue, (IList)toValue);
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                            }
                                        }
                                        else
                                        {
                                            string str = String.Empty;
                                            str = PublicInstancePropertiesEqualStruct(selfValue, toValue);
                                            if (!String.IsNullOrEmpty(str))
                                                sRet += field.Name + "\r\n{\r\n" + str + "\r\n}\r\n";

                                        }
                                        break;
                                    case "System.Collections.Generic.List":
                                        break;
                                    case "System.Array":
                                        if (selfValue != toValue && (selfValue == null || !selfValue.Equals(toValue)))
                                        {
                                            string strl = String.Empty;
                                            strl = PublicInstancePropertiesEqualList((IList)selfValue, (IList)toValue);
                                            if (!String.IsNullOrEmpty(strl))
                                                sRet += field.Name + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                        }
                                        break;
                                    case "System.Drawing.Image":
                                        break;
                                    default:
                                        // Handles classes that inherit from a generic List, whose
                                        // base type name starts with
                                        // System.Collections.Generic.List and so matches no case
                                        // above.
                                        if (field.FieldType.BaseType.FullName.Contains("System.Collections.Generic.List"))
                                        {
                                            string strl = String.Empty;
                                            // CListVar entries are paired by content or by tag
                                            // instead of by position, so reordered variables are
                                            // not reported as changes.
                                            if (field.FieldType.FullName == "Configuratore.CListVar" && selfValue != null && toValue != null)
                                            {
                                                CListVar selflist = (CListVar)selfValue;
                                                CListVar tolist = (CListVar)toValue;
                                                strl = String.Empty;
                                                // The count difference is reported but does not stop
                                                // the pairing, which explains which entries account
                                                // for it.
                                                if (selflist.Count != tolist.Count)
                                                {
                                                    sRet += field.Name + ".Lenght" + oldText + selflist.Count.ToString() + newText + tolist.Count.ToString() + "\r\n";
                                                }
                                                strl = String.Empty;
                                                // First pass over the old list: each entry is looked
                                                // up in the new list by retExistVar, then by its
                                                // sTag name. Matched pairs are diffed, and unmatched
                                                // entries are reported as missing from the current
                                                // list.
                                                foreach (CManager.Variabile listVar in selflist)
                                                {
                                                    string sRetl = String.Empty;
                                                    // The result of retExistVar is cast to
                                                    // CManager.Variabile, so the lookup must return that
                                                    // type or null.
                                                    CManager.Variabile existInto = (CManager.Variabile)tolist.retExistVar(listVar);
                                                    if (existInto != null)
                                                    {
                                                        sRetl = PublicInstancePropertiesEqualStruct(listVar, existInto);
                                                        if (!String.IsNullOrEmpty(sRetl))
                                                            strl += listVar.sTag + "\r\n{\r\n" + sRetl + "\r\n}\r\n";
                                                    }
                                                    else
                                                    {
                                                        // Fallback match by tag lets an entry whose content
                                                        // changed still be paired with its counterpart and
                                                        // diffed.
                                                        existInto = (CManager.Variabile)tolist.retExistVarName(listVar.sTag);
                                                        if (existInto != null)
                                                        {
                                                            sRetl = PublicInstancePropertiesEqualStruct(listVar, existInto);
                                                            if (!String.IsNullOrEmpty(sRetl))
                                                                strl += listVar.sTag + "\r\n{\r\n" + sRetl + "\r\n}\r\n";
                                                        }
                                                        else
                                                            strl += listVar.sTag + " non trovata in" + newText + "\r\n";

                                                    }
                                                }
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + oldText + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                                strl = String.Empty;
                                                // Second pass over the new list adds only the lines
                                                // for entries that have no match in the old list.
                                                foreach (CManager.Variabile listVar in tolist)
                                                {
                                                    string sRetl = String.Empty;
                                                    CManager.Variabile existInto = (CManager.Variabile)selflist.retExistVar(listVar);
                                                    if (existInto != null)
                                                    {
                                                        sRetl = PublicInstancePropertiesEqualStruct(listVar, existInto);
                                                    }
                                                    else
                                                    {
                                                        existInto = (CManager.Variabile)selflist.retExistVarName(listVar.sTag);
                                                        if (existInto != null)
                                                        {
                                                            sRetl = PublicInstancePropertiesEqualStruct(listVar, existInto);
                                                        }
                                                        else
                                                            strl += listVar.sTag + " non trovata in" + oldText + "\r\n";

                                                    }
                                                }
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + newText + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                            }
                                            else
                                            {
                                                // Other List-derived types are compared by position
                                                // through the list comparer. If that yields nothing
                                                // but the instances differ, their ToString texts are
                                                // printed.
                                                strl = PublicInstancePropertiesEqualList((IList)selfValue, (IList)toValue);
                                                if (!String.IsNullOrEmpty(strl))
                                                    sRet += field.Name + "\r\n{\r\n" + strl + "\r\n}\r\n";
                                                else
                                                {
                                                    if (selfValue != toValue)
                                                        if (selfValue == null || !selfValue.Equals(toValue))
                                                            sRet += field.Name + oldText + selfValue.ToString() + newText + toValue.ToString() + "\r\n";
                                                }
                                            }
                                        }
                                        else
                                            forse_e_Cosi += field.Name + field.FieldType.FullName + field.FieldType.BaseType.FullName;
                                        break;
                                }

                                if (sRet == string.Empty)
                                    sRet += "???";
                            }
                        }
                    }
                }
                else if (self != null)
                    sRet = newText + "non trovato\r\n";
                else if (to != null)
                    sRet = oldText + "non trovato\r\n";
                // The type name heads any non-empty report, including the single line produced
                // when only one side is null.
                if (sRet != string.Empty)
                    sRet = typeof(T).Name + "\r\n" + sRet;
                if (!string.IsNullOrEmpty(forse_e_Cosi))
                    forse_e_Cosi += "dbg";
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch (Exception ex)
            {
                sRet += "/*******  Errore " + ex.StackTrace + "   *******/";
            }
            return (sRet);
        }

        /// <summary>
        /// The transform below is an XOR whose key byte depends only on the position and the buffer
        /// length, and XOR does not change the length. Applying it a second time restores the
        /// original bytes, so decoding simply runs the same code.
        /// </summary>
        public static void decriptByte(ref byte[] buffer)
        {
            encriptByte(ref buffer);
        }
        /// <summary>
        /// The returned array is the same instance as the argument, transformed in place. For a
        /// null argument, the method returns a new empty array.
        /// </summary>
        public static byte[] decriptByte(byte[] buffer)
        {
            byte[] ret = buffer;
            decriptByte(ref ret);
            return (ret);
        }

        /// <summary>
        /// Transforms the caller's array in place and returns that same reference, so the input is
        /// changed too.
        /// </summary>
        public static byte[] encriptByte(byte[] buffer)
        {
            byte[] ret = buffer;
            encriptByte(ref ret);
            return (ret);
        }

        /// <summary>
        /// Transforms the buffer in place; a null buffer is replaced by an empty array through the
        /// ref parameter. No exception is thrown for null or empty input.
        /// </summary>
        public static void encriptByte(ref byte[] buffer)
        {
            int j;
            if (buffer != null)
            {
                for (int i = 0; i < buffer.Length; i++)
                {
                    // Integer arithmetic picks the key slot. For a 100-byte buffer, 100/19 is 5.
                    // At i=5, (5+5)/31 is 0, so j=5 and case 5 is used. At i=40, (40+5)/31 is 1,
                    // so j is 1*3*40+40=160, and 160 % 23 = 22.
                    j = (i + buffer.Length / 19) / 31 * 3 * i + i;
                    // With the default unchecked arithmetic, j can overflow for large indices and
                    // turn negative. A negative remainder matches no case, so that byte is left
                    // unchanged. This happens identically in both directions, so round trips still
                    // hold.
                    switch (j % 23)
                    {
                        case 0:
                            buffer[i] = (byte)(buffer[i] ^ 109);
                            break;
                        case 1:
                            buffer[i] = (byte)(buffer[i] ^ 52);
                            break;
                        case 2:
                            buffer[i] = (byte)(buffer[i] ^ 116);
                            break;
                        case 3:
                            buffer[i] = (byte)(buffer[i] ^ 84);
                            break;
                        case 4:
                            buffer[i] = (byte)(buffer[i] ^ 105);
                            break;
                        case 5:
                            buffer[i] = (byte)(buffer[i] ^ 52);
                            break;
                        case 6:
                            buffer[i] = (byte)(buffer[i] ^ 95);
                            break;
                        case 7:
                            buffer[i] = (byte)(buffer[i] ^ 102);
                            break;
                        case 8:
                            buffer[i] = (byte)(buffer[i] ^ 82);
                            break;
                        case 9:
                            buffer[i] = (byte)(buffer[i] ^ 48);
                            break;
                        case 10:
                            buffer[i] = (byte)(buffer[i] ^ 99);
                            break;
                        case 11:
                            buffer[i] = (byte)(buffer[i] ^ 49);
                            break;
                        case 12:
                            buffer[i] = (byte)(buffer[i] ^ 48);
                            break;
                        case 13:
                            buffer[i] = (byte)(buffer[i] ^ 32);
                            break;
                        case 14:
                            buffer[i] = (byte)(buffer[i] ^ 100);
                            break;
                        case 15:
                            buffer[i] = (byte)(buffer[i] ^ 49);
                            break;
                        case 16:
                            buffer[i] = (byte)(buffer[i] ^ 45);
                            break;
                        case 17:
                            buffer[i] = (byte)(buffer[i] ^ 109);
                            break;
                        case 18:
                            buffer[i] = (byte)(buffer[i] ^ 51);
                            break;
                        case 19:
                            buffer[i] = (byte)(buffer[i] ^ 82);
                            break;
                        case 20:
                            buffer[i] = (byte)(buffer[i] ^ 100);
                            break;
                        case 21:
                            buffer[i] = (byte)(buffer[i] ^ 65);
                            break;
                        case 22:
                            buffer[i] = (byte)(buffer[i] ^ 33);
                            break;
                    }
                }
            }
            else
                buffer = new byte[0];
        }

        /// <summary>
        /// Writes two lowercase hex digits per byte; for example, 0x0A and 0xFF give 0aff. A null
        /// array throws.
        /// </summary>
        public static string ByteArrayToStringHex(byte[] ba)
        {
            StringBuilder hex = new StringBuilder(ba.Length * 2);
            foreach (byte b in ba)
                hex.AppendFormat("{0:x2}", b);
            return hex.ToString();
        }
        /// <summary>
        /// Encodes the text as ASCII, applies the XOR transform and returns hex. On any failure it
        /// logs the error and returns null instead of throwing.
        /// </summary>
        public static string FileContentToHexString(string fileContent)
        {
            try
            {
                // Encoding.ASCII replaces characters outside 0-127 with ?, so non-ASCII text does
                // not survive the round trip.
                byte[] payload1 = Encoding.ASCII.GetBytes(fileContent);
                encriptByte(ref payload1);
                return ByteArrayToStringHex(payload1);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory(); return null;
            }
            catch (Exception exc)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                return null;
            }

        }
        /// <summary>
        /// Reverses FileContentToHexString: hex to bytes, undo the transform, then ASCII to text.
        /// Odd-length or non-hex input ends in the catch and returns null.
        /// </summary>
        public static string FileContentFromHexString(string hexString)
        {
            try
            {
                byte[] payload1 = StringHexToByteArray(hexString);
                decriptByte(ref payload1);
                // Bytes above 127 after decoding become ? in the resulting string.
                return Encoding.ASCII.GetString(payload1);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory(); return null;
            }
            catch (Exception exc)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                return null;
            }

        }

        /// <summary>
        /// Reads a whole file, transforms it and returns hex, or returns null after logging if the
        /// file cannot be opened or read.
        /// </summary>
        public static string FileToHexString(string fileName)
        {
            try
            {
                // FileMode.Open requires the file to exist; otherwise the constructor throws and
                // the method logs and returns null.
                FileStream fileStream = new FileStream(fileName, FileMode.Open);
                byte[] buffer = new byte[fileStream.Length];
                fileStream.Read(buffer, 0, (int)fileStream.Length);
                fileStream.Close();
                encriptByte(ref buffer);
                return ByteArrayToStringHex(buffer);
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory(); return null;
            }
            catch (Exception exc)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                return null;
            }
        }


        /// <summary>
        /// Decodes hex produced by FileToHexString and writes the restored bytes to fileName. It
        /// returns true on success and false after logging any error.
        /// </summary>
        public static bool FileFromHexString(string hexString, string fileName)
        {
            try
            {
                byte[] buffer = StringHexToByteArray(hexString);
                decriptByte(ref buffer);
                // FileMode.Create overwrites an existing file, and decoding has already finished
                // before the file is touched.
                FileStream fileStream = new FileStream(fileName, FileMode.Create);
                fileStream.Write(buffer, 0, buffer.Length);
                fileStream.Close();
                return true;
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory(); return false;
            }
            catch (Exception exc)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), exc);
                return false;
            }
        }
        /// <summary>
        /// Parses pairs of hex digits in either case; for example, 0aff gives 10 and 255.
        /// Odd-length input throws from Substring on the last character, and a non-hex pair throws
        /// FormatException. Neither exception is caught here.
        /// </summary>
        public static byte[] StringHexToByteArray(string hex)
        {
            int NumberChars = hex.Length;
            // An odd length rounds down here, so the array has no slot for a trailing single digit
            // even if parsing could reach it.
            byte[] bytes = new byte[NumberChars / 2];
            for (int i = 0; i < NumberChars; i += 2)
                bytes[i / 2] = Convert.ToByte(hex.Substring(i, 2), 16);
            return bytes;
        }
        /// <summary>
        /// Lenient variant for an optional fixed size. With expectedLenByte above zero, short input
        /// is left-padded with zeros. For example, abc with a length of 2 becomes 0abc, which gives
        /// 0x0A and 0xBC.
        /// </summary>
        public static byte[] StringHexToByteArray(string hex, int expectedLenByte)
        {
            string newstr;
            // A zero or negative length disables padding and sizes the result from the input
            // alone.
            if (expectedLenByte > 0)
                newstr = hex.PadLeft(expectedLenByte * 2, '0');
            else
                newstr = hex;
            int NumberChars = newstr.Length;
            // Without a fixed size, an odd length rounds up. For example, abc gives a 2-byte
            // array; the final Substring(2,2) call throws, so that byte is set to 0 by the handler
            // below.
            byte[] bytes = new byte[expectedLenByte > 0 ? expectedLenByte : (NumberChars + 1) / 2];
            for (int i = 0; i < NumberChars; i += 2)
            {
                try
                {
                    bytes[i / 2] = Convert.ToByte(newstr.Substring(i, 2), 16);
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch
                {
                    // Any unparsable or incomplete pair becomes 0 instead of aborting the
                    // conversion, and later pairs are still processed.
                    bytes[i / 2] = 0;
                }
            }
            return bytes;
        }

        /// <summary>
        /// Extension method that copies length elements starting at index into a new array.
        /// Array.Copy throws if the range runs past the end of data.
        /// </summary>
        public static T[] SubArray<T>(this T[] data, int index, int length)
        {
            T[] result = new T[length];
            Array.Copy(data, index, result, 0, length);
            return result;
        }

        /// <summary>
        /// Builds a readable Windows name from Environment.OSVersion, with the service pack and
        /// bitness appended, for example Windows 11 64-bit. It returns an empty string on platforms
        /// and versions it does not map.
        /// </summary>
        public static string getOSInfo()
        {
            OperatingSystem myos = Environment.OSVersion;
            Version wVer = myos.Version;

            //Get Operating system information.
            string os = "";

            // Only the two Windows platform IDs are mapped; any other platform leaves os empty,
            // and no suffix is added.
            switch (myos.Platform)
            {
                case PlatformID.Win32Windows:
                    switch (wVer.Minor)
                    {
                        case 0: os = "95"; break;
                        case 10:
                            if (wVer.Revision.ToString() == "2222A")
                                os = "98SE";
                            else
                                os = "98";
                            break;
                        case 90: os = "Me"; break;
                    }
                    break;

                // NT-family versions are chosen by major and then minor number. Any 6.x minor
                // above 2 is reported as 8.1, and an unmapped major such as 7 leaves os empty.
                case PlatformID.Win32NT:
                    switch (wVer.Major)
                    {
                        case 3: os = "NT 3.51"; break;
                        case 4: os = "NT 4.0"; break;
                        case 5:
                            if (wVer.Minor == 0)
                                os = "2000";
                            else
                                os = "XP";
                            break;
                        case 6:
                            if (wVer.Minor == 0)
                                os = "Vista";
                            else if (wVer.Minor == 1)
                                os = "7";
                            else if (wVer.Minor == 2)
                                os = "8";
                            else
                                os = "8.1";
                            break;
                        case 10:
                            // Windows 10 and 11 both report major version 10, so build 22000 or
                            // later is named 11. For example, build 22631 gives 11, and build
                            // 19045 gives 10.
                            os = wVer.Build >= 22000 ? "11" : "10";
                            break;
                    }
                    break;
            }

            //Make up os version string
            if (os != "")
            {
                // The prefix, service pack and bitness are added only when a version name was
                // found.
                os = "Windows " + os;
                if (myos.ServicePack != "")
                    os += " " + myos.ServicePack;
                // Bitness comes from getOSArchitecture, so it reflects the OS even when this
                // process runs as 32-bit.
                os += " " + getOSArchitecture().ToString() + "-bit";
            }

            return os;
        }

        /// <summary>
        /// Returns 32 or 64 for the operating system, not the process. It returns 32 when no
        /// architecture variable is found.
        /// </summary>
        public static int getOSArchitecture()
        {
            // PROCESSOR_ARCHITEW6432 is defined only for a 32-bit process on 64-bit Windows, where
            // it holds the real OS architecture. Otherwise the ordinary variable describes the OS
            // directly.
            string pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITEW6432");
            if (String.IsNullOrEmpty(pa))
                pa = Environment.GetEnvironmentVariable("PROCESSOR_ARCHITECTURE");
            // Compares only the first three characters, case-insensitively, so x86 and X86 give
            // 32. Any other value, such as AMD64 or ARM64, gives 64.
            return ((String.IsNullOrEmpty(pa) || String.Compare(pa, 0, "x86", 0, 3, true) == 0) ? 32 : 64);
        }

        /// <summary>
        /// Returns the file version resource of the assembly containing this code, which may be
        /// null if that file has no version information.
        /// </summary>
        public static string getThisVersion()
        {
            string exeFolder = Path.GetDirectoryName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            string exeName = Path.GetFileName(System.Reflection.Assembly.GetExecutingAssembly().Location);
            // The path is rebuilt from folder and file name, so it points to the same file as the
            // assembly location.
            FileVersionInfo myFileVersionInfo = FileVersionInfo.GetVersionInfo(exeFolder + "\\" + exeName);
            return (myFileVersionInfo.FileVersion);
        }
        public static string FileVersionInfo_toString(FileVersionInfo aa)
        {
            return aa.FileMajorPart.ToString() + "." + aa.FileMinorPart + "." + aa.FileBuildPart + "." + aa.FilePrivatePart;
        }
    }
}
