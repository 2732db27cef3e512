/*
 * Exports one configured RTU's tags through the base exporter's connections, replacing any rows
 * already exported for it. The constructor enables export only when the base Initialize succeeds.
 * Export fetches the RTU from the configuration, deletes its old map rows, loads import tags from
 * SQL Server Compact or SQL Server, writes them out, then defers to the base Export. Dispose
 * closes the databases once.
 */
using System;
using System.Data.SqlClient;
using System.Data.SqlServerCe;
using System.Windows.Forms;
using System.Text;

namespace Configuratore
{
	[Serializable]
	public class AquaLog : CRTUExport, IDisposable
	{
		private bool m_bDisposed;
		private bool m_bGo;

		public AquaLog(string connConfig, string connREMI)
			: base(connConfig, connREMI)
		{
			// If Initialize fails, Export returns false and DeleteRTUFromExport does nothing.
			if (Initialize())
				m_bGo = true;
		}

		~AquaLog()
		{
			if (!m_bDisposed)
				Dispose();
		}

		public override bool Export(int numRTU)
		{
			if (m_bGo)
			{
				CRTUExport.AquaLogImport rtu = GetRTUFromConfig(numRTU);

				if (rtu != null)
				{
					// Only device types 0 and 2 are exported here; other types go straight to the
					// base Export.
					if (rtu.DeviceType == 0 ||
						rtu.DeviceType == 2)
					{
						DeleteRTUFromExport(numRTU);

						// With the generator enabled, the RTU's existence flag is set and the RTU
						// config is passed to the export; otherwise null is passed.
						if (m_bRTUGenerator)
						{
							if (ChekRTUInRTUGenerator(rtu))
								rtu.Exists = true;
							else
								rtu.Exists = false;

							if (m_bIsSQLCompact)
								rtu.LoadImportTags(m_SqlConnCEImport);
							else
								rtu.LoadImportTags(m_SqlConnImport);

							rtu.ExportImportTags(m_SqlConnExport, m_AccessRTUConfig);
						}
						else
						{
							if (m_bIsSQLCompact)
								rtu.LoadImportTags(m_SqlConnCEImport);
							else
								rtu.LoadImportTags(m_SqlConnImport);

							rtu.ExportImportTags(m_SqlConnExport, null);
						}
					}
				}
			}
			else
				return false;

			return base.Export(numRTU);
		}

		public void DeleteRTUFromExport(int numRTU)
		{
			if (m_bGo)
			{
				CRTUExport.AquaLogImport rtu = GetRTUFromConfig(numRTU);

				if (rtu != null)
				{
					if (rtu.DeviceType == 0 ||
						rtu.DeviceType == 2)
					{
						StringBuilder strSQL = new StringBuilder();
						strSQL.Append("DELETE FROM RTUMAP WHERE RTU = @rtu");

						SqlCommand cmd = new SqlCommand(strSQL.ToString(), m_SqlConnExport);
						try
						{
						cmd.Parameters.AddWithValue("@rtu", rtu.Name ?? string.Empty);

						// Alarm and address rows are removed only when RTUMAP had rows for this
						// name; a null name is matched as an empty string.
						if (cmd.ExecuteNonQuery() > 0)
						{
							strSQL.Clear();
							strSQL.Append("DELETE FROM ALARMSMAP WHERE RTU = @rtu");

							cmd.CommandText = strSQL.ToString();
							cmd.ExecuteNonQuery();

							strSQL.Clear();
							strSQL.Append("DELETE FROM ADDRESSMAP WHERE RTU = @rtu");

							cmd.CommandText = strSQL.ToString();
							cmd.ExecuteNonQuery();
						}

						}
						finally
						{
						cmd.Dispose();
						}
					}
				}
			}
		}

		public void Dispose()
		{
			if (!m_bDisposed)
			{
				CloseDBs();
				// Set after closing so a later finalizer call skips CloseDBs.
				m_bDisposed = true;
			}
		}
	}
}
