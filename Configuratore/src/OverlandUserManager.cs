/*
 * Manages application users for a program that can log in either against Active Directory, through
 * the ActiveDirectoryLdap base class, or against the local Utente table. The constructor loads
 * directory and SAFE settings from AA_CONFIG, and doLogin then uses them to choose a path. On the
 * directory path, the user's directory groups are mapped by setUserAsGroupsAre onto permission
 * flags, Omnia level, device list and network areas, which are then stored through AddUtente or
 * UpdateUtente and updateAreeUtente. The remaining methods read, create, update, block and delete
 * Utente rows and manage the user's language. Every query goes through the one shared CSQLGlobal
 * connection, and several changes are recorded in LogModifiche through SaveModify.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;

namespace Configuratore
{
    /// <summary>
    /// Loads its settings when constructed, then authenticates users and keeps the Utente,
    /// UTENTE_RETE and LogModifiche tables in step with the directory groups.
    /// </summary>
    public class OverlandUserManager : ActiveDirectoryLdap
    {
        /// <summary>
        /// Shared connection used by every query in the class; the constructor stores it before any
        /// other call.
        /// </summary>
        protected CSQLGlobal m_clsDBManager;
        /// <summary>
        /// Written as TIPOUTENTE in every LogModifiche row that SaveModify inserts.
        /// </summary>
        private UTENTE tipoUtente;
        /// <summary>
        /// Read from the SAFE column of AA_CONFIG; doLogin passes it to AddUtente and UpdateUtente
        /// to choose whether the TECNICO…BLOCCO columns are written.
        /// </summary>
        public bool isSAFE;

        /// <summary>
        /// Passed by doLogin to GetUser, AddUtente and UpdateUtente so the CL_DEVICE and
        /// OMNIA_LIVELLO columns are read and written only when set.
        /// </summary>
        private bool isOmniaEnabled;

        /// <summary>
        /// Logged as the acting user by AddUtente and EliminaUtente; -1 until a caller supplies an
        /// ID or doLogin finds a user.
        /// </summary>
        private int ActiveUserID = -1;

        public OverlandUserManager(CSQLGlobal conn, UTENTE F_tipoUtente, int F_ActiveUserID, bool OmniaEnabled)
        {
            this.m_clsDBManager = conn;
            this.tipoUtente = F_tipoUtente;
            this.ActiveUserID = F_ActiveUserID;
            this.isOmniaEnabled = OmniaEnabled;
            // Settings must be loaded here, before doLogin, because doLogin branches on AD_enable
            // and AD_refresh and passes isSAFE on.
            this.getSetting();
        }

        ~OverlandUserManager()
        {
        }

        #region SETTING
        public void getSetting()
        {
            try
            {
                // Ordering by AD_enable descending makes the first row one with the directory
                // enabled, if any such row exists; only that first row is read.
                CSQLGlobalDataReader rdrSettaggio = m_clsDBManager.Query("select AD_enable,AD_ipServer,AD_domainDC,AD_usernameSuffixDomainUrl,AD_refresh,SAFE from AA_CONFIG order by AD_enable desc  ");
                if (rdrSettaggio.Read())
                {

                    // A failed column read is logged and leaves the remaining settings at their
                    // previous values, so construction never fails here.
                    try
                    {
                        this.AD_ipServer = CSQLGlobalDataReader.CReader.String(rdrSettaggio, "AD_ipServer");
                        this.AD_domainDC = CSQLGlobalDataReader.CReader.String(rdrSettaggio, "AD_domainDC");
                        this.AD_usernameSuffixDomainUrl = CSQLGlobalDataReader.CReader.String(rdrSettaggio, "AD_usernameSuffixDomainUrl");
                        this.AD_refresh = CSQLGlobalDataReader.CReader.Bool(rdrSettaggio, "AD_refresh");
                        this.AD_enable = CSQLGlobalDataReader.CReader.Bool(rdrSettaggio, "AD_enable");
                        this.isSAFE = CSQLGlobalDataReader.CReader.Bool(rdrSettaggio, "SAFE");
                    }
                    catch (Exception ex)
                    {
                        Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                    }
                }
                // Reached whether or not a row was read or the inner block threw, so the reader is
                // closed in every case except a failing Query.
                rdrSettaggio.Close();
            }
            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }
        }
        #endregion

        #region AD
        /// <summary>
        /// Returns true when the user is authenticated, and puts the loaded or rebuilt user in
        /// clsUtente; clsUtente stays null when the directory check fails.
        /// </summary>
        public bool doLogin(string username, string password, out OverlandUser clsUtente)
        {
            // Both inputs are cut to at most 29 characters; a 40-character username keeps its
            // first 29 characters.
            if (username.Length > 29)
            {
                username = username.Substring(0, 29);
            }

            if (password.Length > 29)
            {
                password = password.Substring(0, 29);
            }

            // Apostrophes are removed from both values before any comparison or lookup, so a
            // stored password containing one will not match on the local path.
            username = username.Replace("'", "");
            password = password.Replace("'", "");

            bool result = false;

            clsUtente = null;
            string email, displayName;
            // Default user type, replaced by the stored type whenever the directory check
            // succeeds.
            int tipoUtente = 2;

            List<string> groups = null;

            if (AD_enable)
            {
                // Checks the credentials against the directory and, depending on the last
                // argument, fills groups, email and display name.
                if (AD_userValidGetGroups(out groups, username, password, out email, out displayName, AD_refresh))
                {
                    // Looks for an existing local row with this name; GetUser returns an empty
                    // object when there is none, so the name comparison below tells a known user
                    // from a new one.
                    clsUtente = GetUser(username,this.isOmniaEnabled);
                    tipoUtente = clsUtente.pnTipoUtente;
                    if (clsUtente.psName == username)
                    {
                        if (AD_refresh)
                        {
                            // Access needs at least one of the three OVL_ groups; otherwise the
                            // user's non-zero network rows are deleted and the login is refused.
                            if (groups.Exists(p => p == "OVL_WRITE" || p == "OVL_ADMIN" || p == "OVL_READ"))
                            {
                                List<string> areeWrite, areeRead;
                                // setUserAsGroupsAre gives the new object a fresh ID from
                                // GetNewUtenteID, so the existing ID and user type are saved here
                                // and put back before the update.
                                int idEsistente = clsUtente.pnID;
                                clsUtente = setUserAsGroupsAre(groups, username, email, displayName, out areeWrite, out areeRead);
                                clsUtente.pnID = idEsistente;
                                clsUtente.pnTipoUtente = tipoUtente;
                                updateAreeUtente(clsUtente.pnID, areeWrite, areeRead);
                                UpdateUtente(clsUtente, isSAFE, this.isOmniaEnabled);
                                result = true;
                            }
                            else
                            {
                                m_clsDBManager.ExecuteNonQuery("Delete from UTENTE_RETE where id_rete <>0 and ID_UTENTE = " + clsUtente.pnID);
                                result = false;
                            }
                        }
                        else
                        {
                            result = true;
                        }

                    }
                    else
                    {
                        // A new user needs groups even when directory refresh is off, so the
                        // directory is queried again with refresh forced on.
                        if (!AD_refresh)
                        {
                            AD_userValidGetGroups(out groups, username, password, out email, out displayName, true);
                        }

                        if (groups.Exists(p => p == "OVL_WRITE" || p == "OVL_ADMIN" || p == "OVL_READ"))
                        {
                            List<string> areeWrite, areeRead;
                            clsUtente = setUserAsGroupsAre(groups, username, email, displayName, out areeWrite, out areeRead);
                            // The area rows are written with the ID from GetNewUtenteID before
                            // AddUtente inserts the Utente row with that same ID.
                            updateAreeUtente(clsUtente.pnID, areeWrite, areeRead);
                            AddUtente(clsUtente, isSAFE, this.isOmniaEnabled);
                            result = true;
                        }
                        else
                        {
                            Logger.Log("Non esistono gruppi OVL_ per " + username, "");
                            result = false;
                        }
                    }

                }
                else
                {
                    result = false;
                }
            }
            else
            {
                // Local login: succeeds only when a row with this name exists and its PASSWORD
                // equals the given password exactly.
                clsUtente = GetUser(username, this.isOmniaEnabled);
                result = !string.IsNullOrEmpty(clsUtente.psName) && (password == clsUtente.psPwd);
            }

            // Remembers the logged-in user so that later audit entries name them; on a local login
            // the ID comes from an empty object when no row matched.
            if (clsUtente != null)
            {
                ActiveUserID = clsUtente.pnID;
            }

            return result;
        }

        /// <summary>
        /// Replaces the user's network areas in one batch: all rows with a non-zero id_rete are
        /// deleted, then each write area is inserted with TIPO 1 and each read area with TIPO 2.
        /// </summary>
        public void updateAreeUtente(int idutente, List<string> areeWrite, List<string> areeRead)
        {
            StringBuilder sbard = new StringBuilder();

            sbard.AppendLine("Delete from UTENTE_RETE where id_rete <>0 and ID_UTENTE = " + idutente);

            foreach (string s in areeWrite)
            {
                int idRete;
                // Entries that are not integers are skipped; write areas ["5","x"] give a single
                // insert (idutente,5,1).
                if (int.TryParse(s, out idRete))
                {
                    sbard.AppendLine("INSERT INTO UTENTE_RETE (ID_UTENTE,ID_RETE,TIPO) Values (" + idutente + "," + idRete + ",1)");
                }
            }

            foreach (string s in areeRead)
            {
                int idRete;
                if (int.TryParse(s, out idRete))
                {
                    sbard.AppendLine("INSERT INTO UTENTE_RETE (ID_UTENTE,ID_RETE,TIPO) Values (" + idutente + "," + idRete + ",2)");
                }
            }

            // The delete and all inserts run in a single ExecuteNonQuery call, so the delete
            // always comes before the inserts.
            m_clsDBManager.ExecuteNonQuery(sbard.ToString());
        }

        /// <summary>
        /// Builds a new user object from directory group names, and returns through the out lists
        /// the network area IDs that updateAreeUtente will store.
        /// </summary>
        public OverlandUser setUserAsGroupsAre(List<string> groups, string username, string email, string displayName, out List<string> areeWrite, out List<string> areeRead)
        {
            OverlandUser ovu = new OverlandUser();
            // Takes the next free ID; doLogin overwrites it when the user already exists.
            ovu.pnID = GetNewUtenteID();
            ovu.psName = username;
            ovu.psDescrizioneLabel = displayName;
            ovu.pbGruppo = false;
            // A fixed placeholder is stored as the password, because directory users are not
            // checked against the local PASSWORD column.
            ovu.psPwd = "********";

            // OVL_WRITE or OVL_ADMIN grants write, maintenance and communication; only OVL_ADMIN
            // grants administrator.
            ovu.pbWrite = groups.Exists(p => p == "OVL_WRITE" || p == "OVL_ADMIN");
            ovu.pbAmministratore = groups.Contains("OVL_ADMIN");
            ovu.pbManutentore = groups.Exists(p => p == "OVL_WRITE" || p == "OVL_ADMIN");
            ovu.pbAlarm = true;
            ovu.pbComunication = groups.Exists(p => p == "OVL_WRITE" || p == "OVL_ADMIN");
            ovu.pbGrafici = false;
            ovu.psMail = email;
            ovu.pbTreeView = true;

            // The first match in this order sets the level: OVL_OM_AD, OVL_OM_WP, OVL_OM_WC,
            // OVL_OM_W, OVL_OM_RS, OVL_OM_R. With no match, userOmniaLevel keeps the default from
            // OverlandUser.
            if (groups.Contains("OVL_OM_AD"))
            {
                ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.ADMIN_USER;
            }
            else
                if (groups.Contains("OVL_OM_WP"))
                {
                    ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.CLEAR_USER;
                }
                else
                    if (groups.Contains("OVL_OM_WC"))
                    {
                        ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.WRITE_CLDS;
                    }
                    else
                        if (groups.Contains("OVL_OM_W"))
                        {
                            ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.WRITE_USER;
                        }
                        else
                            if (groups.Contains("OVL_OM_RS"))
                            {
                                ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.READ_SEND_USER;
                            }
                            else
                                if (groups.Contains("OVL_OM_R"))
                                {
                                    ovu.userOmniaLevel = OverlandUser.VersionUserOmnia.READ_USER;
                                }


            // Strips the seven-character OVL_CL_ prefix and joins the rest with commas, so
            // OVL_CL_A and OVL_CL_B give "A,B"; a bare OVL_CL_ is ignored by the length test.
            ovu.listCL = string.Join(",", groups.FindAll(p => p.StartsWith("OVL_CL_") && p.Length > 7).Select(c => c.Substring(7)).ToArray<string>());


            // OVL_AW_12 gives write area "12" and OVL_AR_7 gives read area "7"; updateAreeUtente
            // later discards non-numeric suffixes.
            areeWrite = groups.FindAll(p => p.StartsWith("OVL_AW_") && p.Length > 7).Select(c => c.Substring(7)).ToList<string>();

            areeRead = groups.FindAll(p => p.StartsWith("OVL_AR_") && p.Length > 7).Select(c => c.Substring(7)).ToList<string>();

            return ovu;
        }

        #endregion

        #region GESTIONE UTENTI
        /// <summary>
        /// Returns the user with this USERNAME, or an empty OverlandUser when no row matches or the
        /// query fails; on failure the error is logged, not thrown.
        /// </summary>
        public OverlandUser GetUser(string vsName,bool isOMNIA_ENABLE)
        {
            string vs;
            OverlandUser rclsLogIn = new OverlandUser();

            try
            {
                vs = "Select Utente.* from Utente where USERNAME=" + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, vsName);

                CSQLGlobalDataReader rdrLogIn = m_clsDBManager.Query(vs);

                // If more than one row matches, the last row read is the one returned.
                while (rdrLogIn.Read())
                {
                    OverlandUser usr = new OverlandUser();

                    ReadInfoFromRecord(rdrLogIn, usr, isOMNIA_ENABLE);

                    rclsLogIn = usr;
                }

                rdrLogIn.Close();
                rdrLogIn.Dispose();
            }
            catch (Exception ex)
            {
                
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
            }

            return rclsLogIn;
        }

        /// <summary>
        /// Returns the highest ID_UTENTE plus one, so a table whose highest ID is 41 yields 42. The
        /// ID is not reserved, so two calls made before an insert return the same value.
        /// </summary>
        public int GetNewUtenteID()
        {
            int i = 0;
            string vs = "Select Max(ID_UTENTE) as MAXID from Utente ";

            CSQLGlobalDataReader rdrID = m_clsDBManager.Query(vs);

            while (rdrID.Read())
            {
                i = (int)CSQLGlobalDataReader.CReader.Int32(rdrID, "MAXID");
            }

            rdrID.Close();
            rdrID.Dispose();
            return i + 1;
        }

        /// <summary>
        /// Inserts one Utente row and records the insert in LogModifiche under ActiveUserID. The
        /// column list and the value list are built in the same order, and the optional SAFE and
        /// Omnia parts are added to both, so they must stay aligned.
        /// </summary>
        public void AddUtente(OverlandUser clsUtente, bool isSAFE, bool isOmnia)
        {
            string qry = string.Empty;

            //METTO A ZERO I GRAFICI VISTO CHE E' UNO SOLO
            if (clsUtente.pbGrafici)
            {
                // Added before the insert in the same batch, so any other user's GRAFICI flag is
                // cleared before the new user is saved with it set.
                qry = "UPDATE Utente set GRAFICI = 0; ";
            }


            qry += "INSERT INTO Utente (ID_UTENTE,USERNAME,PASSWORD,SCRITTURA,AMMINISTRATORE,MANUTENTORE,ALLARMI,COMUNICAZIONE,GRAFICI,GRUPPO,COLLAPSE_TREEVIEW,ID_GRUPPO,MAIL,DESCRIZIONE,ID_TIPO_UTENTE";


            if (isSAFE)
            {
                qry += ",TECNICO,CLIENTE_FINALE,ACQUIRENTE,CENTRO_ASSISTENZA,BLOCCO";
            }

            if (isOmnia)
            {
                qry += ",CL_DEVICE,OMNIA_LIVELLO";
            }

            qry += ") Values (";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnID) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psName) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psPwd) + ",";


            // The user type forces its matching flag to true on the passed object before the flags
            // are written, so type Amministratore always saves AMMINISTRATORE as true.
            switch (clsUtente.pnTipoUtente)
            {
                case (int)OverlandUser.TiposUtente.Amministratore: clsUtente.pbAmministratore = true; break;
                case (int)OverlandUser.TiposUtente.Scrittura: clsUtente.pbWrite = true; break;
                case (int)OverlandUser.TiposUtente.Manutentore: clsUtente.pbManutentore = true; break;
            }
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbWrite) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbAmministratore) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbManutentore) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbAlarm) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbComunication) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbGrafici) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbGruppo) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbTreeView) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnGruppo) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psMail) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psDescrizioneLabel) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnTipoUtente);


            if (isSAFE)
            {
                qry = qry + ",";
                qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbTecnico) + ",";
                qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbClienteFinale) + ",";
                qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbAcquirente) + ",";
                qry = qry + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbCentroAssistenza) + ",";
                // BLOCCO is always saved as false for a new user.
                qry += CSQLGlobalDataReader.CWriter.Bool(false);
            }

            if (isOmnia)
            {
                // The Omnia device list inserted here is listCL, the comma-joined value built by
                // setUserAsGroupsAre.
                qry = qry + "," + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.listCL);
                qry = qry + "," + CSQLGlobalDataReader.CWriter.Int32((int)clsUtente.userOmniaLevel);
            }

            qry += ")";

            m_clsDBManager.ExecuteNonQuery(qry);

            #region LOA
            string log = "INSERITO UTENTE " + clsUtente.pnID + " con i seguenti dati: NOME:" + clsUtente.psName + ",TIPO:" + clsUtente.pnTipoUtente;

            SaveModify(ActiveUserID, "0", "", "", 0, 0, 0f, 0f, log);
            #endregion
        }

        /// <summary>
        /// Updates the row with clsUtente.pnID and returns the result of ExecuteNonQuery. ALLARMI,
        /// COMUNICAZIONE and COLLAPSE_TREEVIEW are not in the SET list, so they keep their stored
        /// values.
        /// </summary>
        public int UpdateUtente(OverlandUser clsUtente, bool isSAFE, bool isOMNIA_ENABLE)
        {
            string qry = string.Empty;
            if (clsUtente.pbGrafici)
            {
                // Same single-GRAFICI rule as AddUtente: all rows are reset in the batch before
                // this row is updated.
                qry = "UPDATE Utente set GRAFICI = 0; ";
            }
            qry += "UPDATE Utente set ";
            qry = qry + "USERNAME = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psName) + ",";
            qry = qry + "DESCRIZIONE = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psDescrizioneLabel) + ",";
            qry = qry + "PASSWORD = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psPwd) + ",";
            // As in AddUtente, the user type forces its flag to true on the passed object before
            // saving.
            switch (clsUtente.pnTipoUtente)
            {
                case (int)OverlandUser.TiposUtente.Amministratore: clsUtente.pbAmministratore = true; break;
                case (int)OverlandUser.TiposUtente.Scrittura: clsUtente.pbWrite = true; break;
                case (int)OverlandUser.TiposUtente.Manutentore: clsUtente.pbManutentore = true; break;
            }
            qry = qry + "SCRITTURA = " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbWrite) + ",";
            qry = qry + "AMMINISTRATORE = " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbAmministratore) + ",";
            qry = qry + "MANUTENTORE = " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbManutentore) + ",";
            qry = qry + "GRUPPO = " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbGruppo) + ",";
            qry = qry + "ID_GRUPPO= " + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnGruppo) + ",";
            qry = qry + "GRAFICI = " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbGrafici) + ",";
            qry = qry + "ID_TIPO_UTENTE = " + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnTipoUtente) + ",";
            qry = qry + "MAIL = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.psMail) + ",";
            // GRUPPO_UTENTE is written without a trailing comma, so each optional part below
            // begins with its own comma.
            qry = qry + "GRUPPO_UTENTE = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.sGruppi);
            if (isSAFE)
            {
                qry = qry + ", TECNICO= " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbTecnico) + ",";
                qry = qry + "CLIENTE_FINALE= " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbClienteFinale) + ",";
                qry = qry + "ACQUIRENTE= " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbAcquirente) + ",";
                qry = qry + "CENTRO_ASSISTENZA= " + CSQLGlobalDataReader.CWriter.Bool(clsUtente.pbCentroAssistenza) + ",";
                // Saving with SAFE on always clears BLOCCO, which unblocks the user.
                qry = qry + "BLOCCO = " + CSQLGlobalDataReader.CWriter.Bool(false);
            }

            if (isOMNIA_ENABLE)
            {
                // The device list here comes from sOmnia, the field ReadInfoFromRecord fills from
                // CL_DEVICE.
                qry = qry + ", CL_DEVICE = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, clsUtente.sOmnia);
                qry = qry + ", OMNIA_LIVELLO = " + CSQLGlobalDataReader.CWriter.Int32((int)clsUtente.userOmniaLevel);
            }

            qry = qry + " where ID_UTENTE = " + CSQLGlobalDataReader.CWriter.Int32(clsUtente.pnID);

            return m_clsDBManager.ExecuteNonQuery(qry);
        }

        /// <summary>
        /// Sets BLOCCO for one user and logs the change under user ID -1; a database error is
        /// logged and then thrown again to the caller.
        /// </summary>
        public void BloccoUtente(int IdUtente, bool blocco)
        {
            string qry = string.Empty;

            qry = "UPDATE Utente set ";
            qry = qry + "BLOCCO = " + CSQLGlobalDataReader.CWriter.Bool(blocco);
            qry = qry + " where ID_UTENTE = " + CSQLGlobalDataReader.CWriter.Int32(IdUtente);

            try
            {
                m_clsDBManager.ExecuteNonQuery(qry);
                #region LOA
                string log = "BLOCCO UTENTE " + IdUtente + " con parametro sblocco impostato a " + blocco;

                SaveModify(-1, "0", "", "", 0, 0, 0f, 0f, log);
                #endregion
            }

            catch (Exception ex)
            {
                Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                throw;
            }
        }

        /// <summary>
        /// Deletes a user or a group by ID. Group membership is checked first, because a group
        /// needs its members detached, while a plain user needs its related rows removed.
        /// </summary>
        public int EliminaUtente(string vnId, string vnDesc, bool isSAFE)
        {
            string vs;
            bool isGruppo = false;
            // The ID is written as a quoted string value, which every query below uses.
            string idUtente = CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, vnId);

            int vnIDGruppo = 0;
            #region GRUPPO

            vs = "select ID_GRUPPO,GRUPPO from UTENTE WHERE ID_UTENTE = " + idUtente;

            CSQLGlobalDataReader rdrUtente = m_clsDBManager.Query(vs);

            // If no row is found, isGruppo stays false and the plain user branch runs.
            while (rdrUtente.Read())
            {
                isGruppo = CSQLGlobalDataReader.CReader.Bool(rdrUtente, "GRUPPO");
                vnIDGruppo = (int)CSQLGlobalDataReader.CReader.Int32(rdrUtente, "ID_GRUPPO");
            }
            rdrUtente.Close();
            rdrUtente.Dispose();

            #endregion


            if (isGruppo)
            {
                // Members of the group get ID_GRUPPO 0 before the group row itself is deleted.
                vs = "UPDATE UTENTE SET ID_GRUPPO = 0 WHERE ID_GRUPPO = " + vnIDGruppo;

                vs = vs + ";Delete from Utente where ID_UTENTE = " + idUtente;
            }
            else
            {
                //elimino tutto ció relativo all'utente
                vs = "Delete from UTENTE_RETE where ID_UTENTE = " + idUtente;
                // Chart setup, chart channels and network rows are removed in the same batch as
                // the Utente row.
                vs = vs + ";Delete from ANAGRAFICA_GRAFICI where ID_UTENTE = " + idUtente;
                vs = vs + ";Delete from CanaliGraficiXUtente where ID_UTENTE = " + idUtente;
                vs = vs + ";Delete from Utente where ID_UTENTE = " + idUtente;
                if (isSAFE)
                {
                    // With SAFE on, technician rows are matched by the description, not by the ID.
                    vs = vs + ";DELETE FROM GST_TECNICI WHERE TECNICI = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, vnDesc);
                }
            }

            #region LOA
            // The log entry is written before the delete batch runs, so it is recorded even if the
            // delete fails.
            string log = "ELIMINATO UTENTE " + vnDesc;

            SaveModify(ActiveUserID, "0", "", "", 0, 0, 0f, 0f, log);
            #endregion


            return m_clsDBManager.ExecuteNonQuery(vs);

        }

        /// <summary>
        /// True only when no Utente row has this exact USERNAME.
        /// </summary>
        public bool IsNomeUtenteUnivoco(string vsDescrizione)
        {
            string vs;
            bool vres =
                false;

            vs = "Select count(*) as TOT from Utente where USERNAME = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, vsDescrizione);

            CSQLGlobalDataReader rdrR = m_clsDBManager.Query(vs);

            // per tutti i record...
            while (rdrR.Read())
            {
                //verifico se sono zero , allora sono univoco
                if (CSQLGlobalDataReader.CReader.Int32(rdrR, "TOT") == 0)
                {
                    vres = true;
                }
            }

            rdrR.Close();
            return vres;
        }

        /// <summary>
        /// Loads a user by ID and reads the SAFE columns when isSafe is set; when no row matches,
        /// the returned object has default values.
        /// </summary>
        public OverlandUser GetUtenteByID(string Id, bool isSafe, bool isOmnia)
        {
            OverlandUser clsUtente = new OverlandUser();

            string vs = "Select * from Utente where ID_UTENTE = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Id);

            CSQLGlobalDataReader rdrUtente = m_clsDBManager.Query(vs);

            while (rdrUtente.Read())
            {
                ReadInfoFromRecord(rdrUtente, clsUtente, isOmnia, isSafe);
            }
            rdrUtente.Close();

            return clsUtente;
        }

        /// <summary>
        /// Returns the stored BLOCCO value for the ID, or false when no row matches.
        /// </summary>
        public bool IsNotBloccato(string Id)
        {
            OverlandUser clsUtente = new OverlandUser();
            bool blocco = false;

            string vs = "Select BLOCCO from Utente where ID_UTENTE = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Id);

            CSQLGlobalDataReader rdrUtente = m_clsDBManager.Query(vs);

            while (rdrUtente.Read())
            {
                blocco = CSQLGlobalDataReader.CReader.Bool(rdrUtente, "BLOCCO");
            }
            rdrUtente.Close();

            return blocco;
        }

        /// <summary>
        /// Returns the user's stored language and fills it in when it is missing. An empty LINGUA
        /// is saved as en-GB; when no row is read at all, the fallback is it-IT.
        /// </summary>
        public string GetLingua(int Id)
        {
            string vs;
            string Lingua = string.Empty;
            string qry = string.Empty;

            vs = "Select *, coalesce(LINGUA,'') as LinguaEditGen from Utente where ID_UTENTE =" + Id;

            CSQLGlobalDataReader rdrR = m_clsDBManager.Query(vs);

            while (rdrR.Read())
            {
                if (CSQLGlobalDataReader.CReader.String(rdrR, "LINGUA") == "")
                {
                    qry = "UPDATE UTENTE SET LINGUA = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, "en-GB");
                    qry = qry + " where ID_UTENTE =" + Id;

                    Lingua = "en-GB";
                }
                else
                {
                    Lingua = CSQLGlobalDataReader.CReader.String(rdrR, "LINGUA");
                }
            }
            // Lingua can only still be empty here if no row was read, because a read row always
            // sets it.
            if (string.IsNullOrEmpty(Lingua))
            {
                qry = "UPDATE UTENTE SET LINGUA = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, "it-IT");
                qry = qry + " where ID_UTENTE =" + Id;

                Lingua = "it-IT";
            }

            rdrR.Close();
            // The pending UPDATE runs only after the reader is closed, and only if a default was
            // chosen.
            if (!string.IsNullOrEmpty(qry))
            {
                m_clsDBManager.ExecuteNonQuery(qry);
            }

            return Lingua;
        }

        /// <summary>
        /// Stores the language exactly as given; no default is applied here.
        /// </summary>
        public void SaveLingua(int Id, string Lingua)
        {
            string qry = "UPDATE UTENTE SET LINGUA = " + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Lingua) + " where ID_UTENTE = " + Id;
            m_clsDBManager.ExecuteNonQuery(qry);
        }

        /// <summary>
        /// Copies one Utente record into the given object, so the query must return every column
        /// named here; SAFE columns are read only with isSafe, and Omnia columns only with
        /// isOMNIA_ENABLE.
        /// </summary>
        public static void ReadInfoFromRecord(CSQLGlobalDataReader rdrLogIn, OverlandUser rclsLogIn, bool isOMNIA_ENABLE, bool isSafe = false)
        {
            rclsLogIn.pnID = (int)CSQLGlobalDataReader.CReader.Int32(rdrLogIn, "ID_UTENTE");
            rclsLogIn.psName = CSQLGlobalDataReader.CReader.String(rdrLogIn, "USERNAME");
            rclsLogIn.psPwd = CSQLGlobalDataReader.CReader.String(rdrLogIn, "PASSWORD");
            rclsLogIn.pbWrite = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "SCRITTURA");
            rclsLogIn.pbComunication = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "COMUNICAZIONE");
            rclsLogIn.pbAmministratore = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "AMMINISTRATORE");
            rclsLogIn.pbManutentore = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "MANUTENTORE");
            rclsLogIn.pbAlarm = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "ALLARMI");
            rclsLogIn.psDescrizioneLabel = CSQLGlobalDataReader.CReader.String(rdrLogIn, "DESCRIZIONE");
            rclsLogIn.pbTreeView = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "COLLAPSE_TREEVIEW");
            rclsLogIn.psMail = CSQLGlobalDataReader.CReader.String(rdrLogIn, "MAIL");
            rclsLogIn.psLingua = CSQLGlobalDataReader.CReader.String(rdrLogIn, "LINGUA");
            rclsLogIn.pbGrafici = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "GRAFICI");
            rclsLogIn.pbGruppo = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "GRUPPO");
            rclsLogIn.pnGruppo = (int)CSQLGlobalDataReader.CReader.Int32(rdrLogIn, "ID_GRUPPO");
            rclsLogIn.pnTipoUtente = (int)CSQLGlobalDataReader.CReader.Int32(rdrLogIn, "ID_TIPO_UTENTE");
            rclsLogIn.sGruppi = CSQLGlobalDataReader.CReader.String(rdrLogIn, "GRUPPO_UTENTE");
            if (isSafe)
            {
                rclsLogIn.pbTecnico = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "TECNICO");
                rclsLogIn.pbClienteFinale = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "CLIENTE_FINALE");
                rclsLogIn.pbAcquirente = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "ACQUIRENTE");
                rclsLogIn.pbCentroAssistenza = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "CENTRO_ASSISTENZA");
                rclsLogIn.pbBlocco = CSQLGlobalDataReader.CReader.Bool(rdrLogIn, "BLOCCO");
            }
            if (isOMNIA_ENABLE)
            {
                rclsLogIn.sOmnia = CSQLGlobalDataReader.CReader.String(rdrLogIn, "CL_DEVICE");

                // Casting an int to an enum does not throw in C#, so only a failing read of
                // OMNIA_LIVELLO falls back to FAULT_USER.
                try
                {
                    rclsLogIn.userOmniaLevel = (OverlandUser.VersionUserOmnia)(int)CSQLGlobalDataReader.CReader.Int32(rdrLogIn, "OMNIA_LIVELLO");
                }
                catch (Exception ex)
                {
                    rclsLogIn.userOmniaLevel = OverlandUser.VersionUserOmnia.FAULT_USER;
                    Logger.Log(System.Reflection.MethodInfo.GetCurrentMethod(), ex);
                }
            }
        }

        /// <summary>
        /// Its value is saved as TIPOUTENTE in each audit row written by SaveModify.
        /// </summary>
        public enum UTENTE : int
        {
            NONE = -1,
            WEB = 0,
            STARBOX = 1,
            OMNIA = 3,
            ACTIVE_DIRECTORY = 4
        }

        /// <summary>
        /// Adds one LogModifiche row stamped with the current time, the given user ID, this
        /// manager's tipoUtente and TIPOLOG 2, along with the RTU, the previous and current string
        /// values and the description.
        /// </summary>
        public void SaveModify(int IdUtente, string Rtu, string ValoreStringPrec, string ValoreStringAtt, int ValoreIntPrec, int ValoreIntAtt, float ValoreFloatPrec, float ValoreFloatAtt, string Descrizione)
        {
            string qry = string.Empty;

            qry = "INSERT INTO LogModifiche (DATAORA,IDUTENTE,TIPOUTENTE,TIPOLOG,RTU,ValoreStringPrec,ValoreStringAtt,DESCRIZIONE) Values(";

            // The timestamp comes from the local clock when the row is built.
            qry = qry + CSQLGlobalDataReader.CWriter.DateTime(DateTime.Now, false, false) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32(IdUtente) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32((int)this.tipoUtente) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.Int32(2) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Rtu) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, ValoreStringPrec) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, ValoreStringAtt) + ",";
            qry = qry + CSQLGlobalDataReader.CWriter.String(ref m_clsDBManager, Descrizione) + ")";

            m_clsDBManager.ExecuteNonQuery(qry);
        }
        #endregion 
    }
}
