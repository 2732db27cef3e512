/*
 * Sets one value, given as text, on an object graph by following a path such as "a.b[2].c" or
 * "t[1,2]" with reflection, one segment per recursive call. Segments before a dot are read as
 * fields. The last segment is read as a property, and if it is indexed, the text is converted to
 * the runtime type of the array element it replaces. Any path that cannot be resolved or converted
 * is appended once to the shared modifiche text, followed by the not-initialized resource text.
 * Callers therefore collect failures across many calls by passing the same string each time.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Odbc;
using System.IO.Compression;
using System.Linq;
using System.Net.NetworkInformation;
using System.Reflection;
using System.Runtime.InteropServices.ComTypes;
using System.Security.Cryptography.X509Certificates;
using System.Windows.Forms;
using System.Windows.Forms.DataVisualization.Charting;


namespace Configuratore
{
    public static partial class CUtility
    {
        /// <summary>
        /// stemp is the path that remains below NestedDev. Each recursive call passes only the part
        /// after the first dot, so a failure is recorded under that suffix, not under the full
        /// path.
        /// </summary>
        public static void setNestedProperty(string value, string stemp, Object NestedDev, ref string modifiche)
        {
            // Every failure below lands in the catch blocks at the end, including a missing
            // member, bracket text that is not a number, a failed cast and a failed conversion.
            try
            {
                if (stemp.Contains("."))
                {
                    // The path is split at the first dot only: "x[2].y.z" gives a = "x[2]" and b =
                    // "y.z".
                    string a = stemp.Substring(0, stemp.IndexOf("."));
                    string b = stemp.Substring(stemp.IndexOf(".") + 1);
                    if (a.Contains("["))
                    {
                        // The digits between the brackets are parsed, so "x[2]" gives index 2, and
                        // a then becomes "x".
                        int index = Int32.Parse(a.Substring(a.IndexOf("[") + 1, a.IndexOf("]") - a.IndexOf("[") - 1));
                        a = a.Substring(0, a.IndexOf("["));
                        // Intermediate segments are looked up as fields; the cast throws if the
                        // member is a property.
                        FieldInfo ca = (FieldInfo)NestedDev.GetType().GetMember(a)[0];
                        dynamic array = ca.GetValue(NestedDev);
                        var count = 0;
                        var yes = false;
                        if (array != null && (array is IEnumerable || array is IList || array?.GetType().IsArray))
                        {
                            // count ends as the element count plus one, so an empty collection
                            // leaves 1. With 3 elements count is 4: index 2 passes (4 <= 3 is
                            // false), while index 3 sets yes (4 <= 4).
                            count = 1;
                            foreach (var item in (IEnumerable)array)
                            {
                                count += 1;
                            }
                            if (count <= index + 1)
                                yes = true;
                        }
                        if (count != 1 && !yes)
                        {
                            // The element at index becomes the object that the rest of the path is
                            // resolved against.
                            var arraycasted = array[index];
                            setNestedProperty(value, b, arraycasted, ref modifiche);
                        }
                        else if (!modifiche.Contains(stemp))
                        {
                            // The duplicate guard is a substring test, so an entry is skipped when
                            // its text already appears anywhere in modifiche.
                            modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                        }
                    }
                    else
                    {
                        // For a non-indexed intermediate segment, the field's current value
                        // becomes the next object. If no field matches, ca is null, and the next
                        // line throws into the catch.
                        FieldInfo ca = (FieldInfo)NestedDev.GetType().GetMember(a).FirstOrDefault();
                        var sub = ca.GetValue(NestedDev);
                        setNestedProperty(value, b, sub, ref modifiche);
                    }
                }
                else if (stemp.Contains("["))
                {
                    if (stemp.Contains(","))
                    {
                        // "t[1,2]" gives index 1 from between "[" and ",", index2 2 from between
                        // "," and "]", and temp "t".
                        int index = Int32.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf(",") - stemp.IndexOf("[") - 1));
                        int index2 = Int32.Parse(stemp.Substring(stemp.IndexOf(",") + 1, stemp.IndexOf("]") - stemp.IndexOf(",") - 1));
                        var temp = stemp.Substring(0, stemp.IndexOf("["));
                        // The last segment is looked up as a property, unlike the field lookups in
                        // the dotted branch.
                        PropertyInfo _In = (PropertyInfo)NestedDev.GetType().GetMember(temp)[0];
                        dynamic array = _In.GetValue(NestedDev);
                        // A null element is left unchanged, and nothing is recorded for it.
                        if (array[index, index2] != null)
                        {
                            System.Type tipo = array[index, index2].GetType();
                            // The target type comes from the element currently stored. The new
                            // text must therefore parse as that type, for example "7" into an int
                            // element; a failed conversion throws into the catch.
                            var underlyingType = Nullable.GetUnderlyingType(tipo) ?? tipo;
                            var val1 = underlyingType.IsEnum ? Enum.Parse(underlyingType, value) : System.Convert.ChangeType(value, underlyingType);
                            var yes = false;
                            if (array != null && (array is IEnumerable || array is IList || array?.GetType().IsArray))
                            {
                                if (array.GetLength(0) - 1 < index || array.GetLength(1) - 1 < index2)
                                    yes = true;
                            }
                            if (!yes)
                            {
                                array[index, index2] = val1;
                                // The array is assigned back through the property setter after the
                                // element is replaced.
                                _In.SetValue(NestedDev, array);
                            }
                            else if (!modifiche.Contains(stemp))
                            {
                                modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                            }
                        }
                    }
                    else
                    {
                        int index = Int32.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf("]") - stemp.IndexOf("[") - 1));
                        var temp = stemp.Substring(0, stemp.IndexOf("["));
                        PropertyInfo _In = (PropertyInfo)NestedDev.GetType().GetMember(temp)[0];
                        dynamic array = _In.GetValue(NestedDev);
                        var count = 0;
                        var yes = false;
                        // This uses the same element counting and bound rule as the indexed field
                        // case above.
                        if (array != null && (array is IEnumerable || array is IList || array?.GetType().IsArray))
                        {
                            count = 1;
                            foreach (var item in (IEnumerable)array)
                            {
                                count += 1;
                            }
                            if (count <= index + 1)
                                yes = true;
                        }
                        // A single index needs an existing non-null element at that position;
                        // otherwise the segment is recorded.
                        if (count != 1 && !yes && array[index] != null)
                        {
                            // When the element's type is an enum, value is written only if it
                            // equals a member name exactly. A mismatch writes nothing and records
                            // nothing.
                            if (((System.Type)array[index].GetType()).IsEnum)
                            {
                                var check = false;
                                Array values = Enum.GetValues((System.Type)array[index].GetType());
                                for (int i = 0; i < values.Length; i++)
                                {
                                    if (values.GetValue(i).ToString() == value)
                                    {
                                        check = true;
                                        break;
                                    }
                                }
                                if (check)
                                {
                                    System.Type tipo = array[index].GetType();
                                    var underlyingType = Nullable.GetUnderlyingType(tipo) ?? tipo;
                                    var val1 = Enum.Parse(underlyingType, value);
                                    array[index] = val1;
                                    _In.SetValue(NestedDev, array);
                                }
                            }
                            else
                            {
                                System.Type tipo = array[index].GetType();
                                var underlyingType = Nullable.GetUnderlyingType(tipo) ?? tipo;
                                var val1 = System.Convert.ChangeType(value, underlyingType);
                                array[index] = val1;
                                _In.SetValue(NestedDev, array);
                            }
                        }
                        else if (!modifiche.Contains(stemp))
                        {
                            modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                        }
                    }
                }
                else
                {
                    // The property is found ignoring case, but the enum check below compares
                    // member names case-sensitively. If no property matches, NestedDevProp is null
                    // and the catch records the name.
                    var NestedDevProp = NestedDev.GetType().GetProperty(stemp, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    var findProp = false;
                    if (NestedDevProp.PropertyType.IsEnum)
                    {
                        Array values = Enum.GetValues(NestedDevProp.PropertyType);
                        for (int i = 0; i < values.Length; i++)
                        {
                            if (values.GetValue(i).ToString() == value)
                            {
                                findProp = true;
                                break;
                            }
                        }
                    }
                    else
                    {
                        findProp = true;
                    }
                    // An enum value that matches no member name is dropped silently, without an
                    // entry in modifiche.
                    if (findProp)
                    {
                        // setproperty receives a one-entry map keyed 0 and the same key 0,
                        // together with the owning object, and it carries out the write.
                        Dictionary<int, PropertyInfo> PropList = new Dictionary<int, PropertyInfo>();
                        PropList.Add(0, NestedDevProp);
                        setproperty(value, 0, NestedDev, ref PropList, ref modifiche);
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                // An out-of-memory error goes to Logger.CheckOutOfMemory and is not recorded in
                // modifiche.
                Logger.CheckOutOfMemory();
            }
            catch
            {
                // Any other exception records the remaining path, once, with the same substring
                // guard as the other entries.
                if (!modifiche.Contains(stemp))
                {
                    modifiche += stemp + " " + Configuratore.Properties.Resources.Non_inizializzato + "\r\n";
                }
            }
        }
    }
}
