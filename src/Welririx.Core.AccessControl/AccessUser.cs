/*
 * Reads a user's licences into a sorted list when WelririxUtilities.LoginUser calls Login, and
 * empties it on Logout. Each licence is read from one row of the licenses table on the user's
 * default provider.
 */
using System.Collections;
using System.Data;
using System.Data.Common;
using Welririx.Core.Data;
using Welririx.Core.License;

namespace Welririx.Core.AccessControl {
    /// <summary>
    /// A user of one provider. Login connects to the provider's database and reads its licences;
    /// a database that can't be reached makes Login throw.
    /// </summary>
    public class AccessUser : IAccessUser {
        private const string LicenseSql = "SELECT license_id, license_name FROM licenses";

        /// <summary>
        /// Keyed by the int license_id. A later row with the same id replaces the earlier one, so
        /// calling Login twice without Logout keeps one entry per id.
        /// </summary>
        private readonly SortedList licenses = new SortedList();

        public AccessUser(CDBProvider usersDefaultProvider, string userName, bool isSystemUser) {
            this.UsersDefaultProvider = usersDefaultProvider;
            this.UserName = userName;
            this.IsSystemUser = isSystemUser;
        }

        public CDBProvider UsersDefaultProvider { get; }

        public string UserName { get; }

        public bool IsSystemUser { get; }

        public IDictionary GetUserLicList() {
            return this.licenses;
        }

        internal void Login() {
            // CloseConnection makes disposing the reader close the connection that CreateCommand
            // opened, so nothing stays open after the loop.
            using (DbCommand command = this.UsersDefaultProvider.CreateCommand(LicenseSql, null))
            using (DbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection)) {
                while (reader.Read()) {
                    this.licenses[reader.GetInt32(0)] = new LicenseStructure(reader.GetString(1));
                }
            }
        }

        /// <summary>
        /// Only clears the cached licences. There is no database call, so this cannot fail on an
        /// unreachable provider.
        /// </summary>
        internal void Logout() {
            this.licenses.Clear();
        }
    }
}
