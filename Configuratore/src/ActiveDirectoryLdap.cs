/*
 * Checks a user's credentials against an Active Directory domain and, if they are valid, reads the
 * account's display name and email and, when asked, the names of its authorization groups. The
 * static method does the work with an explicit server, container and user-name suffix. The
 * instance overload passes in the AD_ fields, so those must be set before it is called. Errors are
 * logged and reported as a false result.
 */
using System;
using System.Collections.Generic;
using System.DirectoryServices.AccountManagement;
using System.Reflection;
using Configuratore;

public class ActiveDirectoryLdap
{
    public bool AD_enable = false;
    public bool AD_refresh = false;
    public string AD_ipServer = "";
    public string AD_domainDC = "";
    /// <summary>
    /// Appended to the user name both when binding and when validating, so user U with suffix S
    /// logs in as U+S, while the account search uses plain U as SamAccountName.
    /// </summary>
    public string AD_usernameSuffixDomainUrl = "";

    public static bool AD_userValidGetGroups(out List<string> listStrGroups, string user, string password, out string email, out string displayname, string ipServer, string domainDC, string usernameSuffixDomainUrl = "", bool GetGroups = true)
    {
        // Every out value starts empty, so any false return still leaves defined values for the
        // caller.
        listStrGroups = new List<string>();
        email = "";
        displayname = "";
        try
        {
            // The context binds with the caller's own credentials, so a refused bind throws, is
            // caught below and yields false.
            using (PrincipalContext pr = new PrincipalContext(ContextType.Domain, ipServer, domainDC, user + usernameSuffixDomainUrl, password))
            {
                if (pr.ValidateCredentials(user + usernameSuffixDomainUrl, password))
                {
                    Console.WriteLine("Ok!!");
                    UserPrincipal prObj;
                    using (PrincipalSearcher psObj = new PrincipalSearcher(new UserPrincipal(pr) { SamAccountName = user }))
                    {
                        prObj = (UserPrincipal)psObj.FindOne();
                        if (prObj != null)
                        {
                            // Apostrophes are removed from both values, and a missing attribute
                            // becomes an empty string.
                            displayname = prObj.DisplayName != null ? prObj.DisplayName.Replace("'", "") : "";
                            email = prObj.EmailAddress != null ? prObj.EmailAddress.Replace("'", "") : "";
                        }
                    }

                    // Valid credentials with no account matching the plain user name still return
                    // false.
                    if (prObj == null) return false;
                    if (!GetGroups) return true;

                    try
                    {
                        prObj.GetGroups();
                        using (var oCollection = prObj.GetAuthorizationGroups().GetEnumerator())
                        {
                            while (oCollection.MoveNext())
                            {
                                // A group that cannot be resolved is skipped, so the remaining
                                // groups are still collected.
                                try
                                {
                                    Principal p = oCollection.Current;
                                    listStrGroups.Add(p.Name.ToUpper());
                                    Console.WriteLine(p.Name);
                                }
                                catch (NoMatchingPrincipalException)
                                {
                                    //ignore this error...
                                }
                            }
                        }
                    }
                    catch (Exception oErr)
                    {
                        // Any other error while reading groups returns false, though email and
                        // display name are already filled and listStrGroups may hold some groups.
                        Logger.Log(MethodBase.GetCurrentMethod(), oErr);
                        return false;
                    }
                    return true;
                }
                return false;
            }//using
        }
        catch (Exception oErr)
        {
            Logger.Log(MethodBase.GetCurrentMethod(), oErr);
            return false;
        }
    }

    public bool AD_userValidGetGroups(out List<string> listStrGroups, string user, string password, out string email, out string displayname, bool GetGroups = true)
    {
        return AD_userValidGetGroups(out listStrGroups, user, password, out email, out displayname, AD_ipServer, AD_domainDC, AD_usernameSuffixDomainUrl, GetGroups);
    }

}
