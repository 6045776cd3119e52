/*
 * Provides static entry points into configuration and access control: looking up providers and
 * creating, logging in and logging out users.
 */
using Welririx.Core.AccessControl;
using Welririx.Core.BatchManager;
using Welririx.Core.Data;

namespace Welririx.Core {
    public static class WelririxUtilities {
        /// <summary>
        /// The provider configured under this name, or null for an unknown name.
        /// </summary>
        public static CDBProvider GetProvider(string name) {
            CDBProvider provider;
            // ServerApplication.Start must have run first, because SysConfig reads the loaded
            // ConfigContext.
            ServerApplication.SysConfig.GetProvider(name, out provider);
            return provider;
        }

        public static IAccessUser CreateAccessUser(CDBProvider provider, string userName, bool isSystemUser) {
            return new AccessUser(provider, userName, isSystemUser);
        }

        /// <summary>
        /// The cast accepts only users made by CreateAccessUser. Any other IAccessUser
        /// implementation throws InvalidCastException.
        /// </summary>
        public static void LoginUser(IAccessUser user) {
            ((AccessUser)user).Login();
        }

        public static void LogoutUser(IAccessUser user) {
            ((AccessUser)user).Logout();
        }
    }
}
