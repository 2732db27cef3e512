/*
 * Stand-in for System.DirectoryServices.AccountManagement (the .NET Framework sign-in service
 * client for Active Directory), which Mono does not ship. Only the members the configurator
 * calls are here. No directory server is contacted: a context knows no accounts, so
 * ValidateCredentials answers false and searches find nothing, as with a domain that holds no
 * such user. The configurator then falls back to its own user table.
 */
using System;
using System.Collections;
using System.Collections.Generic;

namespace System.DirectoryServices.AccountManagement
{
    public enum ContextType
    {
        Machine = 0,
        Domain = 1,
        ApplicationDirectory = 2
    }

    public class PrincipalContext : IDisposable
    {
        public ContextType ContextType { get; private set; }
        public string Name { get; private set; }
        public string Container { get; private set; }
        public string UserName { get; private set; }

        public PrincipalContext(ContextType contextType, string name, string container, string userName, string password)
        {
            ContextType = contextType;
            Name = name;
            Container = container;
            UserName = userName;
        }

        /// <summary>
        /// No directory is reachable from the stand-in, so no credentials are valid.
        /// </summary>
        public bool ValidateCredentials(string userName, string password)
        {
            return false;
        }

        public void Dispose()
        {
        }
    }

    public abstract class Principal : IDisposable
    {
        public PrincipalContext Context { get; protected set; }
        public string Name { get; set; }
        public string SamAccountName { get; set; }
        public string DisplayName { get; set; }

        /// <summary>
        /// Groups this principal belongs to; none without a directory.
        /// </summary>
        public PrincipalSearchResult<Principal> GetGroups()
        {
            return new PrincipalSearchResult<Principal>(new List<Principal>());
        }

        public void Dispose()
        {
        }
    }

    public abstract class AuthenticablePrincipal : Principal
    {
    }

    public class UserPrincipal : AuthenticablePrincipal
    {
        public string EmailAddress { get; set; }

        public UserPrincipal(PrincipalContext context)
        {
            Context = context;
        }

        /// <summary>
        /// Security groups of the user; none without a directory.
        /// </summary>
        public PrincipalSearchResult<Principal> GetAuthorizationGroups()
        {
            return new PrincipalSearchResult<Principal>(new List<Principal>());
        }
    }

    public class PrincipalSearcher : IDisposable
    {
        public Principal QueryFilter { get; set; }

        public PrincipalSearcher(Principal queryFilter)
        {
            QueryFilter = queryFilter;
        }

        /// <summary>
        /// First principal matching the filter, or null; the stand-in directory is empty.
        /// </summary>
        public Principal FindOne()
        {
            return null;
        }

        public void Dispose()
        {
        }
    }

    public class PrincipalSearchResult<T> : IEnumerable<T>, IDisposable
    {
        private readonly List<T> items;

        internal PrincipalSearchResult(List<T> items)
        {
            this.items = items;
        }

        public IEnumerator<T> GetEnumerator()
        {
            return items.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }

        public void Dispose()
        {
        }
    }

    public class PrincipalException : Exception
    {
        public PrincipalException(string message) : base(message)
        {
        }
    }

    public class NoMatchingPrincipalException : PrincipalException
    {
        public NoMatchingPrincipalException(string message) : base(message)
        {
        }
    }
}
