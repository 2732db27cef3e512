/*
 * Wraps one SQL Server Compact connection, built from the connection string given at construction,
 * and tracks a connected flag and the message of the most recent failure. Most operations first
 * clear the stored error. On an exception they store its message, log it and return a sentinel
 * (false, -1, Int32.MinValue or null) instead of throwing. Out-of-memory exceptions go to
 * Logger.CheckOutOfMemory instead. ExecuteNonQuery and QueryScalarInt need a connection already
 * opened by Connect, while Query opens a closed connection by itself. The nested CReader reads
 * typed columns with defaults for NULL, CWriter turns values into SQL literal text, and
 * CQueryBuilter joins name/value pairs into insert or update statements.
 */
using System;
using System.Data;
using System.Text;
using System.Reflection;
using System.Windows.Forms;
using System.Globalization;
using System.Data.SqlServerCe;
using System.Collections.Generic;

namespace Configuratore
{
	/// <summary>
	///  Classe per la gestione di un DB SqlCE
	/// </summary>
	internal class CSqlCEManager
	{
		#region Dati  

		/// <summary>
		/// One connection object reused by every call; the constructor leaves it without a
		/// connection string, and Connect assigns the string just before opening.
		/// </summary>
		private SqlCeConnection		m_SqlConnection;
		/// <summary>
		/// Set from the real connection state after Open and cleared by Disconnect; ShrinkCompact
		/// reads it to decide whether to reconnect afterwards.
		/// </summary>
		private Boolean		        m_bIsConnected;
		/// <summary>
		/// Emptied by ClearError at the start of most operations, so it only describes the failure
		/// of the latest call.
		/// </summary>
		private String		        m_sLastErr;
		/// <summary>
		/// Used both by Connect and by the SqlCeEngine that ShrinkCompact creates on the database
		/// file.
		/// </summary>
		private String		        m_strConn;
		#endregion

		#region Costruttore e Distruttore
		/// <summary>
		/// Costruttore
		/// </summary>
		public CSqlCEManager(String m_strConn)
		{
			m_bIsConnected = false;

            // The parameter has the same name as the field, so this. is needed to assign the field
            // rather than the parameter to itself.
            this.m_strConn = m_strConn;

            // Nothing is opened here; a caller must call Connect before running commands.
            m_SqlConnection = new SqlCeConnection();
		}


		#endregion

		#region Metodi pubblici 
		/// <summary>
		/// Restituisce TRUE se connesso al DB
		/// </summary>
		/// <returns>TRUE or FALSE</returns>
		public Boolean IsConnected()
		{
			return m_bIsConnected;
		}

		/// <summary>
		/// Restituisce la connessione
		/// </summary>
		public SqlCeConnection SqlConnection
		{
			get { return m_SqlConnection; }
		}


		/// <summary>
		/// Restituisce l'ultimo errore
		/// </summary>
		public String getLastErr()
		{
			return m_sLastErr;
		}


		/// <summary>
		/// Restituisce una stringa descrittiva del DB di connessione
		/// </summary>
		public String getDescString()
		{
			// Reads the properties of the shared connection, which come from the string that
			// Connect assigns.
			return m_SqlConnection.Database + "@" + m_SqlConnection.DataSource;
		}


		/// <summary>
		/// Effettua connessione
		/// </summary>
		public bool Connect()
		{
			ClearError();

			try
			{
				// The string is reassigned on every call, just before Open.
				m_SqlConnection.ConnectionString = m_strConn;

				m_SqlConnection.Open();

				// The flag follows the state the connection reports, not just the absence of an
				// exception.
				m_bIsConnected = (m_SqlConnection.State == ConnectionState.Open);
			}
			catch (OutOfMemoryException)
			{
				// On out-of-memory no message is stored and the flag keeps its previous value.
				Logger.CheckOutOfMemory();
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e);
				m_bIsConnected = false;
			}

			return (m_bIsConnected);
		}


		/// <summary>
		/// Esegue shrink e compattazione del DB
		/// </summary>
		public void ShrinkCompact()
		{
			// Saved before the close below, so the method can reopen only a connection that was
			// open on entry.
			bool connessione = IsConnected();

			if (connessione)
			{
				try
				{
					// Close failures other than out-of-memory are ignored, so the file maintenance
					// still runs.
					m_SqlConnection.Close();
				}
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { }
			}

			SqlCeEngine engine = new SqlCeEngine(m_strConn);

			try
			{
				// Shrink has no catch of its own, so its exceptions reach the caller once the
				// finally below has released the engine and reconnected.
				engine.Shrink();

				try
				{
					// Compact receives the same connection string; any failure except out-of-memory is
					// ignored.
					engine.Compact(m_strConn);
				}
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { }
			}
			finally
			{
				engine.Dispose();

				// Connect resets the error and refreshes the flag from the reopened connection.
				if (connessione) { Connect(); }
			}
		}

		/// <summary>
		/// Esegue comando SQL
		/// </summary>
		/// <param name="vsSql">Stringa SQL</param>
		/// <returns>Righe scritte</returns>
		public int ExecuteNonQuery(StringBuilder vsSql)
		{
			ClearError();

			try
			{
				// The shared connection must already be open; a closed one raises an exception
				// that ends in the catch below with a -1 result.
				using (SqlCeCommand command = new SqlCeCommand(vsSql.ToString(), m_SqlConnection))
				{
					// Gives the number of rows the statement affected.
					int retValue = command.ExecuteNonQuery();

					return retValue;
				}
			}
			catch (OutOfMemoryException)
			{
				Logger.CheckOutOfMemory();
				return -1;
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e);
				return -1;
			}
		}


		/// <summary>
		/// Esegue comando SQL
		/// </summary>
		/// <param name="vsSql">Stringa SQL</param>
		/// <returns>Righe scritte</returns>
		public int ExecuteNonQuery(String vsSql)
		{
			ClearError();

			try
			{
				// Same flow as the StringBuilder overload, taking the text directly.
				using (SqlCeCommand command = new SqlCeCommand(vsSql, m_SqlConnection))
				{
					int retValue = command.ExecuteNonQuery();

					return retValue;
				}
			}
			catch (OutOfMemoryException)
			{
				Logger.CheckOutOfMemory();
				return -1;
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e);
				return -1;
			}
		}


		/// <summary>        
		/// Esegue una query e restituisce il risultato di scalari o int.MinValue in caso di errore
		/// </summary>
		/// <param name="vsSql">Stringa SQL (Es. select count(*) from table)</param>
		/// <returns>Scalare o int.MinValue in caso di errore</returns>
		public int QueryScalarInt(String vsSql, int vnDefaultForNull)
		{
			// Int32.MinValue covers both a closed connection and a failed query, so callers must
			// check for it before using the result.
			int retVal = Int32.MinValue;

			ClearError();

            // Unlike Query, this does not open a closed connection.
            if (m_SqlConnection.State == System.Data.ConnectionState.Open)
			{
                try
                {
                    using (SqlCeCommand command = new SqlCeCommand(vsSql, m_SqlConnection))
                    {
                        object read = command.ExecuteScalar();

                        // Convert.DBNull turns into an empty string, so a NULL scalar (for example MAX
                        // over an empty table), like no row at all, returns vnDefaultForNull. Otherwise the cast unboxes,
                        // so the scalar must be an Int32; other types take the error path.
                        if (read == null || read.ToString() == Convert.DBNull.ToString()) { retVal = vnDefaultForNull; }
                        else { retVal = (int)read; }
                    }
                }
                catch (OutOfMemoryException)
                {
                    Logger.CheckOutOfMemory();
                }
                catch (Exception e)
                {
                    m_sLastErr = e.Message;
                    Logger.Log(System.Reflection.MethodBase.GetCurrentMethod(), e);
                }
			}

			return retVal;
		}


		/// <summary>        
		/// Esegue una query e restituisce il reader associato
		/// </summary>
		/// <param name="vsSql">Stringa SQL</param>
		/// <returns>ADO.NET DataReader</returns>
		public SqlCeDataReader Query(String vsSql, int timeout = -1)
		{
			ClearError();

		
			// Opening here bypasses Connect, so m_bIsConnected is not updated and an exception
			// from Open reaches the caller instead of the catch below.
			if (m_SqlConnection.State == System.Data.ConnectionState.Closed)
			{
					m_SqlConnection.Open();
			}


			if (m_SqlConnection.State == System.Data.ConnectionState.Open)
			{
				try
				{
					SqlCeCommand command = new SqlCeCommand(vsSql, m_SqlConnection);

					// Only positive values are applied; the default -1, or 0, leaves the command's
					// own timeout.
					if (timeout > 0)
						command.CommandTimeout = timeout;

					// The reader is returned open and the caller owns it; it keeps using the
					// shared connection until it is closed.
					return command.ExecuteReader();
				}
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return null;
				}
				catch (Exception e)
				{
					// Unless Program.SILENT is set, the error is also shown in a modal box, so
					// this call can wait on the user.
					if (!Program.SILENT)
						MessageBox.Show(e.Message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);

					m_sLastErr = e.Message;
					Logger.Log(MethodInfo.GetCurrentMethod(), e);
					return null;
				}
			}
			else return null;
		}


		/// <summary>
		/// Effettua/termina richiesta disconnessione
		/// </summary>
		public void Disconnect()
		{
			ClearError();

			// When the connection is not open, nothing changes, including the flag.
			if (m_SqlConnection.State == ConnectionState.Open)
			{
				try
				{
					m_SqlConnection.Close();

					// forza il distruttore per essere sicuri di aver liberato il processo del DB
					m_SqlConnection.Dispose();
					m_SqlConnection = new SqlCeConnection(m_strConn);

					// The flag is cleared only if the connection reports Closed after disposal.
					if (m_SqlConnection.State == ConnectionState.Closed)
					{
						m_bIsConnected = false;
					}
				}
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch (Exception e)
				{
					m_sLastErr = e.Message;
					Logger.Log(MethodInfo.GetCurrentMethod(), e);
				}
			}
		}

		/// <summary>
		/// Pulisce il campo dell'ultimo errore
		/// </summary>
		private void ClearError()
		{
			m_sLastErr = String.Empty;
		}

		/// <summary>
		/// Crea un nuovo builder di query
		/// </summary>
		public CQueryBuilter CreateQueryBuilter()
		{
			// The builder only produces statement text and has no link to this connection.
			return new CQueryBuilter();
		}
		#endregion

		#region DataReader Extensions

		/// <summary>
		/// Classe di supporto metodi statici di lettura da un DataReader
		/// </summary>
		public static class CReader
		{
			public static bool IsNull(SqlCeDataReader dr, string vsFieldName)
			{
				// GetOrdinal throws for an unknown column name, and this method lets that reach
				// the caller.
				return dr.IsDBNull(dr.GetOrdinal(vsFieldName));
			}

			public static long Int32(SqlCeDataReader dr, string vsFieldName)
			{
				long ret_val = 0;

				// Returns long although it reads Int32. NULL gives 0. If GetInt32 fails, for
				// example on a column of another type, the raw value goes to SimulateVal.Val and
				// its result is cast to long, outside any try.
				try { ret_val = dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt32(dr.GetOrdinal(vsFieldName)); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { ret_val = (long)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName))); }

				return ret_val;
			}

			public static double genericNum(SqlCeDataReader dr, string vsFieldName)
			{
				double ret_val = 0;  

				// NULL gives 0. Otherwise the value's string form goes to SimulateVal.Val, so any
				// column type is accepted.
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return 0;
				
				else ret_val =  SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)).ToString());

				return ret_val;
			}
            /// <summary>
            /// Restituisce il campo come Int16
            /// </summary>
            public static int Int16(SqlCeDataReader dr, string vsFieldName)
			{
				int ret_val = 0;

				// Same pattern as Int32 with GetInt16: NULL gives 0, and any failure falls back to
				// SimulateVal.Val on the raw value.
				try { ret_val = (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt16(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { ret_val = (int)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName))); }

				return ret_val;
			}

			public static String String(SqlCeDataReader dr, string vsFieldName)
			{
				try
				{
					// NULL and a failed read, such as a non-string column, both give an empty
					// string, so callers cannot tell them apart.
					return dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? string.Empty : dr.GetString(dr.GetOrdinal(vsFieldName));
				}
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return "";
				}
				catch
				{
					return "";
				}
			}

			public static byte[] Bytes(SqlCeDataReader dr, string vsFieldName)
			{
				// NULL gives an empty array; otherwise the value is cast directly, so the column
				// must hold binary data.
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return new byte[0];
				else return (byte[])dr.GetValue(dr.GetOrdinal(vsFieldName));
			}

			public static Boolean Bool(SqlCeDataReader dr, string vsFieldName)
			{
				// NULL reads as false.
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return false;

                else return dr.GetBoolean(dr.GetOrdinal(vsFieldName));
			}

			public static double Double(SqlCeDataReader dr, string vsFieldName)
			{
				// Tries GetDouble first, then GetFloat for single-precision columns, widening the
				// result to double.
				try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					// The out-of-memory branch also retries with GetFloat after logging.
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)));
				}
				catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
			}

			public static float Float(SqlCeDataReader dr, string vsFieldName)
			{
				// Mirror of Double: GetFloat first, then GetDouble narrowed to float.
				try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : (float)dr.GetDouble(dr.GetOrdinal(vsFieldName)));
				}
				catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : (float)dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
			}

			public static DateTime DateTimeForNull(SqlCeDataReader dr, string vsFieldName, DateTime vdtReference)
			{
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetDateTime(dr.GetOrdinal(vsFieldName)) : vdtReference);
			}

			public static DateTime DateForNull(SqlCeDataReader dr, string vsFieldName, DateTime vdtReference)
			{
				// Expects a text column parsed with the current culture's date rules; a non-string
				// column or unparsable text throws to the caller.
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? DateTime.Parse(dr.GetString(dr.GetOrdinal(vsFieldName))) : vdtReference);
			}

			public static long Int64(SqlCeDataReader dr, string vsFieldName)
			{
				// No fallback: a column of another type throws to the caller, and NULL gives 0.
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetInt64(dr.GetOrdinal(vsFieldName)) : 0);
			}

			public static int Int8(SqlCeDataReader dr, string vsFieldName)
			{
				// Reads a single byte widened to int; NULL gives 0.
				return  (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetByte(dr.GetOrdinal(vsFieldName)) : 0);
			}

			public static double Numeric(SqlCeDataReader dr, string vsFieldName)
			{
				// Tries decimal first, then double, then float, so numeric, float and real columns
				// all convert; NULL gives 0 at every step.
				try { return (double)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDecimal(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName)));
				}
				catch
				{
					try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
					catch (OutOfMemoryException)
					{
						Logger.CheckOutOfMemory();
						return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)));
					}
					catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
				}
			}
		}
		#endregion

		#region Query Extensions
		/// <summary>
		/// Classe di supporto metodi statici di scrittura di query
		/// </summary>
		public static class CWriter
		{
			public static string String(string vsString)
			{
				const string TEXT_DELIMITER = "'";

				// Null becomes an empty literal '', and each quote inside is doubled, so O'Brien
				// becomes 'O''Brien'.
				if (vsString == null)
					vsString = "";

				// control for '
				return TEXT_DELIMITER + vsString.Replace(TEXT_DELIMITER, new string(TEXT_DELIMITER.ToCharArray()[0], 2)) + TEXT_DELIMITER;
			}

			/// <summary>
			/// Metodo di scrittura per query di Date con il confronto del MinValue
			/// </summary>
			/// <param name="vdtDateTime">Data da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string DateTimeNullForMinValue(DateTime vdtDateTime)
			{
				// DateTime.MinValue becomes SQL null. Other values use the sortable
				// yyyy-MM-ddTHH:mm:ss pattern, which drops fractions of a second.
				if (vdtDateTime == System.DateTime.MinValue)
					return Null();
				else return "'" + vdtDateTime.ToString("s") + "'";
			}

			/// <summary>
			/// Metodo di scrittura per query di Date con il confronto del MaxValue
			/// </summary>
			/// <param name="vdtDateTime">Data da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string DateTimeNullForMaxValue(DateTime vdtDateTime)
			{
				// Same as DateTimeNullForMinValue, with DateTime.MaxValue as the value written as
				// null.
				if (vdtDateTime == System.DateTime.MaxValue)
					return Null();
				else return "'" + vdtDateTime.ToString("s") + "'";
			}

			/// <summary>
			/// Metodo di scrittura per query di Date con il confronto di un valore di riferimento
			/// </summary>
			/// <param name="vdtDateTime">Data da convertire</param>
			/// <param name="vdtReferenceValue">Riferimento per NULL</param>
			/// <returns>Stringa convertita</returns>
			public static string DateTimeNullFor(DateTime vdtDateTime, DateTime vdtReferenceValue)
			{
				// Any equal reference value becomes null; this overload formats with invariant
				// culture information explicitly.
				if (vdtDateTime == vdtReferenceValue)
					return Null();
				else return "'" + vdtDateTime.ToString("s", DateTimeFormatInfo.InvariantInfo) + "'";
			}

			/// <summary>
			/// Metodo di scrittura per query di Date
			/// </summary>
			/// <param name="vdtDateTime">Data da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string DateTime(DateTime vdtDateTime)
			{
				// Always quoted; no value is mapped to null.
				return "'" + vdtDateTime.ToString("s") + "'";
			}

			/// <summary>
			/// Metodo di scrittura per query di booleani
			/// </summary>
			/// <param name="vbValue">Booleano da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Bool(Boolean vbValue)
			{
				// Writes bit values as 1 or 0.
				return (vbValue ? "1" : "0");
			}

			/// <summary>
			/// Metodo di scrittura per query di Int
			/// </summary>
			/// <param name="vnNumber">Numero da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Int32(int vnNumber)
			{
				// Default integer formatting gives only digits and an optional minus sign, with no
				// group separators.
				return vnNumber.ToString(); ;
			}

			/// <summary>
			/// Metodo di scrittura per query di long
			/// </summary>
			/// <param name="vnNumber">Numero da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Int64(Int64 vnNumber)
			{
				return vnNumber.ToString(); ;
			}

			/// <summary>
			/// Metodo di scrittura per query del Null
			/// </summary>
			/// <returns>Stringa di Null</returns>
			public static string Null()
			{
				// Unquoted so it works in any value position; the date writers reuse it.
				return "null";
			}

			/// <summary>
			/// Metodo di scrittura per query di Long
			/// </summary>
			/// <param name="vlNumber">Long da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Long(Int64 vlNumber)
			{
				return vlNumber.ToString();
			}

			/// <summary>
			/// Metodo di scrittura per query di Double
			/// </summary>
			/// <param name="vdNumber">Double da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Double(Double vdNumber)
			{
				string retVal = vdNumber.ToString();
				// Group separators are removed before the decimal swap. With a group '.' and
				// decimal ',' culture, 1234.5 prints as 1234,5 and ends as 1234.5; the reverse
				// order would delete the new dot.
				retVal = retVal.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);			// remove Thousands separator
				retVal = retVal.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);	// change decimal separator and leave . (as in SQL)
				return retVal;
			}

			/// <summary>
			/// Metodo di scrittura per query di Single
			/// </summary>
			/// <param name="vdNumber">Single da convertire</param>
			/// <returns>Stringa convertita</returns>
			public static string Single(Single vdNumber)
			{
				// Same two replacements as Double, applied to the single-precision text.
				string retVal = vdNumber.ToString();
				retVal = retVal.Replace(NumberFormatInfo.CurrentInfo.NumberGroupSeparator, string.Empty);			// remove Thousands separator
				retVal = retVal.Replace(NumberFormatInfo.CurrentInfo.NumberDecimalSeparator, NUMBER_DECIMAL_SEPARATOR);	// change decimal separator and leave . (as in SQL)
				return retVal;
			}

			/// <summary>
			/// String declares its own local constant of the same name, which shadows this one
			/// there.
			/// </summary>
			private const string TEXT_DELIMITER = "'";
			/// <summary>
			/// Replaces the culture's decimal separator in Double and Single output.
			/// </summary>
			private const string NUMBER_DECIMAL_SEPARATOR = ".";
		}

		/// <summary>
		/// Classe per la costruzione semplificata di SQL Dinamiche
		/// </summary>
		[Serializable]
		public class CQueryBuilter
		{
			/// <summary>
			/// Pulisce il builder
			/// </summary>
			public void Clear()
			{
				// The Create methods never empty the list, so fields pile up across statements
				// unless Clear is called between them.
				m_asList.Clear();
			}


			/// <summary>
			/// Aggiunge un campo e il suo valore allo Statement
			/// </summary>
			public void AddField(String vsName, String vsValue)
			{
				// Name and value are stored as given and duplicates are kept. Values go into the
				// SQL unchanged, so they should already be formatted, for example by
				// CWriter.String.
				m_asList.Add(new CValue(vsName, vsValue));
			}


			/// <summary>
			/// Crea la Query di Update
			/// </summary>
			/// <returns>Stringa di update</returns>
			public string CreateUpdate(string vsTable)
			{
				String sUpdate = String.Empty;

				// With no fields the result is an empty string, not a statement.
				if (m_asList.Count == 0)
				{
					sUpdate = String.Empty;
				}
				else
				{
					// No WHERE clause is added; a caller that wants to limit the rows appends one.
					sUpdate = "Update " + vsTable + " Set ";

					//costruisco la stringa
					foreach (CValue item in m_asList)
					{
						// With fields a=1 and b='x' on table T, the loop builds Update T Set
						// a=1,b='x', and the trailing comma is then cut.
						sUpdate += item.psField + "=" + item.psValue + ",";
					}

					// tolgo l'ultima virgola
					sUpdate = sUpdate.Substring(0, sUpdate.Length - 1);
				}

				return sUpdate;
			}

			/// <summary>
			/// Crea la Query di Insert
			/// </summary>
			/// <returns>Stringa di Insert</returns>
			public string CreateInsert(string vsTable)
			{
				// With fields a=1 and b='x' on table T, the result is Insert into T (a,b )  Values
				// (1,'x' ) , with columns and values in the order they were added.
				String sUpdate = String.Empty;

				if (m_asList.Count == 0)
				{
					sUpdate = String.Empty;
				}
				else
				{
					sUpdate = "Insert into " + vsTable;

					sUpdate += " (";

					// campi
					foreach (CValue item in m_asList){ sUpdate += item.psField + ","; }
					//elimina la ,
					sUpdate = sUpdate.Substring(0, sUpdate.Length - 1);

					sUpdate += " ) ";


					sUpdate += " Values (";

					// valori
					foreach (CValue item in m_asList){ sUpdate += item.psValue + ","; }
					// elimina la ,
					sUpdate = sUpdate.Substring(0, sUpdate.Length - 1);

					sUpdate += " ) ";
				}

				return sUpdate;
			}

			/// <summary>
			/// Definizione classe contenente i dati della Query
			/// </summary>
			private class CValue
			{
				#region Dati
				/// <summary>
				/// Column name, inserted into the statement as written.
				/// </summary>
				private String m_sField;
				/// <summary>
				/// Value text, already in SQL literal form.
				/// </summary>
				private String m_sValue;
				#endregion


				/// <summary>
				/// Campi del Database
				/// </summary>
				public String psField
				{
					get { return m_sField; }
					set { m_sField = value; }
				}

				/// <summary>
				/// Valore del campo
				/// </summary>
				public String psValue
				{
					get { return m_sValue; }
					set { m_sValue = value; }
				}


				/// <summary>
				/// Costruttore
				/// </summary>
				public CValue()
				{
					// The parameterless constructor starts both parts empty instead of null.
					m_sField = String.Empty;
					m_sValue = String.Empty;
				}


				/// <summary>
				/// Costruttore
				/// </summary>
				/// <param name="vsName">Stringa nome</param>
				/// <param name="vsValue">Stringa Valore</param>
				public CValue(String vsName, String vsValue)
				{
					m_sField = vsName;
					m_sValue = vsValue;
				}
			}

			#region Dati
			/// <summary>
			/// Grows as fields are added; CValue is private, so the pairs can only be read back
			/// through the Create methods.
			/// </summary>
			private List<CValue> m_asList = new List<CValue>(0);
			#endregion
		}

		#endregion

	}
}
