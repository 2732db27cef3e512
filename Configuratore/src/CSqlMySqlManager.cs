/*
 * Wraps one MySQL connection for the application: CSqlMySqlManager keeps the connection and its
 * connection string, opens it with Connect, runs statements, scalar queries and reader queries on
 * it, and closes it with Disconnect. A single Mutex serializes the methods that use the
 * connection, and the working methods clear m_sLastErr on entry so getLastErr reports only the
 * latest failure. Failures inside the manager's methods are logged through Logger and returned as
 * false, -1, null or int.MinValue rather than thrown to the caller. The nested CReader helpers
 * turn columns of a returned MySqlDataReader into .NET values with defaults for NULL, and
 * CQueryBuilter assembles INSERT and UPDATE text from field/value pairs.
 */
using MySql.Data.MySqlClient;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;

namespace Configuratore
{
    /// <summary>
    /// Owns exactly one MySqlConnection per instance; every query method runs on that same
    /// connection, so calls from several threads are funnelled through sm_List.
    /// </summary>
    class CSqlMySqlManager
    {
        /// <summary>
        /// Static column readers: each looks the column up by name on every access and maps SQL
        /// NULL to a fixed default (0, false, empty string, empty array) or, for the date readers,
        /// to a caller-supplied value.
        /// </summary>
        public static class CReader
        {
            /// <summary>
            /// Only reports whether the named column holds NULL in the current row; it does not
            /// read the value.
            /// </summary>
            public static bool IsNull(MySqlDataReader dr, string vsFieldName)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName));
            }

            /// <summary>
            /// Returns long even though it first reads a 32-bit value, so the fallback paths can
            /// return a 64-bit or 16-bit read without a narrowing cast.
            /// </summary>
            public static long Int32(MySqlDataReader dr, string vsFieldName)
            {
                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt32(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt64(dr.GetOrdinal(vsFieldName)); }
                catch
                {
                    var type = dr.GetProviderSpecificFieldType(dr.GetOrdinal(vsFieldName)).Name;
                    if (type.Contains("16"))
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt16(dr.GetOrdinal(vsFieldName));
                    else
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt64(dr.GetOrdinal(vsFieldName));
                }
            }
            /// <summary>
            /// Reads the column as an object, takes its text form and hands it to SimulateVal.Val,
            /// so any column type whose ToString yields something SimulateVal.Val can parse becomes
            /// a double; NULL yields 0 without calling it.
            /// </summary>
            public static double genericNum(MySqlDataReader dr, string vsFieldName)
            {

                if (dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                    return 0;
                else
                    return SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)).ToString());

            }
            /// <summary>
            /// Chooses the getter before reading: when the provider type name contains "16" the
            /// column is read with GetInt16 and widened to int, otherwise with GetInt32. There is
            /// no fallback if that getter fails.
            /// </summary>
            public static int Int16(MySqlDataReader dr, string vsFieldName)
            {
                var type = dr.GetProviderSpecificFieldType(dr.GetOrdinal(vsFieldName)).Name;
                if (type.Contains("16"))
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? (int)0 : (int)dr.GetInt16(dr.GetOrdinal(vsFieldName));
                else
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt32(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// After the NULL check, two replacements undo backslash escapes in order: a doubled
            /// backslash becomes one, then backslash-quote becomes a quote. For stored text a\\b
            /// the result is a\b; for \\' the first step gives \' and the second gives ', so the
            /// order changes the outcome.
            /// </summary>
            public static string String(MySqlDataReader dr, string vsFieldName)
            {
                return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? string.Empty : dr.GetString(dr.GetOrdinal(vsFieldName))).Replace("\\\\", "\\").Replace("\\'", "'");
            }
            /// <summary>
            /// NULL returns a zero-length array rather than null, so callers can read Length
            /// directly; a non-binary column would fail the cast.
            /// </summary>
            public static byte[] Bytes(MySqlDataReader dr, string vsFieldName)
            {
                if (dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                    return new byte[0];
                else
                    return (byte[])dr.GetValue(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// NULL is reported as false, so a NULL and a stored false cannot be told apart through
            /// this helper.
            /// </summary>
            public static bool Bool(MySqlDataReader dr, string vsFieldName)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? false : dr.GetBoolean(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// Tries GetDouble first and, if it throws, retries the same column with GetFloat,
            /// widening the float result to double.
            /// </summary>
            public static double Double(MySqlDataReader dr, string vsFieldName)
            {
                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)); }
                catch
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                }
            }
            /// <summary>
            /// Mirror of Double: tries GetFloat first and falls back to GetDouble, casting the
            /// double down to float, which can lose precision or overflow to infinity for very
            /// large values.
            /// </summary>
            public static float Float(MySqlDataReader dr, string vsFieldName)
            {

                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? (float)0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return (float)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
                catch
                {
                    return (float)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName)));
                }
            }
            /// <summary>
            /// Returns vdtReference when the column is NULL; otherwise GetDateTime, with no
            /// fallback if the column cannot be read as a date.
            /// </summary>
            public static DateTime DateTimeForNull(MySqlDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? vdtReference : dr.GetDateTime(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// Like DateTimeForNull, but if GetDateTime throws it reads the column as a string and
            /// passes it to DateTime.Parse, which uses the current culture; a string that does not
            /// parse throws out of the method.
            /// </summary>
            public static DateTime DateForNull(MySqlDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? vdtReference : dr.GetDateTime(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? vdtReference : DateTime.Parse(dr.GetString(dr.GetOrdinal(vsFieldName))); }
                catch
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? vdtReference : DateTime.Parse(dr.GetString(dr.GetOrdinal(vsFieldName)));
                }
            }
            /// <summary>
            /// NULL gives 0, otherwise GetInt64 with no fallback.
            /// </summary>
            public static long Int64(MySqlDataReader dr, string vsFieldName)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? (long)0 : (long)dr.GetInt64(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// Reads the column as a single byte, so results stay in 0..255; NULL gives 0.
            /// </summary>
            public static int Int8(MySqlDataReader dr, string vsFieldName)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetByte(dr.GetOrdinal(vsFieldName));
            }
            /// <summary>
            /// Tries three getters in turn: GetDecimal cast to double, then GetDouble, then
            /// GetFloat. For example a column that GetDecimal cannot read but GetDouble can is
            /// returned by the second step; only when all three fail does the exception leave the
            /// method.
            /// </summary>
            public static double Numeric(MySqlDataReader dr, string vsFieldName)
            {
                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? (double)0 : (double)dr.GetDecimal(dr.GetOrdinal(vsFieldName));
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)); }
                catch
                {
                    try
                    {
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? (double)0 : (double)dr.GetDouble(dr.GetOrdinal(vsFieldName));
                    }
                    catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)); }
                    catch
                    {
                        return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName));
                    }
                }
            }
        }
        /// <summary>
        /// Collects field/value pairs in insertion order and turns them into INSERT or UPDATE text.
        /// Both names and values are copied verbatim, so each value must already be a complete SQL
        /// literal (quotes included, for example 'abc' or NULL). Duplicate field names are kept and
        /// emitted twice.
        /// </summary>
        [Serializable]
        public class CQueryBuilter
        {
            #region Class
            /// <summary>
            /// One pair of column name and literal SQL value text; the default constructor starts
            /// both as empty strings.
            /// </summary>
            private class CValue
            {
                private string m_sField = null;
                private string m_sValue = null;
                public string psField { get { return m_sField; } set { m_sField = value; } }
                public string psValue { get { return m_sValue; } set { m_sValue = value; } }
                public CValue() { m_sField = string.Empty; m_sValue = string.Empty; }
                public CValue(string vsName, string vsValue) { m_sField = vsName; m_sValue = vsValue; }
            }
            #endregion
            #region Variables
            /// <summary>
            /// Ordered list of pairs; Clear empties it so the same builder can be reused for
            /// another statement.
            /// </summary>
            private List<CValue> m_asList = new List<CValue>(0);
            #endregion
            #region Methods
            public void Clear()
            {
                m_asList.Clear();
            }
            public void AddField(string vsName, string vsValue)
            {
                m_asList.Add(new CValue(vsName, vsValue));
            }
            /// <summary>
            /// Returns an empty string when no fields were added. Otherwise it writes each pair as
            /// field=value followed by a comma and then drops the last comma. With (a,1) and
            /// (b,'x') on table T the result is Update T Set a=1,b='x'; the text ends after the
            /// last assignment, so any WHERE condition has to be appended to the returned string.
            /// </summary>
            public string CreateUpdate(string vsTable)
            {
                string sret = string.Empty;
                if (m_asList.Count == 0)
                {
                    sret = string.Empty;
                }
                else
                {
                    sret = "Update " + vsTable + " Set ";
                    foreach (CValue value in m_asList)
                    {
                        sret += value.psField + "=" + value.psValue + ",";
                    }
                    sret = sret.Substring(0, sret.Length - 1);
                }
                return sret;
            }
            /// <summary>
            /// Returns an empty string when no fields were added. Otherwise it lists the fields,
            /// then the values, each loop trimming its trailing comma. With (a,1) and (b,'x') on
            /// table T it yields Insert into T (a,b )  Values (1,'x' ) ; the column and value lists
            /// always have the same length and order because both loops walk the same list.
            /// </summary>
            public string CreateInsert(string vsTable)
            {
                string sret = string.Empty;
                if (m_asList.Count == 0)
                {
                    sret = string.Empty;
                }
                else
                {
                    sret = "Insert into " + vsTable;
                    sret += " (";
                    foreach (CValue value in m_asList)
                    {
                        sret += value.psField + ",";
                    }
                    sret = sret.Substring(0, sret.Length - 1);
                    sret += " ) ";
                    sret += " Values (";
                    foreach (CValue value in m_asList)
                    {
                        sret += value.psValue + ",";
                    }
                    sret = sret.Substring(0, sret.Length - 1);
                    sret += " ) ";
                }
                return sret;
            }
            #endregion
        }
        #region Params and Var
        /// <summary>
        /// Serializes Connect, ExecuteStoreProcedure, both ExecuteNonQuery overloads, Query and
        /// Disconnect on the shared connection; QueryScalarInt does not take it.
        /// </summary>
        private Mutex sm_List = new Mutex();
        private MySqlConnection m_SqlConnection = null;
        /// <summary>
        /// Cached result of the last Connect or Disconnect; IsConnected lowers it when the
        /// connection reports Closed.
        /// </summary>
        private bool m_bIsConnected = false;
        /// <summary>
        /// Kept separately from the connection object so Connect can reapply it, including to a
        /// connection it has just recreated.
        /// </summary>
        private string m_sConnectionString = null;
        /// <summary>
        /// Message of the most recent failure; cleared at the start of each working method.
        /// </summary>
        private string m_sLastErr = null;
        /// <summary>
        /// Text of the last Query whose reader was created, plus the attempt number that succeeded;
        /// appended to later Query failure logs for context.
        /// </summary>
        private string lastExecutedQuery = string.Empty;
        #endregion
        /// <summary>
        /// Creates the connection object without a connection string and does not open it; the
        /// string is applied only inside Connect.
        /// </summary>
        public CSqlMySqlManager(string m_strConn)
        {
            m_bIsConnected = false;
            m_SqlConnection = new MySqlConnection();
            m_sConnectionString = m_strConn;
        }
        /// <summary>
        /// Returns the message stored by the last failing call, or an empty string after a call
        /// that cleared it and did not fail.
        /// </summary>
        public string getLastErr() { return this.m_sLastErr; }
        #region Methods
        /// <summary>
        /// The result is true only if the cached flag is true and the connection is not Closed; a
        /// Closed state also resets the flag, so a later call stays false until Connect succeeds
        /// again.
        /// </summary>
        public bool IsConnected()
        {
            if (m_SqlConnection.State == ConnectionState.Closed)
            {
                m_bIsConnected = false;
            }
            return m_bIsConnected;
        }
        public MySqlConnection SqlConnection { get { return this.m_SqlConnection; } }
        /// <summary>
        /// Formats the current connection as database@datasource using the connection's own
        /// properties.
        /// </summary>
        public string getDescString()
        {
            return this.m_SqlConnection.Database + "@" + this.m_SqlConnection.DataSource;
        }

        /// <summary>
        /// Pass usesemaphore false only when the caller already holds sm_List, as Query does, so
        /// the mutex is neither waited on nor released here. Returns the connected flag, which is
        /// false after any failure.
        /// </summary>
        public bool Connect(bool usesemaphore = true)
        {
            ClearError();
            try
            {
                if (usesemaphore)
                {
                    sm_List.WaitOne();
                }
                try
                {
                    try
                    {
                        // Waits for the existing connection to reach Closed, polling every 50 ms;
                        // after eleven polls (about 550 ms) it replaces the connection with a new
                        // MySqlConnection built from the stored string and stops waiting.
                        int svolte = 0;
                        while (m_SqlConnection.State != ConnectionState.Closed)
                        {
                            Thread.Sleep(50);
                            svolte++;
                            if (svolte > 10)
                            {
                                Logger.Log(MethodInfo.GetCurrentMethod(), "Passato mezzo secondo, connection state non ancora chiuso. ricreo " + m_SqlConnection.State.ToString());
                                try
                                {
                                    m_SqlConnection = new MySqlConnection(m_sConnectionString);
                                    break;
                                }
                                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); break; }
                                catch (Exception er)
                                {
                                    Logger.Log(MethodInfo.GetCurrentMethod(), er);
                                    break;
                                }
                            }
                        }
                    }
                    catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
                    catch { Logger.Log(MethodInfo.GetCurrentMethod(), "Eccezione non prevedibile."); }
                    // The string is reassigned before opening, so a connection that was recreated
                    // or freshly constructed still gets the current settings.
                    m_SqlConnection.ConnectionString = m_sConnectionString;
                    m_SqlConnection.Open();
                    // The flag follows the actual state after Open rather than assuming success.
                    if (m_SqlConnection.State == ConnectionState.Open)
                        m_bIsConnected = true;
                    else
                        m_bIsConnected = false;
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
                catch (Exception e)
                {
                    // On an open failure the connection is closed, the flag cleared and the
                    // message kept for getLastErr; the message box appears only when
                    // Program.SILENT is false.
                    m_SqlConnection.Close();
                    m_bIsConnected = false;
                    if (!Program.SILENT)
                        MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    m_sLastErr = e.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), e);
                }
                if (usesemaphore)
                {
                    sm_List.ReleaseMutex();
                }
            }
            catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
            catch
            {
                if (usesemaphore)
                {
                    sm_List.ReleaseMutex();
                }
            }
            return m_bIsConnected;
        }
        /// <summary>
        /// Runs the named stored procedure with no parameters and returns what ExecuteNonQuery
        /// reports as affected rows, or -1 on failure. The connection is not checked or opened
        /// here, so a closed connection ends in the error path.
        /// </summary>
        public int ExecuteStoreProcedure(string NameProcedure)
        {
            ClearError();
            try
            {
                sm_List.WaitOne();
                try
                {
                    MySqlCommand SqlCommand = new MySqlCommand(NameProcedure, m_SqlConnection);
                    SqlCommand.CommandType = CommandType.StoredProcedure;

                    int iRetval = SqlCommand.ExecuteNonQuery();
                    SqlCommand.Dispose();
                    // The mutex is released before returning so the next caller can use the
                    // connection.
                    sm_List.ReleaseMutex();
                    return iRetval;
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
                catch (Exception e)
                {
                    sm_List.ReleaseMutex();
                    // Failures are logged to ErrSql.log with the procedure name and the current
                    // call stack, and the message is kept for getLastErr.
                    StackTrace stackTrace = new StackTrace();
                    m_sLastErr = e.Message;

                    Logger.Log(MethodInfo.GetCurrentMethod(), e, NameProcedure + "\r\n" + stackTrace.ToString(), "ErrSql.log");
                    return -1;
                }
            }
            catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
            catch
            {
                // Reached when something outside the command execution throws, for example in the
                // inner handler; it still returns -1 after logging the name and stack.
                sm_List.ReleaseMutex();
                try
                {
                    StackTrace stackTrace = new StackTrace();
                    Logger.Log(MethodInfo.GetCurrentMethod(), NameProcedure + "\r\n" + stackTrace.ToString());
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// StringBuilder overload of ExecuteNonQuery with the same locking, logging and -1 result;
        /// a null builder fails when its text is taken for the command and is handled like any
        /// other failure.
        /// </summary>
        public int ExecuteNonQuery(StringBuilder vsSql)
        {
            ClearError();
            try
            {
                sm_List.WaitOne();
                try
                {
                    using (MySqlCommand SqlCommand = new MySqlCommand(vsSql.ToString(), m_SqlConnection))
                    {
                        int iRetval = SqlCommand.ExecuteNonQuery();
                        // Released inside the using block, so the mutex is freed before the
                        // command is disposed.
                        sm_List.ReleaseMutex();
                        return iRetval;
                    }
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
                catch (Exception e)
                {
                    sm_List.ReleaseMutex();
                    StackTrace stackTrace = new StackTrace();
                    m_sLastErr = e.Message;

                    // The null-conditional call keeps the log line buildable even when the builder
                    // itself was null.
                    Logger.Log(MethodInfo.GetCurrentMethod(), e, vsSql?.ToString() + "\r\n" + stackTrace.ToString(), "ErrSql.log");

                    return -1;
                }
            }
            catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
            catch
            {
                sm_List.ReleaseMutex();
                try
                {
                    StackTrace stackTrace = new StackTrace();
                    Logger.Log(MethodInfo.GetCurrentMethod(), vsSql?.ToString() + "\r\n" + stackTrace.ToString());
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// Runs a statement that returns no rows on the shared connection and returns the affected
        /// row count, or -1 on failure. It does not open the connection, so it relies on a prior
        /// successful Connect or Query.
        /// </summary>
        public int ExecuteNonQuery(string vsSql)
        {
            ClearError();
            try
            {
                sm_List.WaitOne();
                try
                {
                    using (MySqlCommand SqlCommand = new MySqlCommand(vsSql, m_SqlConnection))
                    {
                        int iRetval = SqlCommand.ExecuteNonQuery();
                        sm_List.ReleaseMutex();
                        return iRetval;
                    }
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
                catch (Exception e)
                {
                    sm_List.ReleaseMutex();
                    StackTrace stackTrace = new StackTrace();
                    m_sLastErr = e.Message;

                    Logger.Log(MethodInfo.GetCurrentMethod(), e, vsSql + "\r\n" + stackTrace.ToString(), "ErrSql.log");
                    return -1;
                }
            }
            catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); return -1; }
            catch
            {
                sm_List.ReleaseMutex();
                try
                {
                    StackTrace stackTrace = new StackTrace();
                    Logger.Log(MethodInfo.GetCurrentMethod(), vsSql + "\r\n" + stackTrace.ToString());
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); } catch { }
                return -1;
            }
        }
        /// <summary>
        /// Returns the first column of the first row as int. It runs only when the connection is
        /// already Open and does not take sm_List; a closed connection or any failure returns
        /// int.MinValue, which callers must tell apart from real results.
        /// </summary>
        public int QueryScalarInt(string vsSql, int vnDefaultForNull)
        {
            int iRetval = int.MinValue;
            ClearError();
            if (this.m_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    using (MySqlCommand SqlCommand = new MySqlCommand(vsSql, m_SqlConnection))
                    {
                        Object oRetVal = SqlCommand.ExecuteScalar();
                        // A null result (no rows) or a DBNull result gives vnDefaultForNull; for
                        // example a query returning no row with default 0 yields 0.
                        if (oRetVal == null || oRetVal.ToString() == DBNull.Value.ToString())
                        {
                            iRetval = vnDefaultForNull;
                        }
                        else
                        {
                            // Convert.ToInt32 accepts the driver's numeric types, so a long COUNT
                            // of 5 becomes 5; a value outside the int range throws and ends as
                            // int.MinValue through the handler.
                            iRetval = Convert.ToInt32(oRetVal);
                        }
                    }
                }
                catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
                catch (Exception e)
                {
                    this.m_sLastErr = e.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), e, "\r\n" + vsSql + "\r\n");
                }
            }
            return iRetval;
        }
        /// <summary>
        /// Returns an open MySqlDataReader, or null if the connection cannot be opened or every
        /// attempt fails. The reader still reads over m_SqlConnection after the mutex is released,
        /// so the caller must close it. A positive timeout sets the command timeout in seconds;
        /// zero or negative keeps the driver default.
        /// </summary>
        public MySqlDataReader Query(string vsSql, int timeout = -1)
        {
            MySqlDataReader result;
            try
            {
                this.sm_List.WaitOne();
                try
                {
                    this.ClearError();
                    // Opens a closed connection on demand; false is passed because this method
                    // already holds sm_List.
                    if (this.m_SqlConnection.State == ConnectionState.Closed)
                    {
                        this.Connect(false);
                    }
                    // If the connection is still not Open after that attempt, the query is logged
                    // as not executed and null is returned.
                    if (this.m_SqlConnection.State != ConnectionState.Open)
                    {
                        this.sm_List.ReleaseMutex();
                        Logger.Log(MethodInfo.GetCurrentMethod(), " NOT EXECUTED connection not open\r\n" + vsSql + "\r\n");
                        result = null;
                    }
                    else
                    {
                        try
                        {
                            MySqlCommand mySqlCommand = new MySqlCommand(vsSql, this.m_SqlConnection);
                            if (timeout > 0)
                            {
                                mySqlCommand.CommandTimeout = timeout;
                            }
                            MySqlDataReader mySqlDataReader = null;
                            bool flag = false;
                            int num = 0;
                            string text = "";
                            // Tries the reader up to four times. After failed attempts 1, 2 and 3
                            // it sleeps 3*i*i ms, that is 3, 12 and 27 ms, for at most 42 ms of
                            // waiting; no sleep follows the fourth failure.
                            for (int i = 1; i <= 4; i++)
                            {
                                num = i;
                                try
                                {
                                    mySqlDataReader = mySqlCommand.ExecuteReader();
                                    flag = true;
                                    break;
                                }
                                catch (OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch (Exception ex)
                                {
                                    // Only the last exception's type and message are kept, for the
                                    // log line written if every attempt fails.
                                    text = ex.GetType().ToString() + ex.Message;
                                    if (i < 4)
                                    {
                                        Thread.Sleep(3 * i * i);
                                    }
                                }
                            }
                            if (flag)
                            {
                                // Records the query with the attempt that succeeded, for example
                                // execution i=2 after one retry.
                                this.lastExecutedQuery = vsSql + "\r\nexecution i=" + num.ToString();
                            }
                            else
                            {
                                // All four attempts failed: mySqlDataReader is still null, so the
                                // method logs the last error, the query, the stack and the
                                // previous successful query, then returns null.
                                try
                                {
                                    StackTrace value = new StackTrace();
                                    Logger.Log(MethodInfo.GetCurrentMethod(), "ex - " + text + " - " + vsSql + "\r\n" + value.ToString() + (string.IsNullOrWhiteSpace(this.lastExecutedQuery) ? "" : ("\r\n************* Last executed\r\n" + this.lastExecutedQuery)));
                                }
                                catch (OutOfMemoryException)
                                {
                                    Logger.CheckOutOfMemory();
                                }
                                catch
                                {
                                }
                            }
                            this.sm_List.ReleaseMutex();
                            result = mySqlDataReader;
                        }
                        catch (OutOfMemoryException)
                        {
                            Logger.CheckOutOfMemory();
                            result = null;
                        }
                        catch (Exception ex2)
                        {
                            // The previous query text is captured before the mutex is released, so
                            // the log refers to the state at the moment of failure.
                            string text2 = this.lastExecutedQuery;
                            this.sm_List.ReleaseMutex();
                            try
                            {
                                StackTrace value2 = new StackTrace();
                                this.m_sLastErr = ex2.Message;
                                Logger.Log(MethodInfo.GetCurrentMethod(), ex2, "ex1 - " + vsSql + "\r\n" + value2.ToString() + (string.IsNullOrWhiteSpace(text2) ? "" : ("\r\n************* Last executed\r\n" + text2)));
                            }
                            catch (OutOfMemoryException)
                            {
                                Logger.CheckOutOfMemory();
                            }
                            catch
                            {
                            }
                            result = null;
                        }
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                    result = null;
                }
                catch (Exception ex3)
                {
                    // Covers failures in the open check or in Connect itself, logged with the ex2
                    // tag to tell it apart from the ex1 path.
                    string text3 = this.lastExecutedQuery;
                    this.sm_List.ReleaseMutex();
                    try
                    {
                        StackTrace stackTrace = new StackTrace();
                        this.m_sLastErr = ex3.Message;
                        Logger.Log(MethodInfo.GetCurrentMethod(), ex3, "ex2 - " + vsSql + "\r\n" + stackTrace.ToString() + (string.IsNullOrWhiteSpace(text3) ? "" : ("\r\n************* Last executed\r\n" + text3)));
                    }
                    catch (OutOfMemoryException)
                    {
                        Logger.CheckOutOfMemory();
                    }
                    catch
                    {
                    }
                    result = null;
                }
            }
            catch (OutOfMemoryException)
            {
                Logger.CheckOutOfMemory();
                result = null;
            }
            catch
            {
                // Final handler tagged ex3 for anything thrown outside the inner handlers; it
                // releases the mutex and returns null.
                this.sm_List.ReleaseMutex();
                try
                {
                    StackTrace value3 = new StackTrace();
                    Logger.Log(MethodInfo.GetCurrentMethod(), "ex3 - " + vsSql + "\r\n" + value3.ToString());
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch
                {
                }
                result = null;
            }
            return result;
        }


        /// <summary>
        /// Closes and disposes the connection only if it is Open; any other state is left
        /// untouched. The flag is cleared only when the state reads Closed after disposal, and
        /// failures are recorded in m_sLastErr without logging.
        /// </summary>
        public void Disconnect()
        {
            ClearError();
            try
            {
                sm_List.WaitOne();
                if (m_SqlConnection.State == ConnectionState.Open)
                {
                    try
                    {
                        // Close errors are swallowed so Dispose still runs on the same object.
                        try { m_SqlConnection.Close(); }
                        catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
                        catch { }
                        m_SqlConnection.Dispose();
                        if (m_SqlConnection.State == ConnectionState.Closed)
                            m_bIsConnected = false;

                    }
                    catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
                    catch (Exception ex)
                    {
                        this.m_sLastErr = ex.Message;
                    }
                }
                sm_List.ReleaseMutex();
            }
            catch (OutOfMemoryException er) { Logger.CheckOutOfMemory(); }
            catch
            {
                sm_List.ReleaseMutex();
            }
        }
        #endregion
        #region Private Methods
        /// <summary>
        /// Called at the start of each working method so getLastErr never reports an older call's
        /// failure.
        /// </summary>
        private void ClearError()
        {
            m_sLastErr = string.Empty;
        }
        #endregion
        #region Create Query Builder
        /// <summary>
        /// Returns a new, empty builder; it is not tied to this connection and does not execute
        /// what it builds.
        /// </summary>
        public CQueryBuilter CreateQueryBuilter()
        {
            return new CQueryBuilter();
        }
        #endregion
    }
}
