using Welririx.Core.AccessControl;

namespace Welririx.Core.Data {
    /// <summary>
    /// A data source bound to one provider, for the given user (null for none).
    /// </summary>
    public class DataSource {
        public void Init(IAccessUser user, CDBProvider provider) {
            this.User = user;
            this.Provider = provider;
        }

        public IAccessUser User { get; private set; }

        public CDBProvider Provider { get; private set; }
    }
}
