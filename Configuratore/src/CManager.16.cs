/*
 * Reads, creates, updates and deletes device records and their side tables through the shared
 * connection in Program.m_clsDBManager, opening it on demand in most methods. Lookups run a SELECT
 * on DEVICE, copy each row into a Device with ReadDeviceFromRecord, and then load the numbered
 * parameters with readDeviceParam from DEVICE_PARAM_INT and DEVICE_PARAM_STR. Saving goes the
 * other way: UpdateDevice rewrites the DEVICE row, then DelDeviceParam and insDeviceParam replace
 * every parameter row. Binary files per device sit in DEVICE_FILE by slot number, and the
 * communication settings come from DEVICE_AQUACOMM plus the profile rows in DEVICE_PROFILI.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Data.SqlServerCe;
using System.Reflection;
using System.Windows.Forms;

namespace Configuratore
{
    [Serializable]
    public partial class CManager
    {
        /// <summary>
        /// Builds one Device per DEVICE row, ordered by ID_DEVICE, with a few parameter values
        /// joined in so the list needs no per-device readDeviceParam call. Returns an empty list
        /// when the table is empty.
        /// </summary>
        public static List<Device> GetListaDevice()
        {
            List<Device> aDevice = new List<Device>(0);
            Device clsDevice;

            // Each LEFT JOIN picks at most one parameter row by a fixed id_param. coalesce turns a
            // missing row into '' or 0, so ReadDeviceFromRecord never sees NULL in the aliased
            // columns ippublic and ss1 to ss6.
            string query = "" +
                "   SELECT DEVICE.*, coalesce(publicip.VALUE,'') as ippublic, coalesce(s1.value,'') as ss1, coalesce(s2.value,'') as ss2, coalesce(s3.value,'') as ss3, coalesce(s4.value,'') as ss4, coalesce(s5.value,'') as ss5 , coalesce(s6.value,0) as ss6  ";
            query += "  FROM DEVICE";
            query += " LEFT outer JOIN device_param_str  as publicIP ON publicIP.id_device = DEVICE.id_device and publicIP.id_param = 16 ";
            query += " LEFT outer JOIN device_param_str as s1 ON s1.id_device = DEVICE.id_device  and s1.id_param = 1001 ";
            query += " LEFT outer JOIN device_param_str as s2 ON s2.id_device = DEVICE.id_device  and s2.id_param = 1002 ";
            query += " LEFT outer JOIN device_param_str as s3 ON s3.id_device = DEVICE.id_device  and s3.id_param = 1003 ";
            query += " LEFT outer JOIN device_param_str as s4 ON s4.id_device = DEVICE.id_device  and s4.id_param = 1004 ";
            query += " LEFT outer JOIN device_param_str as s5 ON s5.id_device = DEVICE.id_device  and s5.id_param = 1005 ";
            query += " LEFT outer JOIN device_param_int as s6 ON s6.id_device = DEVICE.id_device  and s6.id_param = 15 ";
            query += "  ORDER BY DEVICE.ID_DEVICE ";

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(query);
            while (rdr.Read())
            {
                clsDevice = new Device();
                // Passing true makes ReadDeviceFromRecord also read the aliased columns. Only this
                // query has them, so every other caller leaves the flag false.
                ReadDeviceFromRecord(rdr, ref clsDevice, true);
                aDevice.Add(clsDevice);
            }

            rdr.Close();
            rdr.Dispose();

            return aDevice;
        }

        /// <summary>
        /// Turns the enum into its decimal text, e.g. a member with value 5 becomes "5", and
        /// forwards to the string overload.
        /// </summary>
        public static int InsertDevice(string tagDevice, Device_Tipo.idCommerciale tipoDevice, int areaDevice)
        {
            return InsertDevice(tagDevice, ((int)tipoDevice).ToString(), areaDevice);
        }

        /// <summary>
        /// Gives the new device the next id after the current maximum, inserts the DEVICE row,
        /// writes a CREATO log entry and returns the id. For example, with a highest ID_DEVICE of
        /// 41 the new row gets 42. tipoDevice is written into the SQL as it is, so it must be the
        /// decimal id of an entry in Program.device_tipo. That entry also supplies the hardware
        /// value through gethwv.
        /// </summary>
        public static int InsertDevice(string tagDevice, string tipoDevice, int areaDevice)
        {
            int maxId = 0;
            string sSql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql = " SELECT MAX(ID_DEVICE) AS MAXDEV FROM DEVICE ";

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);
            // The try/finally closes the reader even when reading MAXDEV throws, before the INSERT
            // runs.
            try
            {
                // The MAX query returns a single row, so the loop body runs once and sets maxId.
                while (rdr.Read())
                {
                    maxId = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "MAXDEV") + 1;
                }
            }
            finally
            {
                rdr.Close();
                rdr.Dispose();
            }

            // GETDATE() is written as SQL text, so the database server's clock stamps both the
            // creation time and the last-load time.
            string sOraReplace = "GETDATE()";
            string query = string.Empty;

            query = " INSERT INTO DEVICE (ID_DEVICE,TAG,ID_TIPO_DEVICE,DATAORA_CREATE,";
            query += "DATAORA_LAST_LOAD,UBICAZIONE,INFO_DISPOSITIVO,AREA3,hardware) ";
            query += " VALUES(";
            query += maxId.ToString() + ",";
            // Single quotes are doubled so the tag stays one SQL string literal: O'Brien is
            // written as 'O''Brien'. A null tag becomes an empty string.
            query += "'" + (tagDevice ?? string.Empty).Replace("'", "''") + "',";
            query += tipoDevice + ",";
            query += " " + sOraReplace + ",";
            query += " " + sOraReplace + ",";
            // UBICAZIONE and INFO_DISPOSITIVO start out as empty strings, and UpdateDevice fills
            // them in later.
            query += "'',";
            query += "'',";
            query += areaDevice.ToString();
            // Find matches the entry whose numeric ID, as text, equals tipoDevice. The result is
            // used directly, so a type that is not listed makes this line throw before any INSERT
            // runs.
            query += "," + ((int)Program.device_tipo.Find(p => ((int)p.ID).ToString() == tipoDevice).gethwv()).ToString();
            query += ")";

            Program.m_clsDBManager.ExecuteNonQuery(query);
            // The log entry is written only after the INSERT has returned, so a failed insert
            // leaves no CREATO record.
            Device.insert_Device_Log(maxId, Device.codiceLog.CREATO, "");

            return maxId;
        }

        /// <summary>
        /// Removes every row tied to the device from each table, one DELETE at a time, the DEVICE
        /// row included. DATI_STORICI and DATI_STORICI_COMMENTI use ID_RTU and DEVICE_AQUACOMM uses
        /// IDRtu as the key. Any exception stops the deletes that remain and is only logged, so the
        /// caller gets no signal and some tables may already have been cleared.
        /// </summary>
        public static void DeleteDevice(Device DSelected)
        {
            try
            {
                if (!Program.m_clsDBManager.IsConnected())
                    Program.m_clsDBManager.Connect();

                string sSql = " DELETE FROM BLOCKS WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM BLOCKSUB  WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM BLOCKVAR  WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM COMM WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM COMM_PROT WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DATI_STORICI_COMMENTI WHERE ID_RTU = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DATI_STORICI WHERE ID_RTU = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_ALM WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_AQUACOMM WHERE IDRtu = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_FILE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_PARAM_INT WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_PARAM_STR WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM DEVICE_PROFILI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM ED_DEV WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM ED_RETI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM ED_TRAME WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM ED_VAR WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM INBOUNDUPDATE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM SERVER_JOBS WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM STORICI WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM VARIABILE WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);

                sSql = " DELETE FROM VARIABLE_DISCRETEVAL WHERE ID_DEVICE = " + DSelected.nID.ToString();
                Program.m_clsDBManager.ExecuteNonQuery(sSql);
            }
            catch (Exception ex)
            {
                Logger.Log(MethodBase.GetCurrentMethod(), ex);
            }

        }

        /// <summary>
        /// Convenience wrapper that returns null instead of false when no DEVICE row has that id.
        /// </summary>
        public static Device GetDevice(int ID)
        {
            Device tmpDevice = new Device();
            if (!GetDevice(ref tmpDevice, ID))
                tmpDevice = null;
            return tmpDevice;
        }

        /// <summary>
        /// Fills tmpDevice from the DEVICE row with the given id and then loads its parameters. The
        /// default -1 means "use tmpDevice.nID", so the caller can reload a device it already
        /// holds. Returns false and leaves tmpDevice as it was when no row matches.
        /// </summary>
        public static bool GetDevice(ref Device tmpDevice, int optionalID = -1)
        {
            if (optionalID == -1)
                optionalID = tmpDevice.nID;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            bool bSuccess = false;

            string sSql = string.Empty;
            sSql = "   SELECT DEVICE.* ";
            sSql = sSql + "  FROM DEVICE WHERE ID_DEVICE=" + optionalID.ToString();

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            bSuccess = false;
            // If more than one row came back, the last one read would be the one kept in
            // tmpDevice.
            while (rdr.Read())
            {
                bSuccess = true;
                ReadDeviceFromRecord(rdr, ref tmpDevice);
            }

            rdr.Close();
            rdr.Dispose();

            // Parameters are read only for a device that was found, using the same id as the
            // DEVICE query.
            if(bSuccess)
                readDeviceParam(tmpDevice, optionalID);

            return bSuccess;
        }


        /// <summary>
        /// Looks up a device by its INDIRIZZO_RTU address, ignoring any TLOG device at that
        /// address. Each row is first read into a scratch Device to test isTLOG. Only the first
        /// non-TLOG row is copied into tmpDevice, but every non-TLOG row is counted.
        /// </summary>
        public static bool GetDeviceWithAddress(ref Device tmpDevice, int devAddr, ref bool bAmbiguos)
        {
            bool bSuccess = false;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            string sSql = string.Empty;

            sSql = "SELECT DEVICE.*";
            sSql = sSql + " FROM DEVICE WHERE INDIRIZZO_RTU=" + devAddr.ToString();

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            // conta counts the non-TLOG matches. Example: rows of TLOG, non-TLOG, non-TLOG give
            // conta 2, so tmpDevice holds the second row and bAmbiguos becomes true.
            int conta = 0;

            while (rdr.Read())
            {
                // The scratch Device is built with Program.gblSet.tipoDeviceDefault before the row
                // overwrites its fields. It is used only for the isTLOG test.
                Device rowDev = new Device(Program.gblSet.tipoDeviceDefault);
                ReadDeviceFromRecord(rdr, ref rowDev);
                if (!rowDev.isTLOG())
                {
                    if (conta == 0)
                    {
                        // The same reader row is read a second time, this time into the caller's
                        // object, and only for the first match.
                        ReadDeviceFromRecord(rdr, ref tmpDevice);
                        bSuccess = true;
                    }
                    conta++;
                }
            }

            rdr.Close();
            rdr.Dispose();

            // readDeviceParam is given no id here, so it uses the nID just copied from the matched
            // row.
            if (bSuccess)
                readDeviceParam(tmpDevice);

            // bAmbiguos is only ever set to true and never reset, so the caller must pass it in as
            // false.
            if (conta > 1)
                bAmbiguos = true;

            return bSuccess;
        }


        /// <summary>
        /// Looks up a TLOG device by its TAG text, despite the parameter name devAddr. Each row
        /// with that tag is read into tmpDevice until one passes isTLOG. When none passes,
        /// tmpDevice is left holding the last row read and the method returns false.
        /// </summary>
        public static bool GetDeviceWithTLOGID(ref Device tmpDevice, string devAddr)
        {
            bool bSuccess = false;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            string sSql = string.Empty;

            sSql = "SELECT *";
            // The tag is quoted with single quotes doubled, and a null tag becomes an empty
            // string.
            sSql = sSql + " FROM [DEVICE]  where TAG= '" + (devAddr ?? string.Empty).Replace("'", "''") + "'";

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            while (rdr.Read())
            {
                ReadDeviceFromRecord(rdr, ref tmpDevice);
                if (tmpDevice.isTLOG())
                {
                    bSuccess = true;
                    break;
                }
            }

            rdr.Close();
            rdr.Dispose();

            if (bSuccess)
                readDeviceParam(tmpDevice);

            return bSuccess;
        }

        /// <summary>
        /// Finds a device by both RTU address and TAG. If several rows match, the last one read
        /// stays in tmpDevice.
        /// </summary>
        public static bool GetDeviceWithName(ref Device tmpDevice, int devAddr, string devName)
        {
            bool bSuccess = false;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            string sSql = string.Empty;

            sSql = "   SELECT DEVICE.* ";
            sSql = sSql + "  FROM DEVICE WHERE INDIRIZZO_RTU=" + devAddr.ToString() + " AND TAG='" + (devName ?? string.Empty).Replace("'", "''") + "'";

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            while (rdr.Read())
            {
                ReadDeviceFromRecord(rdr, ref tmpDevice);
                bSuccess = true;
            }

            rdr.Close();
            rdr.Dispose();

            // An explicit -1 makes readDeviceParam use the nID read from the matched row.
            if (bSuccess)
                readDeviceParam(tmpDevice, -1);

            return bSuccess;
        }

        /// <summary>
        /// Writes the editable fields of the device back to its DEVICE row and then replaces all of
        /// its parameter rows. ID_TIPO_DEVICE is not changed here, but the hardware column is
        /// recomputed from the current type.
        /// </summary>
        public static void UpdateDevice(Device tmpdevice)
        {

            string ssql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();


            // hwv is derived again from nTipoDevice before saving, so the stored hardware value
            // always follows the device type and never a stale in-memory value.
            tmpdevice.hwv = Device_Tipo.gethwv(tmpdevice.nTipoDevice);

            ssql = "update DEVICE set ";
            ssql = ssql + "  TAG = '" + (tmpdevice.tag ?? string.Empty).Replace("'", "''") + "'";
            ssql = ssql + " ,INDIRIZZO_RTU = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.nIdRtuAddr);
            ssql = ssql + " ,PASSWORD1 = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.password1);
            ssql = ssql + " ,PASSWORD2 = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.password2);
            ssql = ssql + " ,PASSWORD3 = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.password3);
            ssql = ssql + " ,PASSWORD_CENTRIPETA = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.passwordCentripeta);
            ssql = ssql + " ,ORA_LEGALE_VISUAL = " + CSQLGlobalDataReader.CWriter.Bool(tmpdevice.bVisOraLegale);
            ssql = ssql + " ,UBICAZIONE = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.sUbicazione);
            ssql = ssql + " ,INFO_DISPOSITIVO = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.sDescrizione);
            ssql = ssql + " ,INDIRIZZO_IP = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.psIPaddr);
            ssql = ssql + " ,NUMERO_TELEFONO = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.psNumTelefono);
            ssql = ssql + " ,ORAINIZIOGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.oraInizioGiorno);
            ssql = ssql + " ,MINUTOINIZIOGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.minutoInizioGiorno);
            ssql = ssql + " ,ORAFINEGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.oraFineGiorno);
            ssql = ssql + " ,MINUTOFINEGIORNO = " + CSQLGlobalDataReader.CWriter.Int32(tmpdevice.minutoFineGiorno);
            // Coordinates and altitude are stored as text made by float.ToString.
            // ReadDeviceFromRecord parses them back with SimulateVal.Val.
            ssql = ssql + " ,LONGITUDINE = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.pfLong.ToString());
            ssql = ssql + " ,LATITUDINE = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.pfLat.ToString());
            ssql = ssql + " ,ALTITUDINE = " + CSQLGlobalDataReader.CWriter.String(tmpdevice.fAltitudine.ToString());
            ssql = ssql + " ,hardware = " + CSQLGlobalDataReader.CWriter.Int32((int)tmpdevice.hwv);
            ssql += " where id_device=" + tmpdevice.nID;

            Program.m_clsDBManager.ExecuteNonQuery(ssql);


            // Delete-then-insert means the table afterwards holds exactly the parameters the
            // device reports now. Any index that no longer has a value loses its row.
            DelDeviceParam(tmpdevice.nID);
            insDeviceParam(tmpdevice);

        }

        /// <summary>
        /// Clears both parameter tables for the device. It does not open the connection itself, so
        /// it relies on the caller having connected, as UpdateDevice does.
        /// </summary>
        public static void DelDeviceParam(int nID)
        {
            Program.m_clsDBManager.ExecuteNonQuery("delete from DEVICE_PARAM_INT where id_device=" + nID);
            Program.m_clsDBManager.ExecuteNonQuery("delete from DEVICE_PARAM_STR where id_device=" + nID);
        }

        /// <summary>
        /// Writes one row per parameter index from 1 to 1200 that the device reports as holding a
        /// value. Indices above 1200 are never saved.
        /// </summary>
        public static void insDeviceParam(Device tmpdevice)
        {
            bool bStr;
            long valNum;
            string valStr;

            string sSql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            for (int i = 1; i <= 1200; i++)
            {
                // getIndexProperty returns false for an index with no value, so that index is
                // skipped. Otherwise bStr chooses the table: string values go to DEVICE_PARAM_STR
                // with valStr, numbers go to DEVICE_PARAM_INT with valNum.
                if (tmpdevice.getIndexProperty(tmpdevice.getStrPropFromIndex(i), out bStr, out valStr, out valNum, i))
                {

                    sSql = "insert into DEVICE_PARAM_" + (bStr ? "STR" : "INT");
                   // INSERT ... SELECT with literal values inserts exactly one row. Each index is
                   // a separate statement.
                   sSql = sSql + "  (id_device,id_PARAM, VALUE) select ";
                    sSql = sSql + tmpdevice.nID;
                    sSql = sSql + " ," + CSQLGlobalDataReader.CWriter.Int32(i);

                    if (bStr)
                        sSql = sSql + " ," + CSQLGlobalDataReader.CWriter.String(valStr);
                    else
                        sSql = sSql + " ," + CSQLGlobalDataReader.CWriter.Long(valNum);

                    Program.m_clsDBManager.ExecuteNonQuery(sSql);
                }

            }

        }

        /// <summary>
        /// Loads the integer parameters first and then the string ones into the device.
        /// setPropIndex reads the value from the reader's current row for the given ID_PARAM. As
        /// with GetDevice, -1 means use tmpdevice.nID. No connection check is made, so callers
        /// connect first.
        /// </summary>
        public static void readDeviceParam(Device tmpdevice, int optionalID = -1)
        {

            // A device with no parameter rows is left unchanged, because both loops simply run
            // zero times.
            if (optionalID == -1)
                optionalID = tmpdevice.nID;

            string sSql = string.Empty;
            sSql += "SELECT ID_PARAM, VALUE FROM DEVICE_PARAM_INT ";
            sSql = sSql + "WHERE ID_DEVICE=" + optionalID.ToString();

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            while (rdr.Read())
            {
                tmpdevice.setPropIndex(rdr, (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_PARAM"));
            }

            rdr.Close();
            rdr.Dispose();

            sSql = string.Empty;
            sSql += "SELECT ID_PARAM, VALUE FROM DEVICE_PARAM_STR ";
            sSql = sSql + "WHERE ID_DEVICE=" + optionalID.ToString();

            rdr = Program.m_clsDBManager.Query(sSql);

            while (rdr.Read())
            {
                tmpdevice.setPropIndex(rdr, (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_PARAM"));
            }

            rdr.Close();
            rdr.Dispose();

        }

        /// <summary>
        /// Returns true when at least three of the file slots 1 to 4 exist in DEVICE_FILE for the
        /// device. For example, slots 1, 2 and 4 give a count of 3, which is true, while slots 1
        /// and 3 give 2, which is false.
        /// </summary>
        public static bool vpnFilePresent(int nID)
        {
            string sSql = string.Empty;

            bool present = false;


            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql += "SELECT count(*) as conta FROM DEVICE_FILE ";
            sSql = sSql + "WHERE ID_DEVICE=" + nID.ToString() + " and id_file in (1,2,3,4)";

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            // COUNT(*) always returns one row, so Read is expected to succeed. present stays false
            // unless the threshold of three is reached.
            if (rdr.Read())
            {
                if (CSQLGlobalDataReader.CReader.Int32(rdr, "conta") >= 3)
                    present = true;
            }

            rdr.Close();
            rdr.Dispose();

            return present;
        }

        /// <summary>
        /// Removes file slots 1 to 4 for the device and leaves other slots alone.
        /// </summary>
        public static void vpnFileDelete(int nID)
        {
            string sSql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql = "delete from DEVICE_FILE where ID_DEVICE =" + CSQLGlobalDataReader.CWriter.Int32(nID) + " and id_file in (1,2,3,4)";

            Program.m_clsDBManager.ExecuteNonQuery(sSql);

        }

        /// <summary>
        /// Stores a byte array in the given file slot. The bytes are written into the SQL as a
        /// 0x-prefixed hex literal built by CUtility.ByteArrayToStringHex and converted to the
        /// image type. No existing row for the slot is removed first, so callers clear the slot
        /// beforehand, as vpnFileDelete does for slots 1 to 4.
        /// </summary>
        public static void  FileInsert(int nID, int indice, byte[] buffer)
        {
            string sSql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql = "insert into DEVICE_FILE (id_device, id_file, value) select " + CSQLGlobalDataReader.CWriter.Int32(nID);
            sSql = sSql + ", " + CSQLGlobalDataReader.CWriter.Int32(indice);
            sSql = sSql + ", CONVERT(image,0x" + CUtility.ByteArrayToStringHex(buffer) + ")";

            Program.m_clsDBManager.ExecuteNonQuery(sSql);
        }

        /// <summary>
        /// Returns the stored bytes of one file slot, or an empty array, never null from this code,
        /// when the slot has no row.
        /// </summary>
        public static byte[] FileRead(int nID, int indice)
        {
            string sSql = string.Empty;

            byte[] buffer = new byte[0];

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql += "SELECT value FROM DEVICE_FILE ";
            sSql = sSql + "WHERE ID_DEVICE=" + nID.ToString() + " and id_file =" + indice;

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);

            if (rdr.Read())
            {
                buffer = CSQLGlobalDataReader.CReader.Bytes(rdr, "value");
            }

            rdr.Close();
            rdr.Dispose();

            return buffer;
        }

        /// <summary>
        /// Copies every file row of the source device to the destination in a single INSERT ...
        /// SELECT, keeping the slot numbers. Rows the destination already has are kept, so clear it
        /// first if duplicate slots are unwanted.
        /// </summary>
        public static void FileClone(int idSource, int idDest )
        {
            string sSql = string.Empty;

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            sSql = "insert into DEVICE_FILE (id_device, id_file, value) select " + (idDest);
            sSql += ", id_file, value FROM DEVICE_FILE ";
            sSql = sSql + "where id_device = " + idSource;

            Program.m_clsDBManager.ExecuteNonQuery(sSql);

        }
                

        /// <summary>
        /// Copies the DEVICE columns of the reader's current row into clsDevice. With readippub set
        /// it also reads the aliased columns ippublic and ss1 to ss6, which exist only in
        /// GetListaDevice's query. Setting it for a plain DEVICE.* query would ask for columns that
        /// are not there.
        /// </summary>
        private static void ReadDeviceFromRecord(CSQLGlobalDataReader rdr, ref Device clsDevice, bool readippub = false)
        {
            clsDevice.nAREA3 = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "AREA3");
            clsDevice.tag = CSQLGlobalDataReader.CReader.String(rdr, "TAG");
            clsDevice.nID = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEVICE");
            clsDevice.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "INFO_DISPOSITIVO");

            clsDevice.nPolling_Time_Alm = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "POLLING_TIME_ALM");
            clsDevice.nTipoDevice = (Device_Tipo.idCommerciale)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_TIPO_DEVICE");
            clsDevice.password1 = CSQLGlobalDataReader.CReader.String(rdr, "PASSWORD1");
            clsDevice.password2 = CSQLGlobalDataReader.CReader.String(rdr, "PASSWORD2");
            clsDevice.password3 = CSQLGlobalDataReader.CReader.String(rdr, "PASSWORD3");
            clsDevice.passwordCentripeta = CSQLGlobalDataReader.CReader.String(rdr, "PASSWORD_CENTRIPETA");

            clsDevice.version = CSQLGlobalDataReader.CReader.String(rdr, "VERSION");
            clsDevice.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "INFO_DISPOSITIVO");
            clsDevice.bVisOraLegale = CSQLGlobalDataReader.CReader.Bool(rdr, "ORA_LEGALE_VISUAL");
            clsDevice.nIdRtuAddr = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "INDIRIZZO_RTU");
            clsDevice.psIPaddr = CSQLGlobalDataReader.CReader.String(rdr, "INDIRIZZO_IP");
            clsDevice.psNumTelefono = CSQLGlobalDataReader.CReader.String(rdr, "NUMERO_TELEFONO");
            // The hour and minute columns are narrowed to byte, so stored values are expected to
            // fit 0 to 255.
            clsDevice.oraInizioGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "ORAINIZIOGIORNO");
            clsDevice.minutoInizioGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "MINUTOINIZIOGIORNO");
            clsDevice.oraFineGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "ORAFINEGIORNO");
            clsDevice.minutoFineGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "MINUTOFINEGIORNO");

            // Text columns are parsed with SimulateVal.Val and narrowed to float, matching the
            // ToString form that UpdateDevice writes.
            clsDevice.fAltitudine = (float)Configuratore.SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "ALTITUDINE"));
            clsDevice.pfLat = (float)Configuratore.SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "LATITUDINE"));
            clsDevice.pfLong = (float)Configuratore.SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "LONGITUDINE"));

            clsDevice.hwv = (Device.HWV)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "hardware");
            clsDevice.sUbicazione = (string)CSQLGlobalDataReader.CReader.String(rdr, "UBICAZIONE");

            if (readippub)
            {
                clsDevice.psPublic = CSQLGlobalDataReader.CReader.String(rdr, "ippublic");
                clsDevice.userSerialNumber = CSQLGlobalDataReader.CReader.String(rdr, "ss1");
                clsDevice.userAttrEtichetta1 = CSQLGlobalDataReader.CReader.String(rdr, "ss2");
                clsDevice.userAttrValore1 = CSQLGlobalDataReader.CReader.String(rdr, "ss3");
                clsDevice.userAttrEtichetta2 = CSQLGlobalDataReader.CReader.String(rdr, "ss4");
                clsDevice.userAttrValore2 = CSQLGlobalDataReader.CReader.String(rdr, "ss5");
                // Any non-zero ss6 means true. A missing parameter row arrives as 0 through
                // coalesce and gives false.
                clsDevice.pbPublic = (CSQLGlobalDataReader.CReader.Int64(rdr, "ss6")==0)?false:true;
            }

        }

        /// <summary>
        /// Loads the communication settings for a device and then appends its profile recipients.
        /// clsAquaComm is created empty first, so a device with no DEVICE_AQUACOMM row still gets
        /// an object with its destination list. dev receives pinSim when a row exists.
        /// </summary>
        public static void GetAquaCom(int nID_Rtu, out CAquaComm clsAquaComm, Device dev)
        {

            clsAquaComm = new CAquaComm();

            if (!Program.m_clsDBManager.IsConnected())
                Program.m_clsDBManager.Connect();

            string sSql = "  SELECT a.* ";
            sSql += " FROM DEVICE_AQUACOMM as a ";
            sSql = sSql + " WHERE a.IDRtu = " + nID_Rtu.ToString(); ;
            sSql += " ORDER BY IDRtu ";

            CSQLGlobalDataReader rdr = Program.m_clsDBManager.Query(sSql);
            // Only the first DEVICE_AQUACOMM row for the device is used.
            if (rdr.Read())
            {
                // ReadAquaCommFromRecord creates a fresh CAquaComm in place of the empty one set
                // above, and the profiles below are then added to that new object.
                ReadAquaCommFromRecord(rdr, out clsAquaComm,dev);
            }
            rdr.Close();
            rdr.Dispose();

            sSql = "  SELECT a.* ";
            sSql += " FROM DEVICE_PROFILI as a ";
            sSql = sSql + " WHERE a.ID_DEVICE = " + nID_Rtu.ToString();
            sSql += " ";

            rdr = Program.m_clsDBManager.Query(sSql);

            // ReadDestinatariFromRecord is called once per DEVICE_PROFILI row, adding to
            // clsAquaComm.aDestCentro in the order the rows arrive.
            while (rdr.Read())
            {
                ReadDestinatariFromRecord(rdr, ref clsAquaComm.aDestCentro);
            }
            rdr.Close();
            rdr.Dispose();
        }

        /// <summary>
        /// Maps one DEVICE_AQUACOMM row into a new CAquaComm. The SIM PIN is stored on the Device
        /// rather than on the comm object. splitsRadio runs last, after sRadio and every other
        /// field have been loaded.
        /// </summary>
        private static void  ReadAquaCommFromRecord(CSQLGlobalDataReader rdr, out CAquaComm clsAquaComm, Device dev)
        {
            clsAquaComm = new CAquaComm();

            clsAquaComm.lSecOFF = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "lSecON");
            clsAquaComm.lSecON = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "lSecOFF");
            clsAquaComm.nMaxRetry = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMaxRetry");
            clsAquaComm.nMetodoRetry = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMetodoRetry");
            clsAquaComm.nMinutoChiamata = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoChiamata");
            clsAquaComm.nMinutoFine = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoFine");
            clsAquaComm.nMinutoInizio = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoInizio");
            clsAquaComm.nModeFTP1 = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nModeFTP1");
            clsAquaComm.nModeFTP2 = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nModeFTP2");
            clsAquaComm.nOraChiamata = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraChiamata");
            clsAquaComm.nOraFine = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraFine");
            clsAquaComm.nOraInizio = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraInizio");
            clsAquaComm.nPeriodMeseOutBound = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nPeriodMeseOutBou");
            clsAquaComm.nPeriodoMeseInBound = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nPeriodoMeseInBou");
            // The stored text marks NUL with the two characters backslash and 0. They are turned
            // back into a real '\0' character, so an address saved as ftp\0 ends in a NUL.
            clsAquaComm.sAddrFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sAddrFTP1").Replace("\\0", "\0");
            clsAquaComm.sAddrFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sAddrFTP2").Replace("\\0", "\0");
            clsAquaComm.sApnGprs = CSQLGlobalDataReader.CReader.String(rdr, "sApnGprs");
            clsAquaComm.sOther = (string)CSQLGlobalDataReader.CReader.String(rdr, "sOther");
            clsAquaComm.sPwdFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sPwdFTP1");
            clsAquaComm.sPwdFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sPwdFTP2");
            clsAquaComm.sPwdGprs = CSQLGlobalDataReader.CReader.String(rdr, "sPwdGprs");
            clsAquaComm.sRadio = CSQLGlobalDataReader.CReader.String(rdr, "sRadio");
            clsAquaComm.sUserFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sUserFTP1");
            clsAquaComm.sUserFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sUserFTP2");
            clsAquaComm.sUserGprs = CSQLGlobalDataReader.CReader.String(rdr, "sUserGprs");
            dev.pinSim= CSQLGlobalDataReader.CReader.String(rdr, "pinSim");

            clsAquaComm.splitsRadio();
        }

    }

}
