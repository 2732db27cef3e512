using System;
using System.Linq;

namespace Configuratore
{
    public static partial class CUtility
    {
        public static bool checkNestedProp(string stemp, int jj, object dd)
        {
            bool result = false;
            try
            {
                if (dd.GetType().GetProperty(stemp , System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) != null  && dd.GetType().GetProperty(stemp, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).CanWrite) { result = true;  }
                else
                {
                    if (stemp.Contains("."))
                    {
                        string prefix = stemp.Substring(0, stemp.IndexOf("."));
                        string suffix = stemp.Substring(stemp.IndexOf(".") + 1);

                        if (prefix.Contains("["))
                        {
                            int subassoluto = (int.Parse(prefix.Substring(prefix.IndexOf("[") + 1, prefix.IndexOf("]") - prefix.IndexOf("[") - 1)));
                            prefix = prefix.Substring(0, prefix.IndexOf("["));

                            if (dd.GetType().GetField(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) != null)
                            {
                                Type.GetType((dd.GetType().GetMember(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).FirstOrDefault() as System.Reflection.FieldInfo).FieldType.FullName);
                                dynamic val = dd.GetType().GetField(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)?.GetValue(dd);
                                int z = 0; bool e = false;

                                if (val != null && ((val is System.Collections.IEnumerable || val is System.Collections.IList) || (val.GetType().IsArray)))
                                {
                                    z = 1;
                                    foreach (var x in val)
                                    {
                                        z++;
                                    }
                                    if (z <= subassoluto + 1) e = true;
                                }

                                object target = (val != null && z != 1) ? val : null;
                                if (target != null && !e)
                                {
                                    object item = val[subassoluto];
                                    result = checkNestedProp(suffix, jj, item);
                                }

                            }

                        }

                        else  if (dd.GetType().GetField(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance) != null)
                        {
                            Type.GetType((dd.GetType().GetMember(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance).FirstOrDefault() as System.Reflection.FieldInfo).FieldType.FullName);
                            object val = dd.GetType().GetField(prefix, System.Reflection.BindingFlags.IgnoreCase | System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Instance)?.GetValue(dd);

                            result = checkNestedProp(suffix, jj, val);
                        }
                    }
                    else
                    {
                        if (stemp.Contains("["))
                        {
                            if (stemp.Contains(","))
                            {
                                int sub1 = (int.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf(",") - stemp.IndexOf("[") - 1)));
                                int sub2 = (int.Parse(stemp.Substring(stemp.IndexOf(",") + 1, stemp.IndexOf("]") - stemp.IndexOf(",") - 1)));
                                string prefix = stemp.Substring(0, stemp.IndexOf("["));
                                dynamic val = dd.GetType().GetProperty(prefix)?.GetValue(dd);
                                bool e = false;

                                if (val != null && ((val is System.Collections.IEnumerable || val is System.Collections.IList) || (val.GetType().IsArray)))
                                {
                                    if (val.GetLength(0) - 1 < sub1 || val.GetLength(1) - 1 < sub2) e = true;
                                }

                                if (val != null && !e && dd.GetType().GetProperty(prefix).CanWrite)
                                {
                                    result = true;
                                }
                            }
                            else
                            {
                                int sub1 = (int.Parse(stemp.Substring(stemp.IndexOf("[") + 1, stemp.IndexOf("]") - stemp.IndexOf("[") - 1)));
                                string prefix = stemp.Substring(0, stemp.IndexOf("["));
                                dynamic val = dd.GetType().GetProperty(prefix)?.GetValue(dd);
                                int z = 0; bool e = false;

                                if (val != null && ((val is System.Collections.IEnumerable || val is System.Collections.IList) || (val.GetType().IsArray)))
                                {
                                    z = 1;
                                    foreach (var x in val)
                                    {
                                        z++;
                                    }
                                    if (z <= sub1 + 1) e = true;
                                }

                                object target = (val != null && z != 1) ? val : null;
                                if (target != null && !e && dd.GetType().GetProperty(prefix).CanWrite)
                                {
                                    result = true;
                                }

                            }
                        }
                    }
                }
            }
            catch (OutOfMemoryException) { Configuratore.Logger.CheckOutOfMemory(); }
            catch { result = false; }

            return result;
        }

    }
}
