using System;
using System.Data;
using System.Data.Common;

namespace Welririx.Core.Data {
    public static class DataServices {
        /// <summary>
        /// Runs the SQL and fills one table of a new DataSet; no row is no data found.
        /// </summary>
        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out DataSet dataSet) {
            dataSet = new DataSet();
            try {
                using (DbCommand command = provider.CreateCommand(sql, parameters))
                using (command.Connection)
                using (DbDataReader reader = command.ExecuteReader()) {
                    DataTable table = dataSet.Tables.Add();
                    table.Load(reader);
                    return Result.Success(table.Rows.Count == 0);
                }
            } catch (Exception ex) {
                return new Result(-1, ResultSeverity.Error, ex);
            }
        }

        /// <summary>
        /// Runs the SQL and hands back the open reader; disposing it closes the connection.
        /// </summary>
        public static Result ExecSQL(CDBProvider provider, string sql, DBParameterCollection parameters, out IDataReader dataReader) {
            dataReader = null;
            DbCommand command = null;
            try {
                command = provider.CreateCommand(sql, parameters);
                DbDataReader reader = command.ExecuteReader(CommandBehavior.CloseConnection);
                dataReader = reader;
                return Result.Success(!reader.HasRows);
            } catch (Exception ex) {
                command?.Connection.Dispose();
                return new Result(-1, ResultSeverity.Error, ex);
            }
        }
    }
}
