/*
 * Wraps one OleDb connection built from a connection string: Connect opens it, and the query
 * methods run non-query, scalar and reader commands on it. The connection methods report failures
 * through return values (false, -1, null or int.MinValue) and getLastErr instead of throwing, and
 * they log the details. ExecuteNonQuery and Query are serialized through one mutex that is held
 * only while the command starts, so rows from a reader returned by Query are read outside it. The
 * nested CReader helpers read a named column from an open reader, return a default for database
 * nulls, and retry with a wider or narrower getter when the typed read fails. CQueryBuilter joins
 * field/value text pairs into UPDATE or INSERT statement text that can then be passed to
 * ExecuteNonQuery.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Data;
using System.Data.OleDb;
using System.Reflection;
using System.Windows.Forms;
using System.Threading;
using System.Diagnostics;

namespace Configuratore
{
    class CSqlOleManager
    {
        #region constructors
        /// <summary>
        /// The connection object is created at once but not opened, and the string is applied only
        /// in Connect; the flag starts false, so IsConnected reports false until Connect succeeds.
        /// </summary>
        public CSqlOleManager(string m_strConn)
        {
            m_bIsConnected = false;
            m_SqlConnection = new OleDbConnection();
            m_sConnectionString = m_strConn;
        }
        #endregion

        #region sqlreader
        /**
         * Reader derived queries
         * 
         * 
         * 
         */
        public static class CReader
        {
            // returns true for null values
            public static bool IsNull(OleDbDataReader dr, string vsFieldName)
            {
                // GetOrdinal throws if the name is not a column of the result set, so every helper
                // here needs the exact column name used by the query.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName));
            }

            // returns long for null queries
            public static long Int32(OleDbDataReader dr, string vsFieldName)
            {
                try
                {
                    // OleDb typed getters do not convert between types, so GetInt32 on a 64-bit
                    // column throws; the return type is long so that the fallback value also fits.
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? (long)0 : dr.GetInt32(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); 
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? (long)0 : dr.GetInt64(dr.GetOrdinal(vsFieldName));
                }
                catch
                {
                    // Fallback for columns stored as 64-bit integers; a null still yields 0, and a
                    // column of any other type makes this line throw to the caller.
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? (long)0 : dr.GetInt64(dr.GetOrdinal(vsFieldName));
                    
                }
            }

            public static double genericNum(OleDbDataReader dr, string vsFieldName)
            {
                // Null gives 0; otherwise the value is turned into text and passed to
                // SimulateVal.Val, so any column whose text form that method accepts can be read.
                if (dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                    return 0;
                return SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)).ToString());

            }

            // returns int for null queries
            public static int Int16(OleDbDataReader dr, string vsFieldName)
            {
                // The cast truncates toward zero, so 3.9 becomes 3 and -3.9 becomes -3; the column
                // itself is not limited to 16-bit values.
                return (int)CReader.genericNum(dr,vsFieldName);
            }

            // returns empty for null queries
            public static string String(OleDbDataReader dr, string vsFieldName)
            {
                // Null maps to an empty string, so callers cannot tell a null from a stored empty
                // string; GetString throws for non-text columns.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true
                    ? string.Empty : dr.GetString(dr.GetOrdinal(vsFieldName));
            }

            // returns empty for null queries
            public static Byte[] Bytes(OleDbDataReader dr, string vsFieldName)
            {
                // Null yields a new zero-length array rather than null, so callers can test Length
                // without a null check; a non-binary value makes the cast throw.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true
                    ? new byte[0] : (Byte[])dr.GetValue(dr.GetOrdinal(vsFieldName));
            }

            // returns false for null queries
            public static bool Bool(OleDbDataReader dr, string vsFieldName)
            {
                // Null reads as false; GetBoolean throws for non-boolean columns.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? false : dr.GetBoolean(dr.GetOrdinal(vsFieldName));
            }

            // returns 0 for null querie s
            public static Double Double(OleDbDataReader dr, string vsFieldName)
            {
                try
                {
                    // A column holding a single-precision value makes GetDouble throw, and the
                    // catch blocks retry with GetFloat.
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); return (float)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); } 
                catch 
                {
                    // The float is widened back to double on return, so a stored 0.1 comes back as
                    // the nearest float, about 0.100000001.
                    return (float)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)));
                    
                }
            }


            // returns 0 for null querie s
            public static float Float(OleDbDataReader dr, string vsFieldName)
            {
                try
                {
                    // Mirror of Double: a single-precision read first, then a double read narrowed
                    // to float, which loses precision and turns values beyond the float range into
                    // infinity.
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory();
                   return  (float) (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); } 
                catch 
                {
                    return  (float) (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName)));
                }
            }

            // returns vdtReference for null queries
            public static DateTime DateTimeForNull(OleDbDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                // The caller decides what a null means, for example DateTime.MinValue, instead of
                // a fixed default.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? vdtReference : dr.GetDateTime(dr.GetOrdinal(vsFieldName));
            }

            // returns vdtReference for null queries
            public static DateTime DateForNull(OleDbDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                // For dates stored as text; DateTime.Parse uses the current culture, so day and
                // month order depends on the machine, and unparseable text throws FormatException.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? vdtReference : DateTime.Parse(dr.GetString(dr.GetOrdinal(vsFieldName)));
            }

            // returns 0 for null queries
            public static long Int64(OleDbDataReader dr, string vsFieldName)
            {
                // No fallback here: a column that is not a 64-bit integer throws to the caller.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetInt64(dr.GetOrdinal(vsFieldName));
            }

            // returns 0 for null queries
            public static int Int8(OleDbDataReader dr, string vsFieldName)
            {
                // GetByte reads unsigned 8-bit columns, so results fall in 0 to 255, widened to
                // int.
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetByte(dr.GetOrdinal(vsFieldName));
            }

            // returns 0 for null queries
            public static double Numeric(OleDbDataReader dr, string vsFieldName)
            {
                try
                {
                    // Tries decimal, then double, then float; each later read runs only if the
                    // earlier typed read threw.
                    return (double) ( dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetDecimal(dr.GetOrdinal(vsFieldName)));
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory();
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                }
                catch
                {
                    try
                    {
                        // Second attempt, for columns stored as double.
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName));
                    }
                    catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)); } 
                    catch 
                    {
                        // Last attempt; if the column is not a float either, the exception
                        // propagates to the caller.
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) == true ? (float)0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                    }
                }
            }
        }
        #endregion


        #region CQueryBuilter
        /**
         * Class for buildig q update/insert etc
         * 
         * 
         * 
         */
        [Serializable()]
        public class CQueryBuilter
        {
            #region private
            /**
             * Representing a field/value couple
             * 
             * 
             */
            private class CValue
            {
                #region members
                /// <summary>
                /// Field name, written as-is into the statement text.
                /// </summary>
                private string m_sField;
                /// <summary>
                /// Value text, inserted verbatim, so string values must already carry their quotes
                /// and escaping, e.g. "'abc'" rather than "abc".
                /// </summary>
                private string m_sValue;
                #endregion

                #region properties
                public string psField
                {
                    get
                    {
                        return m_sField;
                    }
                    set
                    {
                        m_sField = value;
                    }
                }
                public string psValue
                {
                    get
                    {
                        return m_sValue;
                    }
                    set
                    {
                        m_sValue = value;
                    }
                }
                #endregion

                #region constructors
                public CValue()
                {
                    m_sField = string.Empty;
                    m_sValue = string.Empty;
                }
                public CValue(string vsName, string vsValue)
                {
                    m_sField = vsName;
                    m_sValue = vsValue;
                }
                #endregion
            }
            // buffer containg the couple eac
            private List<CValue> m_asList = new List<CValue>(0);
            #endregion

            #region public

            // clear couples buffer
            public void Clear()
            {
                // Needed between statements when one builder is reused, since both Create methods
                // read every pair added so far.
                m_asList.Clear();
            }

            // add the field/value
            public void AddField(string vsName, string vsValue)
            {
                // Pairs keep insertion order, which sets the column order in both statements; a
                // repeated name is appended again, not replaced.
                m_asList.Add(new CValue(vsName, vsValue));
            }

            // update query
            public string CreateUpdate(string vsTable)
            {
                string sRes = string.Empty;
                // With no pairs there is nothing to set, so an empty string is returned instead of
                // a malformed statement.
                if (m_asList.Count == 0)
                {
                    sRes = string.Empty;
                }
                else
                {
                    // No WHERE clause is produced; the caller must append one, or the update
                    // applies to every row of the table.
                    sRes = "Update " + vsTable + " Set ";
                    foreach (CValue item in m_asList)
                    {
                        sRes += item.psField + "=" + item.psValue + ",";
                    }
                    // Drops the trailing comma; pairs (Qty,5) and (Name,'A') on table T give
                    // "Update T Set Qty=5,Name='A'".
                    sRes = sRes.Substring(0, sRes.Length - 1);
                }
                return sRes;
            }

            // insert query
            public string CreateInsert(string vsTable)
            {
                string sRes = string.Empty;
                if (m_asList.Count == 0)
                {
                    sRes = string.Empty;
                }
                else
                {
                    sRes = "Insert into " + vsTable;
                    sRes += " (";
                    foreach (CValue item in m_asList)
                    {
                        // Column list and value list walk the same list in the same order, so
                        // their positions match.
                        sRes += item.psField + ",";
                    }
                    sRes = sRes.Substring(0, sRes.Length - 1);
                    sRes += " ) ";

                    sRes += " Values (";
                    foreach (CValue item in m_asList)
                    {
                        sRes += item.psValue + ",";
                    }
                    // Pairs (Qty,5) and (Name,'A') on table T give "Insert into T (Qty,Name )
                    // Values (5,'A' ) ".
                    sRes = sRes.Substring(0, sRes.Length - 1);
                    sRes += " ) ";
                }
                return sRes;

            }
            #endregion
        }
        #endregion

        #region private
        /// <summary>
        /// A Mutex is owned by the thread that acquired it, so ReleaseMutex must run on that same
        /// thread; it serializes ExecuteNonQuery and Query on this instance.
        /// </summary>
        private Mutex sm_List = new Mutex();
        private OleDbConnection m_SqlConnection;
        /// <summary>
        /// Only Connect sets this true; IsConnected and Disconnect can reset it to false.
        /// </summary>
        private bool m_bIsConnected;
        private string m_sConnectionString;
        /// <summary>
        /// Message of the most recent failure; Connect, the query methods and Disconnect clear it
        /// first, so it describes only the latest such call.
        /// </summary>
        private string m_sLastErr;
        #endregion

        #region public          
        public string getLastErr() { return m_sLastErr; }
        public bool IsConnected()
        {
            // The flag is only lowered here, never raised, so a connection opened by Query alone
            // still reports false.
            if (m_SqlConnection.State == ConnectionState.Closed)
                m_bIsConnected = false;
            return m_bIsConnected;
        }

        /**
         * internal connection
         * 
         * 
         * 
         */
        public OleDbConnection SqlConnection
        {
            get { return m_SqlConnection; }
        }

        /**
         * Description of the connection (database@datasource)
         * 
         * 
         * 
         */
        public string getDescString()
        {
            // Joins database and data source with "@"; database Main on source SRV gives
            // "Main@SRV".
            return m_SqlConnection.Database + "@" + m_SqlConnection.DataSource;
        }

        /*
         * Open the db
         * 
         * 
         * 
         */
        public bool Connect()
        {
            try
            {
                ClearError();
                try
                {
                    // OleDb allows setting ConnectionString only while closed, so calling Connect
                    // on an open connection throws here and is reported by the catch below.
                    m_SqlConnection.ConnectionString = m_sConnectionString;
                    m_SqlConnection.Open();
                    // The result comes from the actual state rather than from assuming that Open
                    // succeeded.
                    m_bIsConnected = (m_SqlConnection.State == ConnectionState.Open);
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch (Exception x)
                {
                    m_bIsConnected = false;
                    // SILENT suppresses the dialog; the error is still stored and logged.
                    if (!Program.SILENT)
                        MessageBox.Show(x.Message,
                                        "Error",
                                        MessageBoxButtons.OK,
                                        MessageBoxIcon.Error);
                    m_sLastErr = x.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), x, " \r\nconnstr" + m_sConnectionString);
                }
            }
            catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
            catch
            {
                Logger.Log(MethodInfo.GetCurrentMethod(), "errore connect " + m_sConnectionString);
            }
            // Connect does not throw to the caller; false plus getLastErr is how a failure shows.
            return m_bIsConnected;
        }

        /**
         * Query that does not return any recordset ( insert / update / delete )
         * 
         * 
         * 
         */
        public int ExecuteNonQuery(StringBuilder vsSql)
        {
            ClearError();
            try
            {
                // Blocks until no other thread is inside ExecuteNonQuery or Query on this
                // instance.
                sm_List.WaitOne();
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand(vsSql.ToString(), m_SqlConnection))
                    {
                        int iRes = cmd.ExecuteNonQuery();
                        // Released before returning and inside the using block, so the command is
                        // disposed after the mutex is already free.
                        sm_List.ReleaseMutex();
                        return iRes;
                    }
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory();  return -1; }
                catch (Exception x)
                {
                    // Released before logging, so the log write happens outside the lock.
                    sm_List.ReleaseMutex();
                    m_sLastErr = x.Message;
                    // SQL failures go to a separate ErrSql.log together with the statement text.
                    Logger.Log(MethodInfo.GetCurrentMethod(), x,
                               vsSql.ToString(),
                               "ErrSql.log");
                }
            }
            catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); return -1; }
            catch
            {
                sm_List.ReleaseMutex();
                try
                {
                    Logger.Log(MethodInfo.GetCurrentMethod(), vsSql.ToString());
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch { }
            }
            // -1 marks failure; success returns the count of affected rows reported by the
            // provider.
            return -1;
        }

        /**
         * Query that does not return any recordset ( insert / update / delete )
         * 
         * 
         * 
         */
        public int ExecuteNonQuery(string vsSql)
        {
            // Same flow as the StringBuilder overload, with the statement passed as a string.
            ClearError();
            try
            {
                sm_List.WaitOne();
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand(vsSql, m_SqlConnection))
                    {
                        int iRes = cmd.ExecuteNonQuery();
                        sm_List.ReleaseMutex();
                        return iRes;
                    }
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory();  return -1; }
                catch (Exception x)
                {
                    sm_List.ReleaseMutex();
                    m_sLastErr = x.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), x, vsSql, "ErrSql.log");
                }
            }
            catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); return -1; }
            catch
            {
                sm_List.ReleaseMutex();
                try
                {
                    Logger.Log(MethodInfo.GetCurrentMethod(), vsSql);
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch { }
            }
            return -1;
        }

        /**
         * Query returning a scalar int
         * 
         * 
         * 
         */
        public int QueryScalarInt(string vsSql, int vnDefaultForNull)
        {
            // int.MinValue is returned when the connection is not open or the command fails, apart
            // from the caller's null default.
            int iRes = int.MinValue;
            ClearError();
            // No mutex and no reopening here, unlike Query; a closed connection returns
            // int.MinValue without running the command.
            if (m_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    using (OleDbCommand cmd = new OleDbCommand(vsSql, m_SqlConnection))
                    {
                        // Unboxing with (int) succeeds only for a boxed Int32; a 64-bit or decimal
                        // result throws InvalidCastException, is logged, and leaves iRes at
                        // int.MinValue.
                        object oRes = cmd.ExecuteScalar();
                        // DBNull.Value.ToString() is an empty string, so a result whose text is
                        // empty also maps to vnDefaultForNull.
                        if (oRes == null || oRes.ToString() == System.DBNull.Value.ToString())
                            iRes = vnDefaultForNull;
                        else
                            iRes = (int)oRes;
                    }
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch (Exception x)
                {
                    m_sLastErr = x.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), x);
                }
            }
            return iRes;
        }

        /**
         * Query returning a recordset
         * 
         * 
         * 
         * 
         */
        public OleDbDataReader Query(string vsSql, int timeout = -1)
        {
            try
            {
                sm_List.WaitOne();
                ClearError();
                // A closed connection is reopened with the stored connection string, so Query
                // works even if Connect was never called; a failed Open lands in the outer catch.
                if (m_SqlConnection.State == ConnectionState.Closed)
                {
                    m_SqlConnection.Open();
                }
                if (m_SqlConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        OleDbCommand cmd = new OleDbCommand(vsSql, m_SqlConnection);
                        // Zero or a negative value keeps the command's default timeout.
                        if (timeout > 0)
                            cmd.CommandTimeout = timeout;
                        // The command is not disposed here because the reader depends on it; the
                        // caller owns the reader and must close it.
                        OleDbDataReader sqldr = cmd.ExecuteReader();
                        // The lock covers only starting the query; reading rows later happens
                        // outside it.
                        sm_List.ReleaseMutex();
                        return sqldr;
                    }
                    catch (OutOfMemoryException x) { Logger.CheckOutOfMemory();  return null; }
                    catch (Exception x)
                    {
                        sm_List.ReleaseMutex();
                        // The call stack is logged together with the SQL so the calling site can
                        // be found.
                        StackTrace st = new StackTrace();
                        m_sLastErr = x.Message;
                        Logger.Log(MethodInfo.GetCurrentMethod(), x, vsSql + "\r\n" + st.ToString());
                        return null;
                    }
                }
                // Reached when the state is neither Open nor Closed after the open attempt, such
                // as connecting or broken; the method then returns null.
                sm_List.ReleaseMutex();
            }
            catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); return null; }
            catch
            {
                sm_List.ReleaseMutex();
                try
                {
                    StackTrace st = new StackTrace();
                    Logger.Log(MethodInfo.GetCurrentMethod(),vsSql + "\r\n" + st.ToString());
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch { }
            }
            // Null means failure; the outer-catch path logs the SQL but leaves getLastErr empty.
            return null;
        }

        /**
         * Close the connection
         * 
         * 
         * 
         */
        public void Disconnect()
        {
            ClearError();
            // Only an open connection is closed; otherwise nothing happens and the flag keeps its
            // value.
            if ((m_SqlConnection != null) && (m_SqlConnection.State == ConnectionState.Open))
            {
                try
                {
                    m_SqlConnection.Close();
                    m_SqlConnection.Dispose();
                    // After Close the state reads Closed, so this lowers the flag.
                    if (m_SqlConnection.State == ConnectionState.Closed)
                        m_bIsConnected = false;
                }
                catch (OutOfMemoryException x) { Logger.CheckOutOfMemory(); }
                catch (Exception x)
                {
                    // Failures here are only stored for getLastErr, neither logged nor shown.
                    m_sLastErr = x.Message;
                }
            }
        }
        #endregion

        #region internal     
        void ClearError()
        {
            // Called at the start of Connect, the query methods and Disconnect, so getLastErr
            // refers to the latest of those calls.
            m_sLastErr = string.Empty;
        }
        #endregion

        #region factory
        /**
         * Factory method for the queryBuilder
         * 
         * 
         * 
         * 
         */
        public CQueryBuilter CreateQueryBuilter()
        {
            // Each call returns a new builder with an empty pair list; it does not use this
            // connection.
            return new CQueryBuilter();
        }
        #endregion
    }
}
