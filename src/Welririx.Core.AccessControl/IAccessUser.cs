using System.Collections;
using Welririx.Core.Data;

namespace Welririx.Core.AccessControl {
    public interface IAccessUser {
        CDBProvider UsersDefaultProvider { get; }

        /// <summary>
        /// The licences read at login: license id (int) to ILicenseStructure.
        /// </summary>
        IDictionary GetUserLicList();
    }
}
