/*
 * Decides by reflection over public instance fields whether a setting path can be written on a
 * configuration object. The method splits the path at its first dot, resolves that segment to a
 * field value, optionally indexed, and recurses on the rest until the last segment names a field,
 * a list element or a grid cell. Any failure along the way, from parsing an index to a missing
 * field, yields false.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;
using System.Windows.Forms;
using System.Drawing.Design;
using System.Reflection;
using System.Drawing.Drawing2D;

namespace Configuratore
{
    public static partial class CUtility
    {
        /// <summary>
        /// Returns true only when stemp ends on a field that is not readonly and whose name
        /// contains none of PSW, PASSWORD or PWD in any case; jj is passed unchanged into every
        /// recursive call.
        /// </summary>
        public static bool checkNestedMemb(String stemp, int jj, object dd)
        {
            bool finscrittura = false;
            try
            {
                // The whole path is tried first as a plain field name, so a field whose name
                // matches exactly wins over splitting the path.
                if (dd.GetType().GetField(stemp, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance) != null)
                {
                    FieldInfo fi = dd.GetType().GetField(stemp, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance);
                    if (!fi.Name.ToUpper().Contains("PSW") && !fi.Name.ToUpper().Contains("PASSWORD") && !fi.Name.ToUpper().Contains("PWD") && !fi.IsInitOnly)
                        finscrittura = true;
                }
                else if (stemp.Contains("."))
                {
                    // Splits at the first dot only: for Items[2].Name, s1 is Items[2] and s2 is
                    // Name, and a longer path is handled one segment per recursive call.
                    String s1 = stemp.Substring(0, stemp.IndexOf("."));
                    String s2 = stemp.Substring(stemp.IndexOf(".") + 1);
                    if (s1.Contains("["))
                    {
                        int index = Int32.Parse(s1.Substring(s1.IndexOf("[") + 1, s1.IndexOf("]") - s1.IndexOf("[") - 1));
                        s1 = s1.Substring(0, s1.IndexOf("["));
                        if (dd.GetType().GetMember(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.Count() > 0)
                        {
                            Type tt = Type.GetType(((FieldInfo)dd.GetType().GetMember(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance).FirstOrDefault()).FieldType.FullName);
                            dynamic ddd = dd.GetType().GetField(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.GetValue(dd);

                            int count = 0;
                            bool continua = false;
                            if (ddd != null && (ddd is System.Collections.IEnumerable || ddd is System.Collections.IList || ddd?.GetType()?.IsArray))
                            {
                                // count ends one above the element count: with 3 elements it is 4,
                                // so index 2 passes while index 3 sets continua and is rejected.
                                // An empty collection leaves count at 1 and is rejected too.
                                count = 1;
                                foreach (var elm in ddd)
                                    count++;
                                if (count <= (index + 1))
                                    continua = true;
                            }

                            if (ddd != null && count != 1 && !continua)
                            {
                                // Indexing goes through dynamic, so the field's type must accept
                                // an integer indexer; otherwise the binder throws and the catch
                                // returns false.
                                object res = ddd[index];
                                finscrittura = checkNestedMemb(s2, jj, res);
                            }
                        }
                    }
                    else if (dd.GetType().GetMember(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.Count() > 0)
                    {
                        Type tt = Type.GetType(((FieldInfo)dd.GetType().GetMember(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance).FirstOrDefault()).FieldType.FullName);
                        object ddd = dd.GetType().GetField(s1, BindingFlags.IgnoreCase | BindingFlags.Public | BindingFlags.Instance)?.GetValue(dd);
                        // A null field value makes the recursive call throw on GetType, and its
                        // own catch turns that into false.
                        finscrittura = checkNestedMemb(s2, jj, ddd);
                    }
                }
                else if (stemp.Contains("[")) 
                {
                    if (stemp.Contains(","))
                    {
                        // In the two-index form, such as Grid[1,2], the numbers before and after
                        // the comma are the first and second dimension indexes.
                        int index1 = Int32.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf(",") - stemp.IndexOf("[") - 1));
                        int index2 = Int32.Parse(stemp.Substring(stemp.IndexOf(",") + 1, stemp.IndexOf("]") - stemp.IndexOf(",") - 1));
                        String s1 = stemp.Substring(0, stemp.IndexOf("["));

                        dynamic ddd = dd.GetType().GetField(s1)?.GetValue(dd);
                        bool continua = false;
                        // Each index is checked against its own dimension: in a 4 by 5 grid,
                        // index1 3 is accepted but index2 5 is not.
                        if (ddd != null && (ddd is System.Collections.IEnumerable || ddd is System.Collections.IList || ddd?.GetType()?.IsArray) && 
                            (ddd.GetLength(0) - 1 < index1 || ddd.GetLength(1) - 1 < index2))
                        {
                            continua = true;
                        }

                        if (ddd != null && !continua && !s1.ToUpper().Contains("PSW") && !s1.ToUpper().Contains("PASSWORD") && !s1.ToUpper().Contains("PWD") && !dd.GetType().GetField(s1).IsInitOnly)
                            finscrittura = true;
                    }
                    else
                    {
                        int index = Int32.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf("]") - stemp.IndexOf("[") - 1));
                        String s1 = stemp.Substring(0, stemp.IndexOf("["));
                        dynamic ddd = dd.GetType().GetField(s1)?.GetValue(dd);

                        int count = 0;
                        bool continua = false;
                        if (ddd != null && (ddd is System.Collections.IEnumerable || ddd is System.Collections.IList || ddd?.GetType()?.IsArray))
                        {
                            count = 1;
                            foreach (var elm in ddd)
                                count++;
                            if (count <= (index + 1))
                                continua = true;
                        }

                        // The bounds rule matches the dotted case; the password and readonly
                        // checks then apply to the collection field itself, not to its element.
                        if (ddd != null && count != 1 && !continua && !s1.ToUpper().Contains("PSW") && !s1.ToUpper().Contains("PASSWORD") && !s1.ToUpper().Contains("PWD") && !dd.GetType().GetField(s1).IsInitOnly)
                            finscrittura = true;

                    }
                }
            }
            catch (System.OutOfMemoryException ex)
            {
                Logger.CheckOutOfMemory();
            }
            catch
            {
                // Any other exception, such as a non-numeric index or a missing field, means the
                // path is not writable.
                finscrittura = false;
            }
            return finscrittura;
        }
    }
}
