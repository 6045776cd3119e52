/*
 * Holds a named, typed parameter that CDBProvider.CreateCommand binds to a command.
 */
using System.Collections.ObjectModel;
using System.Data;

namespace Welririx.Core.Data {
    public class DBParameter {
        public DBParameter(string name, object value, DbType dbType) {
            this.Name = name;
            this.Value = value;
            this.DbType = dbType;
        }

        public string Name { get; }

        /// <summary>
        /// A null value is bound as DBNull.Value by CreateCommand.
        /// </summary>
        public object Value { get; }

        public DbType DbType { get; }
    }

    public class DBParameterCollection : Collection<DBParameter> {
    }
}
