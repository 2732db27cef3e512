/*
 * Static helpers on CManager that move a unit's data between in-memory objects and the
 * DEVICE_FILE, ATTACHMENTS, DEVICE_AQUACOMM, DEVICE_PROFILI and UNITA_MISURA tables. Each helper
 * builds SQL text and hands it to the CSQLGlobal passed in. Payloads and attachments travel as
 * hexadecimal strings: writers embed them as a 0x literal converted to image, and readers fetch
 * the bytes and turn them back into hex through CUtility. Communication settings and the 25-slot
 * recipient list are saved by deleting the unit's rows and inserting fresh ones, and GetAquaCom
 * reads them back in the same shape. The ATTACHMENTS table may be absent, so every attachment path
 * checks for it, and only the insert creates it.
 */
using System;
using System.Xml.Serialization;
using System.Security.Cryptography;

namespace Configuratore
{
	/// <summary>
	/// manager oggetti per gestione basi dati
	/// </summary>
	public partial class CManager
	{
// semplice funzione di delete su db filepayloadona
public static void vpnFileDeleteOnDB(ref CSQLGlobal m_clsDBManager, int nID)
{
    string sSQL = string.Empty;
    
    // Removes file slots 1 through 7 of the unit in one statement and leaves any other id_file
    // rows of the same device in place; a device with no such rows is simply unaffected.
    sSQL = "delete from DEVICE_FILE where ID_DEVICE =" + CSQLGlobalDataReader.CWriter.Int32(nID) + " and id_file in (1,2,3,4,5,6,7)";
    m_clsDBManager.ExecuteNonQuery(sSQL);
}

// verifica presenza di un file su db GENERICO PER TUTTI I FILE
public static bool singleFilePresentOnDB(ref CSQLGlobal m_clsDBManager, int nID, CManager.FileId idFile)
{
    string sSQL = string.Empty;
    bool res=false;

    sSQL += "SELECT count(*) as conta FROM DEVICE_FILE ";
    sSQL += "WHERE ID_DEVICE=" + nID.ToString() + " and id_file = " + ((int)idFile).ToString();

    // count(*) always yields exactly one row, so Read succeeds whenever the query runs; res
    // becomes true for one or more matching rows, so duplicate rows for the same slot also count
    // as present.
    CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
    if (rdr.Read())
    {
        if (CSQLGlobalDataReader.CReader.Int32(rdr,"conta")>=1) { 
            res = true;
    } }
        
   rdr.Close();
		rdr.Dispose();

    return res;
}

// semplice funzione di delete su db filepayloadona legacy
public static void singleFileDeleteOnDB(ref CSQLGlobal m_clsDBManager, int nID,  CManager.FileId idFile)
{
    string sSQL = string.Empty;

    // Deletes a single slot addressed by the numeric value of the FileId enum, whereas
    // vpnFileDeleteOnDB names slots by literal numbers.
    sSQL="delete from DEVICE_FILE where ID_DEVICE =" + CSQLGlobalDataReader.CWriter.Int32(nID)+ " and id_file = "+ ((int)idFile).ToString();
    m_clsDBManager.ExecuteNonQuery(sSQL);
}

// semplice funzione di insert su db filepayloadom
public static void FileInsertOnDB(ref CSQLGlobal m_clsDBManager, int nID, int indice, byte [] buffer)
		{

            // Converts the bytes to hex and defers to FileInsertOnDBHex, so both entry points
            // produce the same SQL; neither deletes first, so a caller replacing a slot removes
            // the old row itself, for example with singleFileDeleteOnDB.
            FileInsertOnDBHex(ref m_clsDBManager, nID, indice, CUtility.ByteArrayToStringHex(buffer));
	}

public static void FileInsertOnDBHex(ref CSQLGlobal m_clsDBManager, int nID, int indice, string hexString)
		{
		string sSQL = string.Empty;
			
        // INSERT ... SELECT with literal values produces exactly one row; the hex text is checked
        // by HexDigits and spliced after 0x, so a string "0AFF" is written as
        // CONVERT(image,0x0AFF).
        sSQL = "insert into DEVICE_FILE (id_device, id_file, value) select " + CSQLGlobalDataReader.CWriter.Int32(nID);
        sSQL += ", " + CSQLGlobalDataReader.CWriter.Int32(indice);
        sSQL += ", CONVERT(image,0x" + HexDigits(hexString) + ")";
			
    m_clsDBManager.ExecuteNonQuery(sSQL);
        
	}

public static void InsertAttachmentOnDBHex(ref CSQLGlobal m_clsDBManager, int nID, CManager.Attachment attachment)
		{
		string sSQL = string.Empty;

        // prima volta che si inserisce un allegato in quel db?
        if (!CheckTableExist(ref m_clsDBManager, "ATTACHMENTS")) {
            // The table is created on the first attachment insert, with a composite key of
            // attachment id and device id, so a device holds at most one attachment per id while
            // the same id can repeat across devices.
            sSQL = "create table ATTACHMENTS ( ";
            sSQL += "\r\n ID_ATTACHMENT int not null,";
            sSQL += "\r\n ID_DEVICE int not null,";
            sSQL += "\r\n ATTACHMENT_FILE_NAME nvarchar(100) null,";
            sSQL += "\r\n ATTACHMENT image null,";
            sSQL += "\r\n primary key (ID_ATTACHMENT, ID_DEVICE))";
            m_clsDBManager.ExecuteNonQuery(sSQL);
	}

        // Removing any row with the same key first turns the insert into a replace, so saving the
        // same attachment twice does not collide with the composite primary key.
        DeleteAttachmentOnDBHex(ref m_clsDBManager, nID, attachment);

        sSQL = "insert into ATTACHMENTS (ID_ATTACHMENT, ID_DEVICE, ATTACHMENT_FILE_NAME, ATTACHMENT) ";
        sSQL += "select " + CSQLGlobalDataReader.CWriter.Int32(attachment.idAttachment);
        sSQL += ", " + CSQLGlobalDataReader.CWriter.Int32(nID);
        // A null file name is stored as an empty string and single quotes are doubled, so a name
        // like it's.txt becomes 'it''s.txt' inside the SQL literal.
        sSQL += ", '" + (attachment.fileName ?? string.Empty).Replace("'", "''") + "'";
        // attachment.file is expected to be hex text already; HexDigits throws before anything is
        // executed if it holds any other character.
        sSQL += ", CONVERT(image,0x" + HexDigits(attachment.file) + ")";

        m_clsDBManager.ExecuteNonQuery(sSQL);

	}

/// <summary>
/// Returns the input unchanged after checking every character with Uri.IsHexDigit, which accepts
/// 0-9, a-f and A-F; a space, a separator or a 0x prefix raises ArgumentException, so no SQL is
/// sent. Null is treated as an empty string.
/// </summary>
private static string HexDigits(string hex)
{
    hex = hex ?? string.Empty;
    foreach (char c in hex)
    {
        if (!Uri.IsHexDigit(c))
        {
            throw new ArgumentException("Hexadecimal string contains invalid characters.", "hex");
        }
    }
    return hex;
}

public static void DeleteAttachmentOnDBHex(ref CSQLGlobal m_clsDBManager, int nID, CManager.Attachment attachment)
		{
		string sSQL = string.Empty;

        // When the table does not exist the delete is skipped, so attachments can be removed on a
        // database that never stored one without raising an error.
        if (CheckTableExist(ref m_clsDBManager, "ATTACHMENTS")) {
            sSQL = "delete from ATTACHMENTS";
            sSQL += " where id_device = " + CSQLGlobalDataReader.CWriter.Int32(nID);
            sSQL += " and ID_ATTACHMENT = " + CSQLGlobalDataReader.CWriter.Int32(attachment.idAttachment);

			m_clsDBManager.ExecuteNonQuery(sSQL);
		}
	}
// lettura su db a blocchi del file payload
		public static byte[] FileReadOnDB(ref CSQLGlobal m_clsDBManager, int nID, int indice)
		{
		string sSQL = string.Empty;
		// buffer starts as an empty array, so a missing slot returns zero bytes instead of null;
		// only the first matching row is read.
		byte[] buffer = new byte[0];
			
			
		sSQL += "SELECT value FROM DEVICE_FILE ";
		sSQL += "WHERE ID_DEVICE=" + nID.ToString() + " and id_file =" + indice.ToString();
		CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
			if(rdr.Read())
			{
			buffer = CSQLGlobalDataReader.CReader.Bytes(rdr, "value");
			}
			rdr.Close();
			rdr.Dispose();
			return buffer;
		}

/// <summary>
/// Hex form of FileReadOnDB, using the same CUtility conversion that FileInsertOnDB applies before
/// writing.
/// </summary>
public static string FileReadOnDBHex(ref CSQLGlobal m_clsDBManager, int nID, int indice)
		
        {return CUtility.ByteArrayToStringHex(FileReadOnDB(ref m_clsDBManager, nID, indice));}

/// <summary>
/// indice is the attachment id. This reader does not check that ATTACHMENTS exists;
/// GetAttachmentsFromDB calls it only after making that check.
/// </summary>
public static byte[] AttachmentsReadOnDB(ref CSQLGlobal m_clsDBManager, int nID, int indice)
       {
	   	string sSQL = string.Empty;
	   	byte [] buffer = new byte[0];

    	sSQL += "SELECT ATTACHMENT FROM ATTACHMENTS ";
    	sSQL += "WHERE ID_DEVICE=" + nID.ToString() + " and ID_ATTACHMENT =" + indice.ToString();
    	CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
    	if(rdr.Read())
			{
			buffer = CSQLGlobalDataReader.CReader.Bytes(rdr, "ATTACHMENT");
			}
			rdr.Close();
			rdr.Dispose();
			return buffer;
		}

public static string AttachmentsReadOnDBHex(ref CSQLGlobal m_clsDBManager, int nID, int indice)
{
    return CUtility.ByteArrayToStringHex(AttachmentsReadOnDB(ref m_clsDBManager, nID, indice));
}

public static System.Collections.Generic.List<CManager.Attachment> GetAttachmentsFromDB(ref CSQLGlobal m_clsDBManager, int nID)
{
    string sSQL = string.Empty;
    System.Collections.Generic.List<CManager.Attachment> attachs = new System.Collections.Generic.List<CManager.Attachment>();

    // An empty list is returned both when the table is missing and when the device has no
    // attachments.
    if (CheckTableExist(ref m_clsDBManager, "ATTACHMENTS"))
    {
       
	   sSQL += "SELECT ID_ATTACHMENT, ATTACHMENT_FILE_NAME FROM ATTACHMENTS ";
		sSQL += "WHERE ID_DEVICE=" + nID.ToString();
		CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
        while (rdr.Read())
        {
            CManager.Attachment att = new CManager.Attachment();
		att.idAttachment = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_ATTACHMENT");
		att.fileName = CSQLGlobalDataReader.CReader.String(rdr, "ATTACHMENT_FILE_NAME");

            // The content of each attachment is fetched with a second query while the outer reader
            // is still open, so this relies on CSQLGlobal accepting a query while another reader
            // is active.
            att.file = AttachmentsReadOnDBHex(ref m_clsDBManager, nID, att.idAttachment);
		attachs.Add(att);
		}
		rdr.Close();
		rdr.Dispose();
	}
	return attachs;
}


public static void FileCloneOnDB(ref CSQLGlobal m_clsDBManager, int idSource, int idDest)
{
    string sSQL = string.Empty;

    // clona allegati
		if (CheckTableExist(ref m_clsDBManager, "ATTACHMENTS"))
{

		// The destination's attachments are wiped before copying, so afterwards it holds exactly
		// the source's set; attachment ids and names are kept and only ID_DEVICE changes.
		m_clsDBManager.ExecuteNonQuery("delete from ATTACHMENTS where ID_DEVICE=" + idDest.ToString());
		sSQL = "insert into ATTACHMENTS(ID_ATTACHMENT, ID_DEVICE, ATTACHMENT_FILE_NAME, ATTACHMENT) select ";
		sSQL += "ID_ATTACHMENT, " + idDest.ToString() + ", ATTACHMENT_FILE_NAME, ATTACHMENT FROM ATTACHMENTS ";
		sSQL += "where ID_DEVICE = " + idSource.ToString();
		m_clsDBManager.ExecuteNonQuery(sSQL);
}

    // clona payload

    m_clsDBManager.ExecuteNonQuery("delete from DEVICE_FILE where id_device=" + idDest.ToString());
    // Payload slots are replaced the same way by a single INSERT ... SELECT that keeps each
    // id_file; a source with no rows leaves the destination with no payload at all.
    sSQL = "insert into DEVICE_FILE (id_device, id_file, value) select " + idDest.ToString();
    sSQL += ", id_file, value FROM DEVICE_FILE ";
    sSQL += "where id_device = " + idSource.ToString();
    m_clsDBManager.ExecuteNonQuery(sSQL);

}

/// <summary>
/// Fills an existing Device from the current row, so the caller must already have called Read. The
/// row must carry every column named here, plus ippublic, ss1 to ss9 and the has columns when
/// readippub is set, and oo1023 to oo1033 when omniasrv is set.
/// </summary>
public static void ReadDeviceFromRecord(CSQLGlobalDataReader rdr, ref CManager.Device clsDevice, bool readippub = false, bool omniasrv = false)
{
    clsDevice.nAREA3 = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "AREA3");
    clsDevice.tag = CSQLGlobalDataReader.CReader.String(rdr, "TAG");
    clsDevice.nID = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEVICE");
    clsDevice.sDescrizione= CSQLGlobalDataReader.CReader.String(rdr, "INFO_DISPOSITIVO");
    clsDevice.nPolling_Time_Alm = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "POLLING_TIME_ALM");
    clsDevice.nTipoDevice = (CManager.Device_Tipo.idCommerciale)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_TIPO_DEVICE");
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
    // The four day-window values are cast to byte in an unchecked context, so only 0-255 is kept
    // exactly and larger stored values keep their low eight bits.
    clsDevice.oraInizioGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "ORAINIZIOGIORNO");
    clsDevice.minutoInizioGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "MINUTOINIZIOGIORNO");
    clsDevice.oraFineGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "ORAFINEGIORNO");
    clsDevice.minutoFineGiorno = (byte)CSQLGlobalDataReader.CReader.Int32(rdr, "MINUTOFINEGIORNO");
    // Altitude and coordinates are stored as text in the table and converted by SimulateVal.Val.
    clsDevice.fAltitudine = (float)SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "ALTITUDINE"));
    clsDevice.pfLat = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "LATITUDINE"));
    clsDevice.pfLong = SimulateVal.Val(CSQLGlobalDataReader.CReader.String(rdr, "LONGITUDINE"));
    clsDevice.hwv = (CManager.DeviceMainInfo.HWV)(int)CSQLGlobalDataReader.CReader.Int32(rdr, "hardware");
    clsDevice.flagsRTU = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "flagsRTU");

    try {
    // A failure reading the last-save timestamp is swallowed so the rest of the record still
    // loads; DateTimeForNull is given a fixed default for a null column, and an
    // OutOfMemoryException is routed to Logger.CheckOutOfMemory.
    clsDevice.dtSaveOnDB = CSQLGlobalDataReader.CReader.DateTimeForNull(rdr, "DATAORA_LAST_SAVE", new System.DateTime(2020,1,1));
    } catch(System.OutOfMemoryException) { Logger.CheckOutOfMemory(); } catch { }

    clsDevice.sUbicazione = CSQLGlobalDataReader.CReader.String(rdr, "UBICAZIONE");


    if (readippub)
        {
        // Every column in this branch is read unconditionally, so readippub may be set only for
        // queries that select ippublic, ss1 to ss9 and the three has columns.
        clsDevice.psPublic = CSQLGlobalDataReader.CReader.String(rdr, "ippublic");

        {
            clsDevice.userSerialNumber=CSQLGlobalDataReader.CReader.String(rdr, "ss1");
            clsDevice.userAttrEtichetta1=CSQLGlobalDataReader.CReader.String(rdr, "ss2");
            clsDevice.userAttrValore1=CSQLGlobalDataReader.CReader.String(rdr, "ss3");
            clsDevice.userAttrEtichetta2=CSQLGlobalDataReader.CReader.String(rdr, "ss4");
            clsDevice.userAttrValore2=CSQLGlobalDataReader.CReader.String(rdr, "ss5");
             // ss6 is read as a 64-bit number, and any non-zero value means true; ss7 to ss9 are
             // narrowed to int.
             clsDevice.pbPublic = CSQLGlobalDataReader.CReader.Int64(rdr, "ss6")!=0;
             clsDevice.pnPublicSSH = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "ss7");
             clsDevice.pnPublicHTTP = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "ss8");
             clsDevice.pnPublicMODBUS = (int)CSQLGlobalDataReader.CReader.Int64(rdr, "ss9");
        }

         clsDevice.hasLadder_TMP = (int) CSQLGlobalDataReader.CReader.Int32(rdr, "hasLadder");
         clsDevice.hasVPN_TMP = (int) CSQLGlobalDataReader.CReader.Int32(rdr, "hasVPN");
         clsDevice.hasLogicLab_TMP = (int) CSQLGlobalDataReader.CReader.Int32(rdr, "hasLogicLab");
		}

    if (omniasrv)
    {
        // oo1028, oo1030 and oo1031 hold tick counts that are turned into DateTime values, and
        // isModified is true only when oo1033 equals exactly 1.
        clsDevice.omnia_revision=(int)CSQLGlobalDataReader.CReader.Int64(rdr, "oo1023");
        clsDevice.omnia_stateclient= (MBroker.STATECLIENT) (int) CSQLGlobalDataReader.CReader.Int64(rdr, "oo1024");
        clsDevice.omnia_stateserver=(MBroker.STATESERVER) (int)CSQLGlobalDataReader.CReader.Int64(rdr, "oo1025");
        clsDevice.omnia_iddev=(int)CSQLGlobalDataReader.CReader.Int64(rdr, "oo1026");
        clsDevice.omnia_DBREM=CSQLGlobalDataReader.CReader.String(rdr, "oo1027");
        clsDevice.omnia_datecommit=new DateTime(CSQLGlobalDataReader.CReader.Int64(rdr, "oo1028"));
        clsDevice.omnia_userserver=CSQLGlobalDataReader.CReader.String(rdr, "oo1029");
        clsDevice.omnia_datewithdraw=new DateTime( CSQLGlobalDataReader.CReader.Int64(rdr, "oo1030"));
        clsDevice.omnia_DateLogSent=new DateTime(CSQLGlobalDataReader.CReader.Int64(rdr, "oo1031"));
        clsDevice.isModified=CSQLGlobalDataReader.CReader.Int64(rdr, "oo1033")==1;
    }
}
public static void GetAquaCom(CSQLGlobal m_clsDBManager, int nID_Rtu, out CAquaComm clsAquaComm, CManager.Device dev)
{
	// Starting from a fresh CAquaComm means the out value is never null, even when the unit has no
	// DEVICE_AQUACOMM row.
	clsAquaComm = new CAquaComm();

	string sSQL = "  SELECT a.* ";
	sSQL += " FROM DEVICE_AQUACOMM as a ";
	sSQL += " WHERE a.IDRtu = " + nID_Rtu.ToString();
	sSQL += " ORDER BY IDRtu ";

	CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
	if (rdr.Read())
	{
		// Only the first row is used, and it replaces clsAquaComm with a new object, which is why
		// recipients are read afterwards into that object.
		ReadAquaCommFromRecord(rdr, out clsAquaComm, dev);
	}
	rdr.Close();
	rdr.Dispose();
    	
    	// nuova sql destinatari centri
    sSQL = "  SELECT a.* ";
    sSQL += " FROM DEVICE_PROFILI as a ";
    sSQL += " WHERE a.ID_DEVICE = " + nID_Rtu.ToString();
    sSQL += " ";


    rdr = m_clsDBManager.Query(sSQL);
	// Each DEVICE_PROFILI row lands at the slot given by its ID_DEST, so rows may arrive in any
	// order; slots without a row keep whatever the new CAquaComm held.
	while (rdr.Read())
		{
			ReadDestinatariFromRecord(rdr,ref clsAquaComm.aDestCentro);
		}
		rdr.Close();
		rdr.Dispose();

}

public static void ReadAquaCommFromRecord(CSQLGlobalDataReader rdr, out CAquaComm clsAquaComm, CManager.Device dev = null)
{
	clsAquaComm = new CAquaComm();
			clsAquaComm.lSecOFF = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "lSecON");
			clsAquaComm.lSecON = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "lSecOFF");
			clsAquaComm.nMaxRetry = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMaxRetry");
			clsAquaComm.nMetodoRetry = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMetodoRetry");
			clsAquaComm.nMinutoChiamata = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoChiamata");
			clsAquaComm.nMinutoFine = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoFine");
			clsAquaComm.nMinutoInizio = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nMinutoInizio");
			clsAquaComm.nModeFTP1 =(int)CSQLGlobalDataReader.CReader.Int32(rdr, "nModeFTP1");
			clsAquaComm.nModeFTP2 =(int)CSQLGlobalDataReader.CReader.Int32(rdr, "nModeFTP2");
			clsAquaComm.nOraChiamata = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraChiamata");
			clsAquaComm.nOraFine = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraFine");
			clsAquaComm.nOraInizio = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nOraInizio");
			clsAquaComm.nPeriodMeseOutBound = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nPeriodMeseOutBou");
			clsAquaComm.nPeriodoMeseInBound = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "nPeriodoMeseInBou");
			// The FTP addresses are stored with each NUL character written as a backslash followed
			// by 0; this turns them back, matching the Replace in InsertAquacomm.
			clsAquaComm.sAddrFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sAddrFTP1").Replace("\\0","\0");
			clsAquaComm.sAddrFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sAddrFTP2").Replace("\\0", "\0");
			clsAquaComm.sApnGprs = CSQLGlobalDataReader.CReader.String(rdr, "sApnGprs");
			clsAquaComm.sApnGprs2 = CSQLGlobalDataReader.CReader.String(rdr, "sApnGprs2");
			clsAquaComm.sOther = CSQLGlobalDataReader.CReader.String(rdr, "sOther");
			clsAquaComm.sPwdFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sPwdFTP1");
			clsAquaComm.sPwdFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sPwdFTP2");
			clsAquaComm.sPwdGprs = CSQLGlobalDataReader.CReader.String(rdr, "sPwdGprs");
			clsAquaComm.sRadio = CSQLGlobalDataReader.CReader.String(rdr, "sRadio");
			clsAquaComm.sUserFTP1 = CSQLGlobalDataReader.CReader.String(rdr, "sUserFTP1");
			clsAquaComm.sUserFTP2 = CSQLGlobalDataReader.CReader.String(rdr, "sUserFTP2");
			clsAquaComm.sUserGprs = CSQLGlobalDataReader.CReader.String(rdr, "sUserGprs");
			clsAquaComm.PortGprsFinestra = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "PortGprsFinestra");
			clsAquaComm.bTCPUDP = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "bTCPUDP");
			clsAquaComm.timeoutGPRS = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "timeoutGPRS");
			clsAquaComm.flagModems = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "flagModems");

try{

			// flagsModemChap is read inside a try, so if reading it fails the field keeps its
			// default and the load continues.
			clsAquaComm.flagsModemChap = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "flagsModemChap");
            } catch(System.OutOfMemoryException) { Logger.CheckOutOfMemory(); } catch { }

			// The SIM PIN is kept on the device rather than on CAquaComm, so it is copied only
			// when a Device is passed.
			if (dev != null)
			{
			dev.pinSim = CSQLGlobalDataReader.CReader.String(rdr, "pinSim");
			}

            // splitsRadio runs last, after sRadio has been loaded; InsertAquacomm calls
            // composesRadio before building its insert.
            clsAquaComm.splitsRadio();
}

public static void InsertAquacomm(ref CSQLGlobal m_clsDBManager, int nID_Rtu, CAquaComm clsAquaComm, CManager.Device dev)
{
string sSQL = string.Empty;
// Saving is delete-then-insert, so the unit ends up with one DEVICE_AQUACOMM row; these are
// separate statements, so a failing insert leaves the unit with no row.
sSQL = "delete  from DEVICE_AQUACOMM where IDRtu =" + CSQLGlobalDataReader.CWriter.Int32( nID_Rtu);
m_clsDBManager.ExecuteNonQuery(sSQL);


// composesRadio has to run before sRadio is written into the values below.
clsAquaComm.composesRadio();

// The column list and the value list must stay in the same order; a new setting has to be added to
// both at the same position.
sSQL = "Insert into DEVICE_AQUACOMM (";
sSQL += "IDRtu ";
sSQL += ",lSecON ";
sSQL += ",lSecOFF ";
sSQL += ",nMaxRetry ";
sSQL += ",nMetodoRetry ";
sSQL += ",nMinutoChiamata ";
sSQL += ",nMinutoFine ";
sSQL += ",nMinutoInizio ";
sSQL += ",nModeFTP1 ";
sSQL += ",nModeFTP2 ";
sSQL += ",nOraChiamata ";
sSQL += ",nOraFine ";
sSQL += ",nOraInizio ";
sSQL += ",nPeriodMeseOutBou ";
sSQL += ",nPeriodoMeseInBou ";
sSQL += ",sAddrFTP1 ";
sSQL += ",sAddrFTP2 ";
sSQL += ",sApnGprs ";
sSQL += ",sOther ";
sSQL += ",sPwdFTP1 ";
sSQL += ",sPwdFTP2 ";
sSQL += ",sPwdGprs ";
sSQL += ",sRadio ";
sSQL += ",sUserFTP1 ";
sSQL += ",sUserFTP2 ";
sSQL += ",sUserGprs ";

sSQL += ",PortGprsFinestra ";
sSQL += ",bTCPUDP ";
sSQL += ",timeoutGPRS ";
sSQL += ",flagModems ";
sSQL += ",flagsModemChap ";
sSQL += ",pinSim ";
sSQL += ",sApnGprs2 ";
sSQL += ") Values( ";
sSQL += CSQLGlobalDataReader.CWriter.Int32(nID_Rtu) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.lSecOFF )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.lSecON )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMaxRetry) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMetodoRetry) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoChiamata )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoFine )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nMinutoInizio )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nModeFTP1 )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nModeFTP2 )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraChiamata) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraFine) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nOraInizio) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nPeriodMeseOutBound )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.nPeriodoMeseInBound) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sAddrFTP1 .Replace("\0","\\0")) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sAddrFTP2.Replace("\0", "\\0")) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sApnGprs) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sOther )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sPwdFTP1 )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sPwdFTP2 )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sPwdGprs )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sRadio )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sUserFTP1) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sUserFTP2) + ",";
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,clsAquaComm.sUserGprs )+ ",";

sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.PortGprsFinestra) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.bTCPUDP) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.timeoutGPRS) + ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.flagModems )+ ",";
sSQL += CSQLGlobalDataReader.CWriter.Int32(clsAquaComm.flagsModemChap )+ ",";
// dev is used here without a null check, so unlike the reader this method needs a non-null Device.
sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager,dev.pinSim);
    sSQL += "," + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsAquaComm.sApnGprs2);
            sSQL += " ) ";
m_clsDBManager.ExecuteNonQuery(sSQL);


    // The recipient list is rewritten as exactly 25 rows with ID_DEST 0 to 24, and null slots are
    // stored as empty strings, so a later read fills every slot.
    sSQL = "delete  from DEVICE_PROFILI where ID_DEVICE =" + CSQLGlobalDataReader.CWriter.Int32(nID_Rtu);
    m_clsDBManager.ExecuteNonQuery(sSQL);

    // aDestCentro must hold at least 25 entries; a shorter array throws IndexOutOfRangeException
    // after some rows have already been inserted.
    for (int i = 0; i < 25; i++)
    {
        sSQL = "insert into DEVICE_PROFILI  (ID_DEVICE,ID_DEST,Destinatario) VALUES ( ";
        sSQL += CSQLGlobalDataReader.CWriter.Int32(nID_Rtu) + ",";
        sSQL += CSQLGlobalDataReader.CWriter.Int32(i) + ",";
        if (clsAquaComm.aDestCentro[i] != null)
        {
            sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsAquaComm.aDestCentro[i]);
        }
        else
        {
            sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, "");
        }
        sSQL += " ) ";
        m_clsDBManager.ExecuteNonQuery(sSQL);
    }

}

public static void ReadDestinatariFromRecord(CSQLGlobalDataReader rdr, ref string[] clsDeviceAlmDest)
{
    int idDest = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_DEST");
    // IDs outside 0-24 are ignored instead of indexing past the 25 slots; the array passed in must
    // have at least 25 elements.
    if (idDest >= 0 && idDest < 25)
    {
        clsDeviceAlmDest[idDest] = CSQLGlobalDataReader.CReader.String(rdr, "Destinatario");
    }
}
        public static int UnitaMisuraAllinea(ref CSQLGlobal m_clsDBManager, string desc)
        {
            // Returns the id of the entry whose description matches exactly, case included, and
            // inserts a new entry when none does; GetUnit reloads the whole table for each lookup.
            // With "mm" stored at id 4 it returns 4. Because id -1 is reported as a single space,
            // a description of one space resolves to -1.
            if (GetUnit(ref m_clsDBManager).Find(unt => unt.sDescrizione == desc) == null) return InsertUnitaMisura(ref m_clsDBManager,desc);

            return GetUnit(ref m_clsDBManager).Find(unt => unt.sDescrizione == desc).nID;
        }
        public static string UnitaMisura(ref CSQLGlobal m_clsDBManager, int ndesc)
        {
            try
            {
                // An unknown id makes Find return null, so reading sDescrizione throws; the catch
                // turns that, like any database error, into an empty string.
                return GetUnit(ref m_clsDBManager).Find(unt => unt.nID == ndesc).sDescrizione;
            }
            catch(System.OutOfMemoryException){ Logger.CheckOutOfMemory(); return ""; }
            catch
            {
                return "";
            }
        }

        public static System.Collections.Generic.List<CManager.Unita_Misura> GetUnit(ref CSQLGlobal m_clsDBManager)
        {
            CManager.Unita_Misura clsUnit;

            System.Collections.Generic.List<CManager.Unita_Misura> clsUnitList=new System.Collections.Generic.List<CManager.Unita_Misura>(0);

            string sSQL = "   SELECT UNITA_MISURA.* ";
            sSQL += "  FROM UNITA_MISURA  ";


            CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
            while (rdr.Read())
            {
                clsUnit = new CManager.Unita_Misura();
                clsUnit.nID = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "ID_UNITA");
                // Id -1 is always reported with a single-space description, whatever its row
                // holds.
                if (clsUnit.nID==-1)
                {
                    clsUnit.sDescrizione = " ";
                }
                else
                {
                    clsUnit.sDescrizione = CSQLGlobalDataReader.CReader.String(rdr, "DESCRIZIONE");
                }
                clsUnitList.Add(clsUnit);
            }
            rdr.Close();
            rdr.Dispose();
            return clsUnitList;
        }


        public static int InsertUnitaMisura(ref CSQLGlobal m_clsDBManager, string sUnitaMisura)
        {
            int nID_Unit = 0;
            string sSQL = string.Empty;

            // The new id is MAX(ID_UNITA) plus one, so with ids 1, 2 and 7 present the new entry
            // gets 8.
            sSQL = "   SELECT MAX(ID_UNITA) AS IDUNITA ";
            sSQL += "  FROM UNITA_MISURA  ";

            CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
            while (rdr.Read())
            {
                nID_Unit = (int)CSQLGlobalDataReader.CReader.Int32(rdr, "IDUNITA");
            }
            rdr.Close();
            rdr.Dispose();


            sSQL = " Insert into UNITA_MISURA (";
            sSQL += "ID_UNITA ";
            sSQL += ",DESCRIZIONE ";
            sSQL += ") Values( ";
            sSQL += CSQLGlobalDataReader.CWriter.Int32(nID_Unit + 1) + ",";
            // Double dashes are removed from the description before it is written, so "m--s" is
            // stored as "ms".
            sSQL += CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, sUnitaMisura.Replace("--",""));
            sSQL += " ) ";
            m_clsDBManager.ExecuteNonQuery(sSQL);

            // Returns the id computed above without reading the table again.
            return nID_Unit + 1;
        }
        public static void CheckUmisDB(ref CSQLGlobal m_clsDBManager)
        {
            string sSQL = string.Empty;
            // Pairs every entry that shares its description with a lower id with the smallest such
            // id. With ids 3, 5 and 9 all reading "bar", the rows (3,5) and (3,9) come back.
            sSQL = "select min(u1.id_unita) as id_unita, u.id_unita as id_unitaold from unita_misura as u1 inner join unita_misura u on u.descrizione=u1.descrizione and u.id_unita > u1.id_unita group by u.id_unita";
            CSQLGlobalDataReader rdr = m_clsDBManager.Query(sSQL);
            while (rdr.Read())
            {
                // Variables that point to the duplicate are moved to the surviving id before the
                // duplicate is deleted, so no VARIABILE row is left pointing to a removed id; in
                // the example, 5 and 9 move to 3 and only 3 remains.
                m_clsDBManager.ExecuteNonQuery("update variabile set unita_misura = "+CSQLGlobalDataReader.CReader.Int32(rdr, "id_unita").ToString()+ " where unita_misura = "+ CSQLGlobalDataReader.CReader.Int32(rdr, "id_unitaold").ToString());
                m_clsDBManager.ExecuteNonQuery("delete unita_misura where id_unita = " + CSQLGlobalDataReader.CReader.Int32(rdr, "id_unitaold").ToString()); 
            }
            rdr.Close();
            rdr.Dispose();
        }
    }
}
