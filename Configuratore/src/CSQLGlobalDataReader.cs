/*
 * Wraps one of four engine-specific data readers (SQL Server, MySQL, OLE DB and SQL Server
 * Compact) behind a single class, and a stored engine tag decides which reader each call goes to.
 * A constructor stores the reader and its engine. Read, metadata and value calls then branch on
 * that tag, with SqlCe as the fallback branch. DataReaderMapToList calls Read itself and copies
 * each row into a new object by matching public field names to column names. The nested CReader
 * forwards typed field reads to per-engine helpers, while CWriter builds SQL literal text and
 * picks MySQL or T-SQL quoting from a CSQLGlobal. Callers finish with Close or Dispose.
 */
using static Configuratore.CSqlDBManager;
using static Configuratore.CSqlMySqlManager;
using static Configuratore.CSqlOleManager;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Globalization;
using System.Reflection;

namespace Configuratore
{
    /// <summary>
    /// Each constructor assigns only the reader field that matches its engine and leaves the other
    /// three null, so every method must branch on type before it touches a reader.
    /// </summary>
    [Serializable]
    public class CSQLGlobalDataReader
    {
        #region Private Variables

        private SqlCeDataReader CeReader;
        private SqlDataReader DbReader;
        private global::MySql.Data.MySqlClient.MySqlDataReader MyReader;
        private OleDbDataReader OleReader;
        /// <summary>
        /// Set once by the constructor and never changed. Each dispatcher tests SqlClient, MySql
        /// and OleDB in turn and treats any other value as SqlCe.
        /// </summary>
        private CSQLGlobal.TypeDB type;

        #endregion Private Variables
        /// <summary>
        /// Checks only the reader that belongs to the current engine, which is null when a null
        /// reader was passed in. Close and Dispose do not clear the field, so a closed wrapper
        /// still answers false.
        /// </summary>
        public bool isNull()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                return DbReader == null;
            }
            if (type == CSQLGlobal.TypeDB.MySql)
            {
                return MyReader == null;
            }
            if (type == CSQLGlobal.TypeDB.OleDB)
            {
                return OleReader == null;
            }
            return CeReader == null;
        }

        #region Constructor

        /// <summary>
        /// The reader arrives by ref but is only read: the wrapper keeps the reader object, so
        /// later assignments to the caller's variable do not reach it. The other three constructors
        /// follow the same pattern.
        /// </summary>
        public CSQLGlobalDataReader(ref SqlDataReader dr)
        {
            type = CSQLGlobal.TypeDB.SqlClient;
            DbReader = dr;
        }

        public CSQLGlobalDataReader(ref global::MySql.Data.MySqlClient.MySqlDataReader dr)
        {
            type = CSQLGlobal.TypeDB.MySql;
            MyReader = dr;
        }

        public CSQLGlobalDataReader(ref OleDbDataReader dr)
        {
            type = CSQLGlobal.TypeDB.OleDB;
            OleReader = dr;
        }

        public CSQLGlobalDataReader(ref SqlCeDataReader dr)
        {
            type = CSQLGlobal.TypeDB.SqlCe;
            CeReader = dr;
        }

        #endregion Constructor

        #region Public Methods

        /// <summary>
        /// Lets code outside the class test for MySQL without access to the private type tag.
        /// </summary>
        public bool ReaderIsMySql()
        {
            if (type == CSQLGlobal.TypeDB.MySql)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        /// <summary>
        /// Returns the stored reader as the common IDataReader, which every engine reader
        /// implements. It is null when the constructor received null. DataReaderMapToList relies on
        /// it to walk rows without knowing the engine.
        /// </summary>
        public IDataReader getReader()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                return DbReader;
            }
            if (type == CSQLGlobal.TypeDB.MySql)
            {
                return MyReader;
            }
            if (type == CSQLGlobal.TypeDB.OleDB)
            {
                return OleReader;
            }
            return CeReader;
        }

        /// <summary>
        /// Reads from the current position to the end of the reader and creates one T per row. Each
        /// public field of T is filled from the column of the same name, and properties are
        /// ignored. Errors are caught per field and logged, so the list still has one entry per
        /// row. Afterwards the reader is exhausted and further Read calls return false.
        /// </summary>
        public List<T> DataReaderMapToList<T>()
        {
            IDataReader dr = getReader();
            List<T> list = new List<T>();
            T obj = default(T);
            while (dr.Read())
            {
                // Activator.CreateInstance<T> needs a public parameterless constructor. Without
                // one it throws outside the per-field try, so the exception leaves this method.
                obj = Activator.CreateInstance<T>();
                // GetFields returns only public fields, so a column is read only when T exposes a
                // public field with exactly its name. Columns that have no matching field are
                // never touched.
                foreach (FieldInfo prop in obj.GetType().GetFields())
                {
                    // The try covers a single field, so a missing column or a failed conversion
                    // leaves that field at its default and the loop moves on to the next field of
                    // the same row.
                    try
                    {
                        // DBNull columns are skipped, leaving the field at whatever T's
                        // constructor set. Asking for a name that has no column makes the indexer
                        // throw, and the catch below handles it.
                        if (!Equals(dr[prop.Name], DBNull.Value))
                        {
                            Type cType = prop.FieldType;
                            // All three floating types share one path. The column is turned into
                            // text by concatenating it with an empty string and passed to
                            // SimulateVal.Val, and the double result is then narrowed for decimal
                            // and float fields.
                            if (cType.FullName == "System.Double" || cType.FullName == "System.Decimal" || cType.FullName == "System.Single")
                            {
                                // Lettura del double
                                double value = SimulateVal.Val(dr[prop.Name] + "");
                                if (cType.FullName == "System.Double")
                                {
                                    prop.SetValue(obj, value);
                                }
                                else if (cType.FullName == "System.Decimal")
                                {
                                    // Casting a double outside the decimal range throws
                                    // OverflowException, which is caught and logged like any other
                                    // field error.
                                    prop.SetValue(obj, (decimal)value);
                                }
                                else//System.Single
                                {
                                    prop.SetValue(obj, (float)value);
                                }
                            }
                            else if (cType.FullName == "System.String")
                            {
                                // Concatenating with an empty string turns any column type into
                                // its ToString text, so for example a numeric column can fill a
                                // string field.
                                prop.SetValue(obj, dr[prop.Name] + "");
                            }
                            else if (cType.FullName == "System.Int32" || cType.FullName == "System.Int16" || cType.FullName == "System.Int64")
                            {
                                // Boolean columns come through as "True" or "False" text, and
                                // mapping them to 1 and 0 lets bit columns fill integer fields.
                                // Example: a bit column holding true gives "True", then "1", then
                                // 1.
                                string temp = dr[prop.Name] + "";
                                if (temp.ToUpper() == "FALSE")
                                    temp = "0";
                                else if (temp.ToUpper() == "TRUE")
                                    temp = "1";

                                // All three widths are parsed through long and then narrowed. Text
                                // with a decimal point such as "3.5" makes long.Parse throw
                                // FormatException, which is caught below, and the field keeps its
                                // default.
                                long value = long.Parse(temp);
                                if (cType.FullName == "System.Int32")
                                {
                                    prop.SetValue(obj, (int)value);
                                }
                                else if (cType.FullName == "System.Int16")//System.Int16
                                {
                                    prop.SetValue(obj, (short)value);
                                }
                                else//System.Int64
                                {
                                    prop.SetValue(obj, value);
                                }
                            }
                            else if (cType.FullName == "System.DateTime")
                            {
                                // A DateTime column value is used as it is. Any other value is
                                // converted to text first and must match yyyy-MM-dd
                                // HH:mm:ss exactly. When TryParseExact fails, date keeps its
                                // default, so the field is overwritten with DateTime.MinValue
                                // rather than left as it was.
                                object dtValue = dr[prop.Name];
                                DateTime date;
                                if (dtValue is DateTime)
                                    date = (DateTime)dtValue;
                                else
                                    DateTime.TryParseExact(dtValue + "", "yyyy-MM-dd HH:mm:ss", new CultureInfo("en-US"), DateTimeStyles.None, out date);
                                prop.SetValue(obj, date);
                            }
                            else
                            {
                                // Any other field type receives the raw column object, which must
                                // be assignable as it is. A type mismatch makes SetValue throw
                                // ArgumentException, which is caught and logged.
                                prop.SetValue(obj, dr[prop.Name]);
                            }
                        }
                    }
                    catch (OutOfMemoryException)
                    {
                        // Out-of-memory goes to the logger's dedicated check instead of the
                        // generic log, and mapping continues with the next field.
                        Logger.CheckOutOfMemory();
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                    }
                }

                // Added once every field has been tried, whether or not each one succeeded.
                list.Add(obj);
            }

            return list;
        }

        /// <summary>
        /// Only the SqlClient and MySql readers are asked. For OleDB and SqlCe the answer is always
        /// true, so on those engines an empty result shows up only when Read returns false.
        /// </summary>
        public bool HasRows()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                return DbReader.HasRows;
            }

            if (type == CSQLGlobal.TypeDB.MySql)
            {
                return MyReader.HasRows;
            }

            return true;
        }

        /// <summary>
        /// Advances the active reader to the next row. A null reader returns false, so a while
        /// (Read()) loop simply does not run.
        /// </summary>
        public bool Read()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                if (DbReader != null)
                {
                    return DbReader.Read();
                }
            }
            else if (type == CSQLGlobal.TypeDB.MySql)
            {
                if (MyReader != null)
                {
                    return MyReader.Read();
                }
            }
            else if (type == CSQLGlobal.TypeDB.OleDB)
            {
                if (OleReader != null)
                {
                    return OleReader.Read();
                }
            }
            else
            {
                if (CeReader != null)
                {
                    return CeReader.Read();
                }
            }

            return false;
        }

        /// <summary>
        /// Closes and then disposes the active reader, and returns true when both succeed or when
        /// the reader is null. Any other exception triggers Dispose, is logged and gives false.
        /// </summary>
        public bool Close()
        {
            try
            {
                if (type == CSQLGlobal.TypeDB.SqlClient)
                {
                    if (DbReader != null)
                    {
                        DbReader.Close();
                        DbReader.Dispose();
                    }
                }
                else if (type == CSQLGlobal.TypeDB.MySql)
                {
                    if (MyReader != null)
                    {
                        MyReader.Close();
                        MyReader.Dispose();
                    }
                }
                else if (type == CSQLGlobal.TypeDB.OleDB)
                {
                    if (OleReader != null)
                    {
                        OleReader.Close();
                        OleReader.Dispose();
                    }
                }
                else//SQLCE
                {
                    if (CeReader != null)
                    {
                        CeReader.Close();
                        CeReader.Dispose();
                    }
                }

                return true;
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                return false;
            }
            catch (Exception ex)
            {
                // Calling Dispose here still releases the reader after Close threw. Dispose
                // catches the reader's exceptions itself, so logging is still reached.
                this.Dispose();

                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                return false;
            }
        }

        /// <summary>
        /// Disposes the active reader without closing it first. Out-of-memory goes to the logger
        /// check and every other exception is ignored. The class does not implement IDisposable, so
        /// a using block cannot call this, and callers must invoke Close or Dispose themselves.
        /// </summary>
        public void Dispose()
        {
            try
            {
                if (type == CSQLGlobal.TypeDB.SqlClient)
                {
                    if (DbReader != null)
                    {
                        DbReader.Dispose();
                    }
                }
                else if (type == CSQLGlobal.TypeDB.MySql)
                {
                    if (MyReader != null)
                    {
                        MyReader.Dispose();
                    }
                }
                else if (type == CSQLGlobal.TypeDB.OleDB)
                {
                    if (OleReader != null)
                    {
                        OleReader.Dispose();
                    }
                }
                else//SQLCE
                {
                    if (CeReader != null)
                    {
                        CeReader.Dispose();
                    }
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
            }
            catch { }
        }

        #endregion Public Methods

        /// <summary>
        /// Returns -1 when the active reader is null, which callers must tell apart from a real
        /// count of zero.
        /// </summary>
        public int FieldCount()
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                if (DbReader != null)
                {
                    return DbReader.FieldCount;
                }
            }
            else if (type == CSQLGlobal.TypeDB.MySql)
            {
                if (MyReader != null)
                {
                    return MyReader.FieldCount;
                }
            }
            else if (type == CSQLGlobal.TypeDB.OleDB)
            {
                if (OleReader != null)
                {
                    return OleReader.FieldCount;
                }
            }
            else//SQLCE
            {
                if (CeReader != null)
                {
                    return CeReader.FieldCount;
                }
            }

            return -1;
        }

        /// <summary>
        /// Copies up to values.Length columns of the current row into the array and returns how
        /// many were copied, so sizing the array from FieldCount gets every column. Returns -1 when
        /// there is no reader.
        /// </summary>
        public int GetValues(object[] values)
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                if (DbReader != null)
                {
                    return DbReader.GetValues(values);
                }
            }
            else if (type == CSQLGlobal.TypeDB.MySql)
            {
                if (MyReader != null)
                {
                    return MyReader.GetValues(values);
                }
            }
            else if (type == CSQLGlobal.TypeDB.OleDB)
            {
                if (OleReader != null)
                {
                    return OleReader.GetValues(values);
                }
            }
            else//SQLCE
            {
                if (CeReader != null)
                {
                    return CeReader.GetValues(values);
                }
            }
            return -1;
        }

        /// <summary>
        /// Returns the CLR type of the column at the given ordinal, or null when the active reader
        /// is null. Only the MySQL branch adjusts the result.
        /// </summary>
        public Type GetFieldType(int values)
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                if (DbReader != null)
                {
                    return DbReader.GetFieldType(values);
                }
            }
            else if (type == CSQLGlobal.TypeDB.MySql)
            {
                if (MyReader != null)
                {
                    Type myType = MyReader.GetFieldType(values);
                    if (myType == typeof(DateTime))
                    {
                        // GetDataTypeName gives the MySQL column type name, which tells a DATE
                        // column apart from other columns that also map to DateTime. A DATE column
                        // therefore reports string, and every other column keeps DateTime.
                        if (MyReader.GetDataTypeName(values) == "DATE")
                            return "".GetType();
                        else
                            return myType;
                    }
                    else
                    {
                        return myType;
                    }
                }
            }
            else if (type == CSQLGlobal.TypeDB.OleDB)
            {
                if (OleReader != null)
                {
                    return OleReader.GetFieldType(values);
                }
            }
            else//SQLCE
            {
                if (CeReader != null)
                {
                    return CeReader.GetFieldType(values);
                }
            }
            return null;
        }

        /// <summary>
        /// Returns the column name at the given ordinal, or null when the active reader is null.
        /// </summary>
        public string GetName(int values)
        {
            if (type == CSQLGlobal.TypeDB.SqlClient)
            {
                if (DbReader != null)
                {
                    return DbReader.GetName(values);
                }
            }
            else if (type == CSQLGlobal.TypeDB.MySql)
            {
                if (MyReader != null)
                {
                    return MyReader.GetName(values);
                }
            }
            else if (type == CSQLGlobal.TypeDB.OleDB)
            {
                if (OleReader != null)
                {
                    return OleReader.GetName(values);
                }
            }
            else//SQLCE
            {
                if (CeReader != null)
                {
                    return CeReader.GetName(values);
                }
            }
            return null;
        }

        /// <summary>
        /// Being nested, this class can read the wrapper's private reader fields and type tag. Each
        /// method passes the typed reader to the CReader of the matching engine library, with SqlCe
        /// again as the fallthrough. No conversion happens here, so rules such as null handling
        /// come from those engine helpers.
        /// </summary>
        public static class CReader
        {
            #region Public Methods

            /// <summary>
            /// Takes the wrapper rather than a raw reader, so call sites stay the same whichever
            /// engine produced the result.
            /// </summary>
            public static bool IsNull(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.IsNull(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.IsNull(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.IsNull(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.IsNull(dr.CeReader, vsFieldName);
            }

            /// <summary>
            /// The return type is long despite the name, so callers that need an int must narrow it
            /// themselves.
            /// </summary>
            public static long Int32(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Int32(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Int32(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Int32(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Int32(dr.CeReader, vsFieldName);
            }

            public static double genericNum(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.genericNum(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.genericNum(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.genericNum(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.genericNum(dr.CeReader, vsFieldName);
            }

            /// <summary>
            /// Returns int, matching Int8 below, rather than a 16-bit type.
            /// </summary>
            public static int Int16(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Int16(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Int16(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Int16(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Int16(dr.CeReader, vsFieldName);
            }

            public static string String(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.String(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.String(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.String(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.String(dr.CeReader, vsFieldName);
            }

            /// <summary>
            /// Reads the column exactly like String, through each engine's String helper. No JSON
            /// parsing or validation happens at this level.
            /// </summary>
            public static string JSON(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.String(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.String(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.String(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.String(dr.CeReader, vsFieldName);
            }

            public static byte[] Bytes(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Bytes(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Bytes(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Bytes(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Bytes(dr.CeReader, vsFieldName);
            }

            public static bool Bool(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Bool(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Bool(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Bool(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Bool(dr.CeReader, vsFieldName);
            }

            public static double Double(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Double(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Double(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Double(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Double(dr.CeReader, vsFieldName);
            }

            public static DateTime DateTimeForNull(CSQLGlobalDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.DateTimeForNull(dr.DbReader, vsFieldName, vdtReference);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.DateTimeForNull(dr.MyReader, vsFieldName, vdtReference);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.DateTimeForNull(dr.OleReader, vsFieldName, vdtReference);
                }
                return CSqlCEManager.CReader.DateTimeForNull(dr.CeReader, vsFieldName, vdtReference);
            }

            public static DateTime DateForNull(CSQLGlobalDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.DateForNull(dr.DbReader, vsFieldName, vdtReference);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.DateForNull(dr.MyReader, vsFieldName, vdtReference);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.DateForNull(dr.OleReader, vsFieldName, vdtReference);
                }
                return CSqlCEManager.CReader.DateForNull(dr.CeReader, vsFieldName, vdtReference);
            }

            public static long Int64(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Int64(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Int64(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Int64(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Int64(dr.CeReader, vsFieldName);
            }

            public static int Int8(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Int8(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Int8(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Int8(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Int8(dr.CeReader, vsFieldName);
            }

            public static float Float(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Float(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Float(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Float(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Float(dr.CeReader, vsFieldName);
            }

            public static double Numeric(CSQLGlobalDataReader dr, string vsFieldName)
            {
                if (dr.type == CSQLGlobal.TypeDB.SqlClient)
                {
                    return CSqlDBManager.CReader.Numeric(dr.DbReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.MySql)
                {
                    return CSqlMySqlManager.CReader.Numeric(dr.MyReader, vsFieldName);
                }
                if (dr.type == CSQLGlobal.TypeDB.OleDB)
                {
                    return CSqlOleManager.CReader.Numeric(dr.OleReader, vsFieldName);
                }
                return CSqlCEManager.CReader.Numeric(dr.CeReader, vsFieldName);
            }

            #endregion Public Methods
        }

        /// <summary>
        /// Builds SQL literal text to be concatenated into query strings. Text gets per-engine
        /// quote escaping, dates are wrapped in TEXT_DELIMITER, and numbers are normalised so the
        /// decimal separator is a dot whatever the current culture.
        /// </summary>
        public static class CWriter
        {
            #region Private Constants

            /// <summary>
            /// Quote placed around date literals. Strings build their own N'...' quoting instead.
            /// </summary>
            private const string TEXT_DELIMITER = "'";
            private const string NUMBER_DECIMAL_SEPARATOR = ".";

            #endregion Private Constants

            #region Public Methods

            /// <summary>
            /// Converte una stringa in un formato compatibile per una query al DB SQL
            /// </summary>
            public static string String(ref CSQLGlobal db, string vsString)
            {
                // MySQL goes to StringMysql, which also escapes backslashes. Other engines use the
                // T-SQL rule of doubling single quotes. Both prefix N so the literal is Unicode.
                // Example: O'Brien becomes N'O''Brien' here and N'O\'Brien' for MySQL.
                if (db.isMysql())
                {
                    return StringMysql(vsString);
                }
                else
                {
                    // A null argument becomes the empty literal N'' rather than SQL null; Null()
                    // gives a real null.
                    if (vsString == null)
                    {
                        vsString = "";
                    }
                    return "N'" + vsString.Replace("'", new string('\'', 2)) + "'";
                }
            }

            /// <summary>
            /// The engine's current-time function is padded with spaces so it can sit directly
            /// between other query fragments. The time is taken when the database evaluates the
            /// query.
            /// </summary>
            public static string DatetimeNow(ref CSQLGlobal db)
            {
                if (db.isMysql())
                {
                    return " NOW() ";
                }
                return " GETDATE() ";
            }

            private static string replaceStringMySql(string vsString)
            {
                // Backslashes are doubled before quotes are escaped, because in the other order
                // the backslash added before each quote would be doubled too. Example: a\b'c
                // becomes a\\b\'c.
                return vsString.Replace(@"\", @"\\").Replace("'", @"\'");
            }
            private static string StringMysql(string vsString)
            {
                if (vsString == null)
                {
                    vsString = "";
                }
                return "N'" + replaceStringMySql(vsString) + "'";
            }

            /// <summary>
            /// Converte un DateTime in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string DateTimeNullForMinValue(DateTime vdtDateTime)
            {
                // DateTime.MinValue is the marker for no date and becomes the unquoted null. Any
                // other value uses the sortable pattern yyyy-MM-ddTHH:mm:ss, which drops fractions
                // of a second.
                if (vdtDateTime == System.DateTime.MinValue)
                {
                    return Null();
                }
                return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
            }

            /// <summary>
            /// Converte un DateTime in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string DateTimeNullForMaxValue(DateTime vdtDateTime)
            {
                // Same as the MinValue variant, with DateTime.MaxValue as the marker.
                if (vdtDateTime == System.DateTime.MaxValue)
                {
                    return Null();
                }
                return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
            }

            /// <summary>
            /// Converte un DateTime in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string DateTimeNullFor(DateTime vdtDateTime, DateTime vdtReferenceValue)
            {
                // DateTime equality compares ticks, so only a value equal to vdtReferenceValue
                // down to the tick yields null. A value that differs only in milliseconds is
                // written as a date.
                if (vdtDateTime == vdtReferenceValue)
                {
                    return Null();
                }

                // The invariant format info keeps the output independent of the current culture.
                return TEXT_DELIMITER + vdtDateTime.ToString("s", DateTimeFormatInfo.InvariantInfo) + TEXT_DELIMITER;
            }

            /// <summary>
            /// Converte un DateTime in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string DateTime(DateTime vdtDateTime, bool bMillis = false, bool mysql = false)
            {
                // With bMillis the value is cast explicitly so milliseconds reach the database.
                // The mysql flag adds a precision of 6 to the datetime type.
                if (bMillis == true)
                {
                    // The colons in a custom format take the current culture's time separator, so
                    // a culture using '.' produces 14.05.09. The first Replace turns those back
                    // into colons, and only then does the literal comma before fff become the
                    // decimal point. Example: 14:05:09 and 123 ms end up as 14:05:09.123. Swapping
                    // the two Replace calls would turn that point into a colon too.
                    return "cast(" + TEXT_DELIMITER + vdtDateTime.ToString("yyyy-MM-dd HH:mm:ss,fff").Replace('.', ':').Replace(',', '.').Replace('/', '-') + TEXT_DELIMITER + " as datetime " + (mysql ? "(6)" : "")+" )";
                }
                else
                {
                    // Without bMillis the quoted sortable pattern is used and fractional seconds
                    // are dropped.
                    return TEXT_DELIMITER + vdtDateTime.ToString("s") + TEXT_DELIMITER;
                }
            }

            /// <summary>
            /// Converte un Booleano in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Bool(bool vbValue)
            {
                // Booleans are written as the numbers 1 and 0, the form bit columns take.
                if (vbValue == true)
                {
                    return "1";
                }
                return "0";
            }

            /// <summary>
            /// Converte un int16 in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Int16(int vnNumber)
            {
                return vnNumber.ToString();
            }

            /// <summary>
            /// Converte un int32 in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Int32(int vnNumber)
            {
                return vnNumber.ToString();
            }

            /// <summary>
            /// Converte un Int64 in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Int64(long vnNumber)
            {
                return vnNumber.ToString();
            }

            /// <summary>
            /// Restituisce il valore null per una query in DB SQL
            /// </summary>
            public static string Null()
            {
                // Returned unquoted so it reads as the SQL null keyword and not as a string. The
                // DateTimeNull helpers return it for their marker values.
                return "null";
            }

            /// <summary>
            /// Converte un Long in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Long(long vlNumber)
            {
                return vlNumber.ToString();
            }

            /// <summary>
            /// Converte un Double in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Double(double vdNumber)
            {
                // The current culture's group separator is removed first, and then its decimal
                // separator becomes a dot. The order matters where grouping uses a dot. Example
                // with a comma decimal separator and dot grouping: 1234,5 is unchanged by the
                // first step and then becomes 1234.5. In the reverse order the new dot would be
                // stripped, giving 12345.
                return
                    vdNumber.ToString().
                    Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty).
                    Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);
            }

            /// <summary>
            /// Converte un Single in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Single(float vdNumber)
            {
                // Same normalisation as Double, applied to the float's default text.
                return
                    vdNumber.ToString().
                    Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty).
                    Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);
            }

            /// <summary>
            /// Converte un Float in un formato compatibile per una query in DB SQL
            /// </summary>
            public static string Float(float vdNumber)
            {
                // Delegates to Single, so both names give identical text.
                return Single(vdNumber);
            }

            #endregion Public Methods
        }
    }
}
