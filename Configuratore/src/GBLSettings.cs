/*
 * Keeps the program's global settings in memory and saves them as name/value rows of the
 * IMPOSTAZIONI table. An instance is built either empty or with the Overland database type set to
 * its default. clone copies it field by field, and updateAll saves it by calling updateSql once
 * per setting. Each row is matched on its NOME key, and its text value goes into the SEPARATORE
 * column. Only UPDATE statements are issued, so a setting whose row does not already exist is not
 * saved.
 */
using static Configuratore.CManager;
using static Configuratore.MBroker;
using System;

namespace Configuratore
{
  /// <summary>
  /// Most fields are plain public values. The key each one is saved under is fixed in updateAll and
  /// does not always match the field name, as with sCOMMPORT saved as COMPORT.
  /// </summary>
  public class GBLSettings
  {
    public string sCOMMPORT;
    public string sRTUGEN;
    public bool bSHOWMSG;
    public string sLanguage;
    public int nLanguage;
    public bool bAttivaEsportCentro;
    public string server_smtp_host;
    public string server_smtp_port;
    public string server_smtp_SSL;
    public string server_smtp_from;
    public string server_smtp_contenuto_email;
    public string server_smtp_oggetto_email;
    public string server_smtp_password;
    public string pSeparatoreCSV;
    public string pSeparatoreDecimale;
    public string sCOMMLAYER;
    /// <summary>
    /// Saved under the key "Dispositivi", which comes from nameof, so renaming this field also
    /// renames the database key it updates.
    /// </summary>
    public long Dispositivi;
    /// <summary>
    /// Saved under TIPO_DEVICE_DEFAULT as the enum member name through ToString, not as its number.
    /// </summary>
    public Device_Tipo.idCommerciale tipoDeviceDefault = Device_Tipo.idCommerciale.G_LOG;
    public string lev3passwordDefault = "";
    public string pswSSH = "";
    public string KeyCrypto = "";
    public string userSSH = "";
    public bool useOnlyOneWindow = true;
    public bool omnia_enable;
    public string omnia_ip;
    public int omnia_port;
    public bool cyberSecurity;
    public bool knockEnable;
    public int knockPort1;
    public int knockPort2;
    public int knockPort3;
    /// <summary>
    /// Nested server settings. clone builds a fresh ServerSettingRB rather than sharing this
    /// instance, and updateAll flattens its members into keys starting with "omnia_".
    /// </summary>
    public ServerSettingRB omnia = new ServerSettingRB();
    /// <summary>
    /// Default connection of AW units: 1 COM, 2 IP, 3 Bluetooth (row AWDefaultConnectionType).
    /// </summary>
    public int AWDefaultConnectionType;
    public bool bDuplicate_RTU_Address;
    public const bool BETATeltabex = false;
    /// <summary>
    /// Starts at -1 and is saved as its decimal text, so -1 is written as "-1".
    /// </summary>
    public int opt_Used_Var = -1;
    public int opt_System_Var = -1;
    /// <summary>
    /// Saved through ToBinary as a long in text form, so reading it back needs DateTime.FromBinary
    /// rather than a date parse.
    /// </summary>
    public DateTime lastUpdate = new DateTime(2013, 12, 18);

    /// <summary>
    /// Leaves omnia with whatever values ServerSettingRB's own initialisation gives it.
    /// </summary>
    public GBLSettings()
    {
    }

    public GBLSettings(bool setDefaultOverland)
    {
      // With false, this behaves like the empty constructor.
      if (!setDefaultOverland)
        return;
      this.omnia.OverlandDBsetting.type = CSQLGlobal.TypeDB.Default;
    }

    /// <summary>
    /// Builds a new object and copies every instance field into it. For omnia, the nested CL,
    /// IncPort, DS and OverlandDBsetting blocks use collection-style initialisers. Those blocks
    /// assign into sub-objects that the new ServerSettingRB must already have created, so they must
    /// not be null. String members are shared references, which is harmless because strings are
    /// immutable.
    /// </summary>
    public GBLSettings clone() => new GBLSettings()
    {
      sCOMMPORT = this.sCOMMPORT,
      sRTUGEN = this.sRTUGEN,
      bSHOWMSG = this.bSHOWMSG,
      sLanguage = this.sLanguage,
      nLanguage = this.nLanguage,
      tipoDeviceDefault = this.tipoDeviceDefault,
      lev3passwordDefault = this.lev3passwordDefault,
      bAttivaEsportCentro = this.bAttivaEsportCentro,
      server_smtp_host = this.server_smtp_host,
      server_smtp_port = this.server_smtp_port,
      server_smtp_SSL = this.server_smtp_SSL,
      server_smtp_from = this.server_smtp_from,
      server_smtp_contenuto_email = this.server_smtp_contenuto_email,
      server_smtp_oggetto_email = this.server_smtp_oggetto_email,
      server_smtp_password = this.server_smtp_password,
      pSeparatoreCSV = this.pSeparatoreCSV,
      pSeparatoreDecimale = this.pSeparatoreDecimale,
      sCOMMLAYER = this.sCOMMLAYER,
      Dispositivi = this.Dispositivi,
      pswSSH = this.pswSSH,
      userSSH = this.userSSH,
      knockPort1 = this.knockPort1,
      knockPort2 = this.knockPort2,
      knockPort3 = this.knockPort3,
      knockEnable = this.knockEnable,
      useOnlyOneWindow = this.useOnlyOneWindow,
      cyberSecurity = this.cyberSecurity,
      KeyCrypto = this.KeyCrypto,
      omnia_enable = this.omnia_enable,
      omnia_ip = this.omnia_ip,
      omnia_port = this.omnia_port,
      omnia = new ServerSettingRB()
      {
        typeDB = this.omnia.typeDB,
        username = this.omnia.username,
        DBDATABASE = this.omnia.DBDATABASE,
        DBOTHERSTRING = this.omnia.DBOTHERSTRING,
        DBPORT = this.omnia.DBPORT,
        DBSERVER = this.omnia.DBSERVER,
        DBusername = this.omnia.DBusername,
        CL = {
          CL_MODE = this.omnia.CL.CL_MODE,
          CL_ip = this.omnia.CL.CL_ip,
          CL_port = this.omnia.CL.CL_port
        },
        IncPort = {
          MODE = this.omnia.IncPort.MODE,
          ip = this.omnia.IncPort.ip,
          publicPort = this.omnia.IncPort.publicPort,
          localPort = this.omnia.IncPort.localPort,
          retry = this.omnia.IncPort.retry,
          pwDefaultIncoming_NULL = this.omnia.IncPort.pwDefaultIncoming_NULL,
          devtipo_IncomingNULL = this.omnia.IncPort.devtipo_IncomingNULL
        },
        DS = {
          CL_MODE = this.omnia.DS.CL_MODE,
          CL_ip = this.omnia.DS.CL_ip,
          CL_port = this.omnia.DS.CL_port
        },
        OverlandDBsetting = {
          SERVER = this.omnia.OverlandDBsetting.SERVER,
          PORT = this.omnia.OverlandDBsetting.PORT,
          DATABASE = this.omnia.OverlandDBsetting.DATABASE,
          type = this.omnia.OverlandDBsetting.type,
          username = this.omnia.OverlandDBsetting.username
        }
      },
      bDuplicate_RTU_Address = this.bDuplicate_RTU_Address,
      AWDefaultConnectionType = this.AWDefaultConnectionType,
      opt_Used_Var = this.opt_Used_Var,
      opt_System_Var = this.opt_System_Var,
      lastUpdate = this.lastUpdate
    };

    /// <summary>
    /// Each setting is a separate UPDATE on the same db, in this order. Boolean settings are
    /// written in two styles: bool.ToString gives "True"/"False", while Convert.ToInt32 and the
    /// ternary give "1"/"0". The reader of each key must expect the style used here.
    /// </summary>
    public void updateAll(ref CSQLGlobal db)
    {
      GBLSettings.updateSql(ref db, "COMPORT", this.sCOMMPORT);
      GBLSettings.updateSql(ref db, "RTUGEN", this.sRTUGEN);
      // Written as "True" or "False".
      GBLSettings.updateSql(ref db, "SHOWMSG", this.bSHOWMSG.ToString());
      GBLSettings.updateSql(ref db, "Language", this.sLanguage);
      GBLSettings.updateSql(ref db, "AttivaEsportCentro", this.bAttivaEsportCentro.ToString());
      GBLSettings.updateSql(ref db, "server_smtp_host", this.server_smtp_host);
      GBLSettings.updateSql(ref db, "server_smtp_port", this.server_smtp_port);
      GBLSettings.updateSql(ref db, "server_smtp_SSL", this.server_smtp_SSL);
      GBLSettings.updateSql(ref db, "server_smtp_from", this.server_smtp_from);
      GBLSettings.updateSql(ref db, "server_smtp_contenuto_email", this.server_smtp_contenuto_email);
      GBLSettings.updateSql(ref db, "server_smtp_oggetto_email", this.server_smtp_oggetto_email);
      GBLSettings.updateSql(ref db, "server_smtp_password", this.server_smtp_password);
      GBLSettings.updateSql(ref db, "COLONNA_CSV", this.pSeparatoreCSV);
      GBLSettings.updateSql(ref db, "DECIMALE", this.pSeparatoreDecimale);
      GBLSettings.updateSql(ref db, "COMMLAYER", this.sCOMMLAYER);
      // Key is "Dispositivi". A value of 12 is written as "12".
      GBLSettings.updateSql(ref db, nameof (Dispositivi), this.Dispositivi.ToString());
      GBLSettings.updateSql(ref db, "TIPO_DEVICE_DEFAULT", this.tipoDeviceDefault.ToString());
      GBLSettings.updateSql(ref db, "PASSWORD_DEFAULT", this.lev3passwordDefault);
      // The binary form of the default date is a large integer, not a readable date.
      GBLSettings.updateSql(ref db, "lastUpdate", this.lastUpdate.ToBinary().ToString());
      // ToString is called on pswSSH, userSSH and KeyCrypto, so these three must be non-null here.
      // Other string fields may be null, because updateSql turns null into an empty value.
      GBLSettings.updateSql(ref db, "pswSSH", this.pswSSH.ToString());
      GBLSettings.updateSql(ref db, "userSSH", this.userSSH.ToString());
      GBLSettings.updateSql(ref db, "knockPort1", this.knockPort1.ToString());
      GBLSettings.updateSql(ref db, "knockPort2", this.knockPort2.ToString());
      GBLSettings.updateSql(ref db, "knockPort3", this.knockPort3.ToString());
      // true becomes "1" and false becomes "0".
      GBLSettings.updateSql(ref db, "knockEnable", Convert.ToInt32(this.knockEnable).ToString());
      GBLSettings.updateSql(ref db, "useOnlyOneWindow", Convert.ToInt32(this.useOnlyOneWindow).ToString());
      GBLSettings.updateSql(ref db, "cyberSecurity", Convert.ToInt32(this.cyberSecurity).ToString());
      GBLSettings.updateSql(ref db, "KeyCrypto", this.KeyCrypto.ToString());
      GBLSettings.updateSql(ref db, "omnia_enable", Convert.ToInt32(this.omnia_enable).ToString());
      GBLSettings.updateSql(ref db, "omnia_ip", this.omnia_ip);
      GBLSettings.updateSql(ref db, "omnia_port", this.omnia_port.ToString());
      // The database type enum is cast to int, so its numeric value is stored rather than its
      // name.
      GBLSettings.updateSql(ref db, "omnia_typeDB", ((int) this.omnia.typeDB).ToString());
      GBLSettings.updateSql(ref db, "omnia_DBSERVER", this.omnia.DBSERVER);
      GBLSettings.updateSql(ref db, "omnia_DBPORT", this.omnia.DBPORT.ToString());
      GBLSettings.updateSql(ref db, "omnia_DBDATABASE", this.omnia.DBDATABASE);
      GBLSettings.updateSql(ref db, "omnia_DBusername", this.omnia.DBusername);
      GBLSettings.updateSql(ref db, "omnia_username", this.omnia.username);
      GBLSettings.updateSql(ref db, "omnia_CL_MODE", this.omnia.CL.CL_MODE.ToString());
      GBLSettings.updateSql(ref db, "omnia_CL_ip", this.omnia.CL.CL_ip);
      GBLSettings.updateSql(ref db, "omnia_CL_port", this.omnia.CL.CL_port.ToString());
      GBLSettings.updateSql(ref db, "omnia_IncPort_MODE", this.omnia.IncPort.MODE.ToString());
      GBLSettings.updateSql(ref db, "omnia_IncPort_ip", this.omnia.IncPort.ip);
      // publicPort is saved under the key omnia_IncPort_port, while localPort gets a key of its
      // own.
      GBLSettings.updateSql(ref db, "omnia_IncPort_port", this.omnia.IncPort.publicPort.ToString());
      GBLSettings.updateSql(ref db, "omnia_IncPort_localPort", this.omnia.IncPort.localPort.ToString());
      GBLSettings.updateSql(ref db, "omnia_IncPort_retry", this.omnia.IncPort.retry.ToString());
      // The device type for incoming connections is saved under omnia_IncPort_TIPO_DEVICE_DEFAULT,
      // separate from the global TIPO_DEVICE_DEFAULT.
      GBLSettings.updateSql(ref db, "omnia_IncPort_TIPO_DEVICE_DEFAULT", this.omnia.IncPort.devtipo_IncomingNULL.ToString());
      GBLSettings.updateSql(ref db, "omnia_IncPort_PASSWORD_DEFAULT", this.omnia.IncPort.pwDefaultIncoming_NULL);
      // Uses a ternary instead of Convert.ToInt32, but gives the same "1"/"0" text.
      GBLSettings.updateSql(ref db, "bDuplicate_RTU_Address", (this.bDuplicate_RTU_Address ? 1 : 0).ToString());
      GBLSettings.updateSql(ref db, "opt_Used_Var", this.opt_Used_Var.ToString());
      GBLSettings.updateSql(ref db, "opt_System_Var", this.opt_System_Var.ToString());
      GBLSettings.updateSql(ref db, "omnia_DS_MODE", this.omnia.DS.CL_MODE.ToString());
      GBLSettings.updateSql(ref db, "omnia_DS_ip", this.omnia.DS.CL_ip);
      GBLSettings.updateSql(ref db, "omnia_DS_port", this.omnia.DS.CL_port.ToString());
      // Stored as the enum's integer value, matching the numeric style of omnia_typeDB.
      GBLSettings.updateSql(ref db, "omnia_OverlandDBsetting_type", ((int) this.omnia.OverlandDBsetting.type).ToString());
      GBLSettings.updateSql(ref db, "omnia_OverlandDBsetting_SERVER", this.omnia.OverlandDBsetting.SERVER);
      GBLSettings.updateSql(ref db, "omnia_OverlandDBsetting_PORT", this.omnia.OverlandDBsetting.PORT.ToString());
      GBLSettings.updateSql(ref db, "omnia_OverlandDBsetting_DATABASE", this.omnia.OverlandDBsetting.DATABASE);
      GBLSettings.updateSql(ref db, "omnia_OverlandDBsetting_username", this.omnia.OverlandDBsetting.username);
    }

    /// <summary>
    /// Builds the SQL by joining strings, not by using parameters. Any null nome or value becomes
    /// an empty string, and each single quote is doubled so the value stays one SQL literal. For
    /// example, value a'b and nome COMPORT give " UPDATE IMPOSTAZIONI SET SEPARATORE = 'a''b' WHERE
    /// NOME = 'COMPORT' ". db is passed by ref but is not reassigned here.
    /// </summary>
    public static void updateSql(ref CSQLGlobal db, string nome, string value)
    {
      string strComando = string.Empty + " UPDATE IMPOSTAZIONI SET SEPARATORE = '" + (value ?? string.Empty).Replace("'", "''") + "'";
      string strComando1 = strComando + " WHERE NOME = '" + (nome ?? string.Empty).Replace("'", "''") + "' ";
      // If no row has this NOME, the statement changes nothing and adds no row.
      db.ExecuteNonQuery(strComando1);
    }
  }
}
