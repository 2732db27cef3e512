/*
 * Wraps one SQL Server connection (SqlClient), built from the connection string given at
 * construction, on the pattern of CSqlCEManager: a connected flag and the message of the most
 * recent failure. Operations clear the stored error first; on an exception they store its message,
 * log it and return a sentinel (false, -1 or null) instead of throwing. Connect, the commands and
 * Query take a lock so that one command runs at a time on the shared connection; Query opens a
 * closed connection by itself. The nested CReader reads typed columns with defaults for NULL.
 */
using System;
using System.Data;
using System.Text;
using System.Threading;
using System.Reflection;
using System.Data.SqlClient;

namespace Configuratore
{
	/// <summary>
	///  Classe per la gestione di un DB SQL Server
	/// </summary>
	internal class CSqlDBManager
	{
		#region Dati
		private SqlConnection		m_SqlConnection;
		private Boolean		        m_bIsConnected;
		private String		        m_sLastErr;
		private String		        m_strConn;
		/// <summary>
		/// One command at a time on the shared connection.
		/// </summary>
		private Mutex		        sm_List = new Mutex();
		#endregion

		#region Costruttore
		public CSqlDBManager(String m_strConn)
		{
			m_bIsConnected = false;
			this.m_strConn = m_strConn;
			m_SqlConnection = new SqlConnection();
		}
		#endregion

		#region Metodi pubblici
		public Boolean IsConnected()
		{
			if (m_SqlConnection.State == ConnectionState.Closed)
				m_bIsConnected = false;
			return m_bIsConnected;
		}

		public String getLastErr()
		{
			return m_sLastErr;
		}

		public String getDescString()
		{
			return m_SqlConnection.Database + "@" + m_SqlConnection.DataSource;
		}

		/// <summary>
		/// Effettua connessione; usesemaphore false is for callers that already hold the lock.
		/// </summary>
		public bool Connect(bool usesemaphore = true)
		{
			ClearError();

			if (usesemaphore) sm_List.WaitOne();
			try
			{
				m_SqlConnection.ConnectionString = m_strConn;
				m_SqlConnection.Open();
				m_bIsConnected = (m_SqlConnection.State == ConnectionState.Open);
			}
			catch (OutOfMemoryException)
			{
				Logger.CheckOutOfMemory();
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e);
				m_bIsConnected = false;
			}
			finally
			{
				if (usesemaphore) sm_List.ReleaseMutex();
			}

			return m_bIsConnected;
		}

		public int ExecuteStoreProcedure(String NameProcedure)
		{
			ClearError();

			sm_List.WaitOne();
			try
			{
				using (SqlCommand command = new SqlCommand(NameProcedure, m_SqlConnection))
				{
					command.CommandType = CommandType.StoredProcedure;
					return command.ExecuteNonQuery();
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
				Logger.Log(MethodInfo.GetCurrentMethod(), e, NameProcedure);
				return -1;
			}
			finally
			{
				sm_List.ReleaseMutex();
			}
		}

		public int ExecuteNonQuery(StringBuilder vsSql)
		{
			return ExecuteNonQuery(vsSql.ToString());
		}

		public int ExecuteNonQuery(String vsSql)
		{
			ClearError();

			sm_List.WaitOne();
			try
			{
				using (SqlCommand command = new SqlCommand(vsSql, m_SqlConnection))
					return command.ExecuteNonQuery();
			}
			catch (OutOfMemoryException)
			{
				Logger.CheckOutOfMemory();
				return -1;
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e, vsSql);
				return -1;
			}
			finally
			{
				sm_List.ReleaseMutex();
			}
		}

		/// <summary>
		/// Esegue una query e restituisce il reader associato, o null in caso di errore
		/// </summary>
		public SqlDataReader Query(String vsSql, int timeout = -1)
		{
			ClearError();

			sm_List.WaitOne();
			try
			{
				if (m_SqlConnection.State == ConnectionState.Closed)
					Connect(false);

				if (m_SqlConnection.State != ConnectionState.Open)
					return null;

				SqlCommand command = new SqlCommand(vsSql, m_SqlConnection);
				if (timeout > 0)
					command.CommandTimeout = timeout;
				return command.ExecuteReader();
			}
			catch (OutOfMemoryException)
			{
				Logger.CheckOutOfMemory();
				return null;
			}
			catch (Exception e)
			{
				m_sLastErr = e.Message;
				Logger.Log(MethodInfo.GetCurrentMethod(), e, vsSql);
				return null;
			}
			finally
			{
				sm_List.ReleaseMutex();
			}
		}

		public void Disconnect()
		{
			ClearError();

			sm_List.WaitOne();
			try
			{
				if (m_SqlConnection.State == ConnectionState.Open)
				{
					m_SqlConnection.Close();
					m_SqlConnection.Dispose();
					if (m_SqlConnection.State == ConnectionState.Closed)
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
			finally
			{
				sm_List.ReleaseMutex();
			}
		}

		private void ClearError()
		{
			m_sLastErr = String.Empty;
		}
		#endregion

		#region DataReader Extensions
		/// <summary>
		/// Classe di supporto metodi statici di lettura da un DataReader
		/// </summary>
		public static class CReader
		{
			public static bool IsNull(SqlDataReader dr, string vsFieldName)
			{
				return dr.IsDBNull(dr.GetOrdinal(vsFieldName));
			}

			public static long Int32(SqlDataReader dr, string vsFieldName)
			{
				long ret_val = 0;
				try { ret_val = dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt32(dr.GetOrdinal(vsFieldName)); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { ret_val = (long)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName))); }
				return ret_val;
			}

			public static double genericNum(SqlDataReader dr, string vsFieldName)
			{
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return 0;
				return SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName)).ToString());
			}

			public static int Int16(SqlDataReader dr, string vsFieldName)
			{
				int ret_val = 0;
				try { ret_val = (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetInt16(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
				}
				catch { ret_val = (int)SimulateVal.Val(dr.GetValue(dr.GetOrdinal(vsFieldName))); }
				return ret_val;
			}

			public static String String(SqlDataReader dr, string vsFieldName)
			{
				try
				{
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

			public static byte[] Bytes(SqlDataReader dr, string vsFieldName)
			{
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return new byte[0];
				return (byte[])dr.GetValue(dr.GetOrdinal(vsFieldName));
			}

			public static Boolean Bool(SqlDataReader dr, string vsFieldName)
			{
				if (dr.IsDBNull(dr.GetOrdinal(vsFieldName))) return false;
				return dr.GetBoolean(dr.GetOrdinal(vsFieldName));
			}

			public static double Double(SqlDataReader dr, string vsFieldName)
			{
				try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName)));
				}
				catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
			}

			public static float Float(SqlDataReader dr, string vsFieldName)
			{
				try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : (float)dr.GetDouble(dr.GetOrdinal(vsFieldName)));
				}
				catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : (float)dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
			}

			public static DateTime DateTimeForNull(SqlDataReader dr, string vsFieldName, DateTime vdtReference)
			{
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetDateTime(dr.GetOrdinal(vsFieldName)) : vdtReference);
			}

			public static DateTime DateForNull(SqlDataReader dr, string vsFieldName, DateTime vdtReference)
			{
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? DateTime.Parse(dr.GetString(dr.GetOrdinal(vsFieldName))) : vdtReference);
			}

			public static long Int64(SqlDataReader dr, string vsFieldName)
			{
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetInt64(dr.GetOrdinal(vsFieldName)) : 0);
			}

			public static int Int8(SqlDataReader dr, string vsFieldName)
			{
				return (!dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? dr.GetByte(dr.GetOrdinal(vsFieldName)) : 0);
			}

			public static double Numeric(SqlDataReader dr, string vsFieldName)
			{
				try { return (double)(dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDecimal(dr.GetOrdinal(vsFieldName))); }
				catch (OutOfMemoryException)
				{
					Logger.CheckOutOfMemory();
					return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName)));
				}
				catch
				{
					try { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetDouble(dr.GetOrdinal(vsFieldName))); }
					catch { return (dr.IsDBNull(dr.GetOrdinal(vsFieldName)) ? 0 : dr.GetFloat(dr.GetOrdinal(vsFieldName))); }
				}
			}
		}
		#endregion
	}
}
