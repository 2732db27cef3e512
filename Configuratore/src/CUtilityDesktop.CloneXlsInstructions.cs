/*
 * Walks an object by reflection and returns a text listing of its public fields and writable
 * properties. Each listed member gets one line: a tab, its dotted path such as "Outer.Inner" or
 * "Outer[0].Inner", and usually a quoted example taken from the current value or from a
 * placeholder for its type. fillIstructionCloneXls handles one object per call and calls itself
 * for members of non-basic types, passing the path built so far in nestedDev; fields are listed
 * before properties, and a nested object's lines appear where its parent member was met. When the
 * object is exactly a CManager.Variabile, only basic scalar members from sTag onward are listed,
 * lMBAddr is left out and sostituisci can add a tag line. A member whose processing throws is
 * dropped without any line.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data.OleDb;
using System.Linq;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Principal;
using System.Web;
using System.Windows.Forms;

using static Configuratore.CManager;
using ICSharpCode.SharpZipLib.Zip;
using NPOI.HSSF.Util;
using NPOI.HSSF.UserModel;
using NPOI.SS.UserModel;

namespace Configuratore
{
    public static partial class CUtilityDesktop{
        //
        //istruzioni in excel, da utilizzare per la generazione delle istruzioni modbus adatte per la clonazione dispositivo
        //
        public static string fillIstructionCloneXls(dynamic parDev, string nestedDev, bool sostituisci = false)
        {
            // parDev is the object to describe, or an array whose first element is described;
            // nestedDev is the prefix put before each member name, empty at the top level and
            // ending in a dot when nested; sostituisci only matters in Variabile mode. retVal
            // gathers lines ending in "\r\n", so an object with nothing to list yields an empty
            // string.
            string retVal = String.Empty;
            string sTmp = String.Empty;

            // These steps run before the try block, so parDev must be non-null and an array
            // argument must have at least one element; a failure here reaches the caller instead
            // of being swallowed.
            Type type = parDev.GetType();
            if (type.IsArray) //In caso di partenza da un array
            {
                parDev = parDev[0];
                // From here on, type and parDev.GetType() name the same type, which the Variabile
                // checks and the property scan below both rely on.
                type = parDev.GetType();
            }

            try
            {
                // Both static and instance public fields are taken; static ones are read through
                // the same GetValue(parDev) calls, which ignore the instance for them. Names
                // beginning with "<" are excluded.
                var ieFields = type.GetFields(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance).Where(f => !f.Name.StartsWith("<")).ToArray();
                // Declared outside the loop and never reset. For a Variabile it stays false until
                // the sTag member is met, then stays true for every later field and for the whole
                // property loop, so fields returned before sTag are not listed. For any other type
                // it is set true for each member.
                bool base_process = false;
                foreach (System.Reflection.FieldInfo info in ieFields)
                {
                    // Variabile mode compares parDev's exact type with that of a fresh Variabile
                    // instance, so a subclass of Variabile takes the general path instead.
                    if(parDev.GetType() == new CManager.Variabile().GetType()) //Sto leggendo il file di risposta nello spettro di variabile, escludi le variabile di base (che andranno a comporre il vero protocollo) ed inserisci tutto il resto
                    {
                        // The tag member is matched by name without regard to case. It turns
                        // base_process on and, when sostituisci is true, emits a line with the
                        // bare member name (no nestedDev prefix), marked as the substitution key,
                        // plus its current value if not null. The member then goes on through the
                        // normal checks, so a string tag is also listed by the scalar branch
                        // below.
                        if (info.Name.ToUpper() == CUtility.GetMemberName<string>(() => new CManager.Variabile().sTag).ToUpper()) //TAG SEMPRE AUTOMATICO!
                        {
                            base_process = true;
                            if (sostituisci)
                                retVal = retVal + "\t" + info.Name + " (TAG attuale chiave di sostituzione)" + (info.GetValue(parDev) != null ? "\tExample: \"" + info.GetValue(parDev).ToString() + "\"" : "") + "\r\n";
                        }
                        // lMBAddr is skipped whatever base_process is; the continue moves straight
                        // to the next field.
                        if (info.Name.ToUpper() == CUtility.GetMemberName<int>(() => new CManager.Variabile().lMBAddr).ToUpper())
                            continue; //GIA' IMPOSTATO IN PRECEDENZA, SU UNA RIGA SINGOLA SEPARATA!
                    }
                    else base_process = true;
                    
                    // Names containing PSW, PASSWORD or PWD in any letter case are never listed,
                    // nor are readonly fields. This name filter exists only for fields; the
                    // property loop below has none.
                    if (base_process && !info.Name.ToUpper().Contains("PSW") && !info.Name.ToUpper().Contains("PASSWORD") && !info.Name.ToUpper().Contains("PWD") && !info.IsInitOnly)
                    {
                        sTmp = info.Name;
                        // Stays true for the recognised basic types, whose line is written by the
                        // block after the classification; the nested-object branch sets it false
                        // because it writes its lines through recursion.
                        bool processAutoMode = true; //Default=processa in automatico
                        // Any exception while handling this one member is swallowed by the empty
                        // catch, so the member simply gets no line and the loop continues with the
                        // next one.
                        try
                        {
                            // isArray marks a one-dimensional array (path suffix "[0]"), isArray2
                            // a two-dimensional one (suffix "[0,0]"); sType holds the placeholder
                            // example used when no current value is available.
                            bool isArray = false;
                            bool isArray2 = false;
                            string sType = string.Empty;
                            // Types are recognised by substring tests on FullName, in this order.
                            // For System.Int32[] the name contains "[" but no comma, giving
                            // isArray; System.Int32[,] contains a comma, giving isArray2. Because
                            // this is a substring test, a generic type naming one of these types
                            // among its arguments also matches, and its assembly-qualified
                            // argument list contains both brackets and commas, so it takes the
                            // isArray2 route.
                            if (info.FieldType.FullName.Contains("System.String"))
                            {
                                // Strings use the placeholder "a".
                                sType = "a";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Double"))
                            {
                                // Floating-point and integer types all use the placeholder "0".
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Single"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Boolean"))
                            {
                                // Booleans use "False", the same text bool.ToString() gives.
                                sType = "False";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Int32"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Byte"))
                            {
                                // This Byte test does not catch SByte, since "System.SByte" does
                                // not contain "System.Byte"; in the same way the Int16 test below
                                // does not catch UInt16.
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.SByte"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Int64"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.Int16"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.UInt16"))
                            {
                                sType = "0";
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.FullName.Contains("System.DateTime"))
                            {
                                // The DateTime placeholder is the current local time formatted by
                                // the current culture, so it differs between runs and machines.
                                sType = DateTime.Now.ToString();
                                if (info.FieldType.FullName.Contains("["))
                                {
                                    if (info.FieldType.FullName.Contains(","))
                                    {
                                        isArray2 = true;
                                    }
                                    else
                                    {
                                        isArray = true;
                                    }
                                }
                            }
                            else if (info.FieldType.IsEnum)
                            {
                                // Enums take the first entry returned by Enum.GetValues as
                                // placeholder; an enum with no members makes GetValue(0) throw,
                                // which drops the member. An enum array is not IsEnum and so
                                // reaches the nested branch below.
                                sType = System.Enum.GetValues(info.FieldType).GetValue(0).ToString();
                            }
                            else
                            {
                                // In Variabile mode a member of any other type is skipped
                                // entirely, so nested objects and collections of a Variabile never
                                // come from the field loop.
                                if (parDev.GetType() == new CManager.Variabile().GetType()) //Sto leggendo il file di risposta nello spettro di variabile, escludi le variabile di base (che andranno a comporre il vero protocollo) ed inserisci tutto il resto
                                    continue;

                                processAutoMode = false; //Non è stato individuato un tipo base, però andrà lo stesso processato

                                // Strings never reach this point because System.String was matched
                                // above.
                                var arrayOrValue = info.GetValue(parDev); //Prova a scompattare la variabile (potrebbe essere una lista/array, in tal caso prende direttamente il primo indice)
                                // isArrayOrIEnum ends as 0 for a non-null value that is not
                                // enumerable, 1 for an empty enumerable and 2 for one with at
                                // least one element; the foreach breaks after the first element,
                                // so large collections are not walked.
                                int isArrayOrIEnum = 0; //Variabile utilizzata per vedere se risulta IEnrumerable
                                if (arrayOrValue != null && (arrayOrValue is IEnumerable || arrayOrValue is IList || arrayOrValue.GetType().IsArray == true))
                                {
                                    isArrayOrIEnum = 1;
                                    foreach (var item in ((IEnumerable)arrayOrValue)) { isArrayOrIEnum++; break; }
                                }
                                dynamic varInner;
                                // Only null and state 1 (empty enumerable) are excluded: a plain
                                // object (0) and a non-empty collection (2) both become varInner.
                                if (arrayOrValue != null && isArrayOrIEnum != 1)
                                    varInner = info.GetValue(parDev);
                                else varInner = null;


                                if (varInner != null) //Struttura annidata
                                {
                                    // Arrays and IList values are replaced by their first element,
                                    // which is what gets described. Other enumerables, such as a
                                    // dictionary, are recursed into as the collection object
                                    // itself.
                                    if (info.FieldType.ToString().Contains("[]") || varInner is IList || varInner.GetType().IsArray == true)
                                    {
                                        varInner = varInner[0];
                                    }

                                    // nestedDev is reassigned below only to build the child
                                    // prefix; the backup, restored after the recursive call, lets
                                    // the following sibling members start again from this object's
                                    // own prefix.
                                    string nestedDevBackup = nestedDev;

                                    // The child prefix is the current prefix, the member name,
                                    // "[0]" when the field is declared as an array, and a dot:
                                    // with nestedDev "Outer." and an array field Items it becomes
                                    // "Outer.Items[0].". The IList and IsArray tests here look at
                                    // varInner after it was replaced by the first element, so for
                                    // a List field the suffix depends on that element rather than
                                    // on the list.
                                    nestedDev = nestedDev + info.Name + (((info.FieldType.ToString().Contains("[]")) || (varInner is IList) || (varInner.GetType().IsArray == true)) ? "[0]" : "") + ".";
                                    // The recursive call uses the default sostituisci of false, so
                                    // a substitution tag line can only come from the top-level
                                    // call; the child's lines are inserted into retVal at this
                                    // point.
                                    retVal = retVal + fillIstructionCloneXls(varInner, nestedDev); //Richiama la funzione rientrando all'interno della classe DispositivoCorrente.Boot.etc.etc.
                                 
                                    nestedDev = nestedDevBackup;
                                }

                            }


                            // Only the basic types recognised above reach this block; enums arrive
                            // here as plain values with isArray and isArray2 both false.
                            if (processAutoMode)
                            {
                                if (isArray)
                                {
                                    // In Variabile mode one-dimensional arrays are skipped, like
                                    // nested members.
                                    if (parDev.GetType() == new CManager.Variabile().GetType()) //Sto leggendo il file di risposta nello spettro di variabile, escludi le variabile di base (che andranno a comporre il vero protocollo) ed inserisci tutto il resto
                                        continue;

                                    // A null array or one with no elements writes nothing; the
                                    // foreach only checks that a first element exists.
                                    dynamic aarr = info.GetValue(parDev);
                                    bool isList = false; //Default
                                    if (aarr != null)
                                    {
                                        foreach (var item in ((IEnumerable)aarr)) { isList = true; break; }
                                    }

                                    if (isList)
                                    {
                                        dynamic valueList = aarr;
                                        if (valueList != null)
                                        {
                                            // The example comes from element [0]; when that
                                            // element is null the type placeholder is used
                                            // instead, so a string array whose first entry is null
                                            // gives Example: "a".
                                            retVal = retVal + "\t" + nestedDev + info.Name + "[0]" + ((valueList != null && valueList[0] != null) ? "\t\tExample: \"" + valueList[0].ToString() + "\"" : ((sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "")) + "\r\n";
                                        }
                                    }
                                }
                                else if (isArray2)
                                {
                                    // Two-dimensional arrays of a Variabile are skipped too.
                                    if (parDev.GetType() == new CManager.Variabile().GetType()) //Sto leggendo il file di risposta nello spettro di variabile, escludi le variabile di base (che andranno a comporre il vero protocollo) ed inserisci tutto il resto
                                        continue;

                                    dynamic aarr = info.GetValue(parDev);
                                    bool isList = false; //Default
                                    if (aarr != null)
                                    {
                                        // foreach over a two-dimensional array visits every
                                        // element in row order, so any element at all makes it
                                        // count as non-empty.
                                        foreach (var item in ((IEnumerable)aarr)) { isList = true; break; }
                                    }

                                    if (isList)
                                    {
                                        dynamic valueList = aarr;
                                        if (valueList != null)
                                        {
                                            // The example is taken from element [0,0], falling
                                            // back to the placeholder when that element is null.
                                            retVal = retVal + "\t" + nestedDev + info.Name + "[0,0]" + ((valueList != null && valueList[0, 0] != null) ? "\t\tExample: \"" + valueList[0, 0].ToString() + "\"" : ((sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "")) + "\r\n";
                                        }
                                    }
                                }
                                else
                                {
                                    // The current value's ToString() is the example, or the
                                    // placeholder when the value is null; boxed value types are
                                    // never null here, so for them the live value is shown. A
                                    // top-level int field Count holding 5 yields a tab, Count, two
                                    // tabs and Example: "5".
                                    retVal = retVal + "\t" + nestedDev + info.Name + (info.GetValue(parDev) != null ? "\t\tExample: \"" + info.GetValue(parDev).ToString() + "\"" : (sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "") + "\r\n";
                                }
                            }
                        }
                        catch
                        {
                        }
                    }
                }

                // Properties are scanned after all fields, with the same static and instance
                // public binding. base_process keeps whatever value the field loop left, so in
                // Variabile mode properties are listed from the start when sTag was already met
                // among the fields.
                var ieProperties = parDev.GetType().GetProperties(System.Reflection.BindingFlags.Public | System.Reflection.BindingFlags.Static | System.Reflection.BindingFlags.Instance);
                foreach (System.Reflection.PropertyInfo p in ieProperties)
                {
                    // Only properties with a set accessor are considered. An indexer also
                    // qualifies, but GetValue without index arguments throws for it, so it ends up
                    // with no line.
                    if (p.CanWrite)
                    {
                        // Same Variabile handling as in the field loop: the tag turns base_process
                        // on and may add the substitution line, and lMBAddr is skipped.
                        if (parDev.GetType() == new CManager.Variabile().GetType()) //Sto leggendo il file di risposta nello spettro di variabile, escludi le variabile di base (che andranno a comporre il vero protocollo) ed inserisci tutto il resto
                        {
                            if (p.Name.ToUpper() == CUtility.GetMemberName<string>(() => new CManager.Variabile().sTag).ToUpper()) //TAG SEMPRE AUTOMATICO!
                            {
                                base_process = true;
                                if (sostituisci)
                                    retVal = retVal + "\t" + p.Name + " (TAG attuale chiave di sostituzione)" + (p.GetValue(parDev) != null ? "\tExample: \"" + p.GetValue(parDev).ToString() + "\"" : "") + "\r\n";
                            }
                            if (p.Name.ToUpper() == CUtility.GetMemberName<int>(() => new CManager.Variabile().lMBAddr).ToUpper())
                                continue; //GIA' IMPOSTATO IN PRECEDENZA, SU UNA RIGA SINGOLA SEPARATA!
                        }
                        else base_process = true;

                        // Unlike the field loop there is no password-name filter and no readonly
                        // test here, and in Variabile mode arrays and nested objects are not
                        // skipped.
                        if (base_process)
                        {
                            sTmp = p.Name;
                            bool processAutoMode = true; //Default=processa in automatico
                            try
                            {
                                bool isArray = false;
                                bool isArray2 = false;
                                string sType = string.Empty;
                                // The classification repeats the field loop's FullName substring
                                // tests, in the same order and with the same placeholders.
                                if (p.PropertyType.FullName.Contains("System.String"))
                                {
                                    sType = "a";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Double"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Single"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Boolean"))
                                {
                                    sType = "False";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Int32"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Byte"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.SByte"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Int64"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.Int16"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.UInt16"))
                                {
                                    sType = "0";
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.FullName.Contains("System.DateTime"))
                                {
                                    sType = DateTime.Now.ToString();
                                    if (p.PropertyType.FullName.Contains("["))
                                    {
                                        if (p.PropertyType.FullName.Contains(","))
                                        {
                                            isArray2 = true;
                                        }
                                        else
                                        {
                                            isArray = true;
                                        }
                                    }
                                }
                                else if (p.PropertyType.IsEnum)
                                {
                                    sType = System.Enum.GetValues(p.PropertyType).GetValue(0).ToString();
                                }
                                else
                                {
                                    // A non-basic property type is described through recursion;
                                    // the enumerable test below yields the same 0, 1 or 2 states
                                    // as in the field loop.
                                    processAutoMode = false; //Non è stato individuato un DATO BASE

                                    var arrayOrValue = p.GetValue(parDev); //Prova a scompattare la variabile (potrebbe essere una lista/array, in tal caso prende direttamente il primo indice)
                                    int isArrayOrIEnum = 0; //Variabile utilizzata per vedere se risulta IEnrumerable
                                    if (arrayOrValue != null && (arrayOrValue is IEnumerable || arrayOrValue is IList || arrayOrValue.GetType().IsArray == true))
                                    {
                                        isArrayOrIEnum = 1;
                                        foreach (var item in ((IEnumerable)arrayOrValue)) { isArrayOrIEnum++; break; }
                                    }
                                    dynamic varInner;
                                    if (arrayOrValue != null && isArrayOrIEnum != 1)
                                        varInner = p.GetValue(parDev);
                                    else varInner = null;

                                    if (varInner != null) //Struttura annidata
                                    {
                                        // As for fields, arrays and IList values are replaced by
                                        // their first element; other enumerables are recursed into
                                        // as themselves.
                                        if (p.PropertyType.ToString().Contains("[]") || varInner is IList || varInner.GetType().IsArray == true)
                                        {
                                            varInner = varInner[0];
                                        }

                                        string nestedDevBackup = nestedDev;

                                        // Here the child prefix starts from the property name
                                        // alone, without the current nestedDev, so a property two
                                        // levels down is listed with only its parent property in
                                        // front, for example "Inner.Value" rather than
                                        // "Outer.Inner.Value".
                                        nestedDev = p.Name + (((p.PropertyType.ToString().Contains("[]")) || (varInner is IList) || (varInner.GetType().IsArray == true)) ? "[0]" : "") + ".";
                                        // As for fields, the recursive call runs with sostituisci
                                        // false and its lines are inserted here.
                                        retVal = retVal + fillIstructionCloneXls(varInner, nestedDev); //Richiama la funzione rientrando all'interno della classe DispositivoCorrente.Boot.etc.etc.

                                        // Restoring the prefix after the call keeps later sibling
                                        // properties on this object's own prefix.
                                        nestedDev = nestedDevBackup;
                                    }
                                }

                                // Unlike the field loop, null or empty arrays are not filtered
                                // first.
                                if (processAutoMode) //Processazione automatica degli elementi (il diverso viene processato in manuale e va statuito come comportamento)
                                {
                                    if (isArray)
                                    {
                                        dynamic valueList = p.GetValue(parDev);
                                        // A null array still gets a line with the placeholder, for
                                        // example Example: "a" for a string array, while an empty
                                        // array throws on [0] and gets no line.
                                        retVal = retVal + "\t" + nestedDev + p.Name + "[0]" + ((valueList != null && valueList[0] != null) ? "\t\tExample: \"" + valueList[0].ToString() + "\"" : ((sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "")) + "\r\n";
                                    }
                                    else if (isArray2)
                                    {
                                        dynamic valueList = p.GetValue(parDev);
                                        // The same holds for two-dimensional arrays: null gives
                                        // the placeholder and an empty one throws on [0,0],
                                        // leaving no line.
                                        retVal = retVal + "\t" + nestedDev + p.Name + "[0,0]" + ((valueList != null && valueList[0, 0] != null) ? "\t\tExample: \"" + valueList[0, 0].ToString() + "\"" : ((sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "")) + "\r\n";
                                    }
                                    else
                                    {
                                        // Scalar properties use the same line format as scalar
                                        // fields: the live value when not null, otherwise the type
                                        // placeholder.
                                        retVal = retVal + "\t" + nestedDev + p.Name + (p.GetValue(parDev) != null ? "\t\tExample: \"" + p.GetValue(parDev).ToString() + "\"" : (sType != string.Empty) ? "\t\tExample: \"" + sType + "\"" : "") + "\r\n";
                                    }
                                }
                            }
                            catch
                            {
                            }
                        }
                    }
                }
            }
            catch (Exception e)
            {

            }

            nestedDev = ""; //Attua il reset del nestedMode, dato che processa l'intero albero e ne finisce l'annidamento
            // The returned text concatenates every line in visiting order; if the outer try caught
            // an exception, the lines gathered up to that point are still returned.
            return retVal;
        }

    }
}
