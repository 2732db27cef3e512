/*
 * Runs raw SQL text against a SQL Server Compact database through one shared connection. Callers
 * build statements as strings, often with CQueryBuilter and the CWriter literal formatters, run
 * them with ExecuteNonQuery, QueryScalarInt or Query, and read columns with the CReader helpers,
 * which turn database nulls into defaults. Connect must open the connection before ExecuteNonQuery
 * or QueryScalarInt can succeed, while Query opens a closed connection by itself. Most failures
 * are caught, logged, and kept as a last-error message that each operation clears on entry, so
 * getLastErr only describes the latest call.
 */
namespace Configuratore
{
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.SqlServerCe;
    using System.Globalization;
    using System.Reflection;
    
    class CSqlCEManager
    {
        /// <summary>
        /// The one connection every command uses; Disconnect swaps it for a fresh instance rather
        /// than reusing it.
        /// </summary>
        private SqlCeConnection m_SqlConnection;
        /// <summary>
        /// Only Connect and Disconnect set this, so a connection opened by Query leaves it false
        /// and IsConnected can disagree with the real connection state.
        /// </summary>
        private bool m_bIsConnected;
        /// <summary>
        /// Message of the last caught exception, reset to empty by ClearError at the start of each
        /// operation.
        /// </summary>
        private string m_sLastErr;
        private string m_strConn;

        // Methods
        public CSqlCEManager(string m_strConn)
        {
            this.m_bIsConnected = false;
            this.m_strConn = m_strConn;
            // Created without a connection string; Connect assigns m_strConn just before opening.
            this.m_SqlConnection = new SqlCeConnection();
        }

        public CQueryBuilter CreateQueryBuilter()
        {
            return new CQueryBuilter();
        }

        public bool IsConnected()
        {
            return this.m_bIsConnected;
        }

        public SqlCeConnection SqlConnection
        {
            get { return this.m_SqlConnection; }
        }

        public string getLastErr()
        {
            return this.m_sLastErr;
        }

        /// <summary>
        /// Returns true only if the connection reports Open after Open(); on any exception it
        /// stores the message, logs it and returns false.
        /// </summary>
        public bool Connect()
        {
            this.ClearError();
            try
            {
                this.m_SqlConnection.ConnectionString = this.m_strConn;
                this.m_SqlConnection.Open();
                this.m_bIsConnected = this.m_SqlConnection.State == ConnectionState.Open;
            }
            catch (Exception exception)
            {
                this.m_sLastErr = exception.Message;
                Logger.Log(MethodInfo.GetCurrentMethod(), exception);
                this.m_bIsConnected = false;
            }
            return this.m_bIsConnected;
        }

        /// <summary>
        /// Returns the command's affected-row count, or -1 when building or running the command
        /// throws, including when the connection is not open.
        /// </summary>
        public int ExecuteNonQuery(string vsSql)
        {
            this.ClearError();
            try
            {
                int num;
                using (SqlCeCommand command = new SqlCeCommand(vsSql, this.m_SqlConnection))
                {
                    num = command.ExecuteNonQuery();
                }
                return num;
            }
            catch (Exception exception)
            {
                this.m_sLastErr = exception.Message;
                Logger.Log(MethodInfo.GetCurrentMethod(), exception);
                return -1;
            }
        }

        /// <summary>
        /// Three outcomes: int.MinValue if the connection is not open or the command throws,
        /// vnDefaultForNull if there is no row or the value is null, else the value. The (int) cast
        /// is an unbox, so a column that is not exactly int, such as a bigint, throws, is logged,
        /// and yields int.MinValue.
        /// </summary>
        public int QueryScalarInt(string vsSql, int vnDefaultForNull)
        {
            int nDefaultForNull = int.MinValue;
            this.ClearError();
            if (this.m_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    using (SqlCeCommand command = new SqlCeCommand(vsSql, this.m_SqlConnection))
                    {
                        object obj2 = command.ExecuteScalar();
                        // A null object means the query returned no rows; database null is
                        // detected by comparing string forms with DBNull.Value.
                        if (obj2 == null || obj2.ToString() == DBNull.Value.ToString())
                        {
                            nDefaultForNull = vnDefaultForNull;
                        }
                        else
                        {
                            nDefaultForNull = (int)obj2;
                        }
                    }
                }
                catch (Exception exception)
                {
                    this.m_sLastErr = exception.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), exception);
                }
            }
            return nDefaultForNull;
        }

        /// <summary>
        /// Opens a closed connection outside the try, so a failing Open propagates to the caller.
        /// The reader goes back undisposed and the caller owns it; null comes back if the state is
        /// neither Open nor Closed or execution throws.
        /// </summary>
        public SqlCeDataReader Query(string vsSql)
        {
            this.ClearError();
            if (this.m_SqlConnection.State == ConnectionState.Closed)
            {
                this.m_SqlConnection.Open();
            }
            if (this.m_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    SqlCeCommand command = new SqlCeCommand(vsSql, this.m_SqlConnection);
                    SqlCeDataReader reader = command.ExecuteReader();
                    return reader;
                }
                catch (Exception exception)
                {
                    this.m_sLastErr = exception.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), exception);
                    return null;
                }
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// Does nothing while the connection is not Open, leaving m_bIsConnected untouched.
        /// Otherwise closes and disposes it and builds a new one from the stored string, so a later
        /// Connect can open it again.
        /// </summary>
        public void Disconnect()
        {
            this.ClearError();
            if (this.m_SqlConnection.State == ConnectionState.Open)
            {
                try
                {
                    this.m_SqlConnection.Close();
                    this.m_SqlConnection.Dispose();
                    this.m_SqlConnection = new SqlCeConnection(this.m_strConn);
                    if (this.m_SqlConnection.State == ConnectionState.Closed)
                    {
                        this.m_bIsConnected = false;
                    }
                }
                catch (Exception exception)
                {
                    this.m_sLastErr = exception.Message;
                    Logger.Log(MethodInfo.GetCurrentMethod(), exception);
                }
            }
        }

        /// <summary>
        /// Called first by every public operation so a stale message never outlives the call that
        /// produced it.
        /// </summary>
        private void ClearError()
        {
            this.m_sLastErr = string.Empty;
        }


        // Nested Types
        public static class CReader
        {
            // Methods
            public static bool IsNull(SqlCeDataReader dr, string vsFieldName)
            {
                return dr.IsDBNull(dr.GetOrdinal(vsFieldName));
            }

            /// <summary>
            /// Returns long although it reads with GetInt32; null gives 0. If GetInt32 throws, for
            /// example on a column of another type, the raw value is converted by SimulateVal.Val.
            /// An unknown field name fails again in the catch, so that exception propagates.
            /// </summary>
            public static long Int32(SqlCeDataReader dr, string vsFieldName)
            {
                long num = 0L;
                try
                {
                    num = dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt32(dr.GetOrdinal(vsFieldName));
                }
                catch
                {
                    num = (long)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)));
                }
                return num;
            }

            /// <summary>
            /// Same pattern as Int32 with GetInt16 and an int result: null gives 0 and a type
            /// mismatch falls back to SimulateVal.Val.
            /// </summary>
            public static int Int16(SqlCeDataReader dr, string vsFieldName)
            {
                int num = 0;
                try
                {
                    int num2;
                    if (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                    {
                        num2 = dr.GetInt16(dr.GetOrdinal(vsFieldName));
                    }
                    else
                    {
                        num2 = 0;
                    }
                    num = num2;
                }
                catch
                {
                    num = (int)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)));
                }
                return num;
            }

            /// <summary>
            /// Unlike the numeric readers, any exception, including an unknown field name or a
            /// non-string column, yields an empty string rather than propagating.
            /// </summary>
            public static string String(SqlCeDataReader dr, string vsFieldName)
            {
                try
                {
                    return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? string.Empty : dr.GetString(dr.GetOrdinal(vsFieldName));
                }
                catch
                {
                    return "";
                }
            }

            /// <summary>
            /// Null gives an empty array; a non-binary column makes the cast throw to the caller.
            /// </summary>
            public static byte[] Bytes(SqlCeDataReader dr, string vsFieldName)
            {
                if (dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                {
                    return new byte[0];
                }
                return (byte[])dr.GetValue(dr.GetOrdinal(vsFieldName));
            }

            /// <summary>
            /// Null reads as false; a non-boolean column throws from GetBoolean.
            /// </summary>
            public static bool Bool(SqlCeDataReader dr, string vsFieldName)
            {
                return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) && dr.GetBoolean(dr.GetOrdinal(vsFieldName)));
            }

            public static double Double(SqlCeDataReader dr, string vsFieldName)
            {
                if (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                {
                    return dr.GetDouble(dr.GetOrdinal(vsFieldName));
                }
                return 0.0;
            }

            public static DateTime DateTimeForNull(SqlCeDataReader dr, string vsFieldName, DateTime vdtReference)
            {
                if (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                {
                    return dr.GetDateTime(dr.GetOrdinal(vsFieldName));
                }
                return vdtReference;
            }

            /// <summary>
            /// Null gives 0; no fallback conversion here, so a type mismatch propagates.
            /// </summary>
            public static long Int64(SqlCeDataReader dr, string vsFieldName)
            {
                if (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)))
                {
                    return dr.GetInt64(dr.GetOrdinal(vsFieldName));
                }
                return 0L;
            }
        }

        public static class CWriter
        {
            // Fields
            private const string NUMBER_DECIMAL_SEPARATOR = ".";
            private const string TEXT_DELIMITER = "'";

            // Methods
            public static string String(string vsString)
            {
                // A null input becomes an empty string, so the result is an empty quoted literal
                // rather than an exception.
                if (vsString == null)
                {
                    vsString = string.Format("", new object[0]);
                }
                // Doubles every single quote so the text stays one literal: it's becomes 'it''s'.
                return ("'" + vsString.Replace("'", new string(("'".ToCharArray())[0], 2)) + "'");
            }

            public static string DateTimeNullForMinValue(DateTime vdtDateTime)
            {
                // MinValue is the marker for no date and is written as SQL null.
                if (vdtDateTime == System.DateTime.MinValue)
                {
                    return Null();
                }
                // The "s" pattern gives year-month-day, a T, then hour:minute:second with no
                // fraction, so sub-second parts are lost.
                return ("'" + vdtDateTime.ToString("s") + "'");
            }

            public static string DateTimeNullForMaxValue(DateTime vdtDateTime)
            {
                if (vdtDateTime == System.DateTime.MaxValue)
                {
                    return Null();
                }
                return ("'" + vdtDateTime.ToString("s") + "'");
            }

            /// <summary>
            /// Writes null when the date equals the caller's marker value; the marker should match
            /// the one passed to CReader.DateTimeForNull.
            /// </summary>
            public static string DateTimeNullFor(DateTime vdtDateTime, DateTime vdtReferenceValue)
            {
                if (vdtDateTime == vdtReferenceValue)
                {
                    return Null();
                }
                return ("'" + vdtDateTime.ToString("s", DateTimeFormatInfo.InvariantInfo) + "'");
            }

            public static string DateTime(DateTime vdtDateTime)
            {
                return ("'" + vdtDateTime.ToString("s") + "'");
            }

            /// <summary>
            /// Booleans go out as 1 and 0 for bit columns.
            /// </summary>
            public static string Bool(bool vbValue)
            {
                if (vbValue)
                {
                    return "1";
                }
                return "0";
            }

            public static string Int32(int vnNumber)
            {
                return vnNumber.ToString();
            }

            public static string Int64(long vnNumber)
            {
                return vnNumber.ToString();
            }

            /// <summary>
            /// Unquoted keyword, so it is put directly into the statement as a value.
            /// </summary>
            public static string Null()
            {
                return "null";
            }

            public static string Long(long vlNumber)
            {
                return vlNumber.ToString();
            }

            /// <summary>
            /// Current-culture text is normalized for SQL by removing group separators and turning
            /// the decimal separator into a dot: under a comma-decimal culture 1,5 becomes 1.5.
            /// </summary>
            public static string Double(double vdNumber)
            {
                string str = vdNumber.ToString();
                str = str.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                return str.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }

            /// <summary>
            /// Same normalization as Double, applied to a float.
            /// </summary>
            public static string Single(float vdNumber)
            {
                string str = vdNumber.ToString();
                str = str.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);
                return str.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, ".");
            }
        }

        /// <summary>
        /// Values are joined into SQL verbatim, so each must already be a formatted literal,
        /// typically from CWriter.
        /// </summary>
        [Serializable()]
        public class CQueryBuilter
        {
            /// <summary>
            /// Pairs in insertion order; duplicate field names are kept and emitted twice, and the
            /// list persists until Clear, so reuse across statements needs Clear first.
            /// </summary>
            private List<CValue> m_asList = new List<CValue>();
            private class CValue
            {
                private string m_sField;
                private string m_sValue;

                // Properties
                public string psField
                {
                    get { return this.m_sField; }
                    set { this.m_sField = value; }
                }

                public string psValue
                {
                    get { return this.m_sValue; }
                    set { this.m_sValue = value; }
                }

                // Methods
                public CValue()
                {
                    this.m_sField = string.Empty;
                    this.m_sValue = string.Empty;
                }

                public CValue(string vsName, string vsValue)
                {
                    this.m_sField = vsName;
                    this.m_sValue = vsValue;
                }
            }

            public void Clear()
            {
                this.m_asList.Clear();
            }

            public void AddField(string vsName, string vsValue)
            {
                this.m_asList.Add(new CValue(vsName, vsValue));
            }

            /// <summary>
            /// Returns empty when there are no fields. Fields a=1 and b='x' on table T give "Update
            /// T Set a=1,b='x'" after Substring trims the trailing comma; no WHERE clause is added,
            /// so the caller must append one or every row is updated.
            /// </summary>
            public string CreateUpdate(string vsTable)
            {
                string str = string.Empty;
                if (this.m_asList.Count == 0)
                {
                    return string.Empty;
                }
                str = "Update " + vsTable + " Set ";
                foreach (CValue value2 in this.m_asList)
                {
                    str = str + value2.psField + "=" + value2.psValue + ",";
                }
                return str.Substring(0, str.Length - 1);

            }

            /// <summary>
            /// Returns empty when there are no fields. With a=1 and b='x' on T the result is
            /// "Insert into T (a,b )  Values (1,'x' ) "; each list is built with a trailing comma
            /// that Substring then removes.
            /// </summary>
            public string CreateInsert(string vsTable)
            {
                string str = string.Empty;

                if (this.m_asList.Count == 0)
                {
                    return string.Empty;
                }

                str = "Insert into " + vsTable;
                str = str + " (";
                foreach (CValue value2 in this.m_asList)
                {
                    str = str + value2.psField + ",";
                }
                str = str.Substring(0, str.Length - 1);
                str = str + " ) ";
                str = str + " Values (";
                foreach (CValue value2 in this.m_asList)
                {
                    str = str + value2.psValue + ",";
                }
                str = str.Substring(0, str.Length - 1);
                str = str + " ) ";

                return str;

            }
        }
    }
}
