using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;

namespace galvotor.Tests
{
    /// <summary>
    /// The customer's SQL Server database (databasetype 1) of the import jobs: stubs/sqlserver.py on a
    /// free port, with a new SQLite database file of its own.
    /// </summary>
    sealed class SqlServerStandIn : IDisposable
    {
        readonly StandIns.Server server;

        public string ConnectionString { get; }

        public SqlServerStandIn()
        {
            int port = StandIns.FreePort();
            string database = Path.Combine(StandIns.NewFolder("sqlserver"), "customer.sqlite");
            server = StandIns.StartPython("sqlserver.py", port + " " + database, port);
            ConnectionString = "Server=127.0.0.1," + port + ";Database=customer;User Id=galvotor;Password=galvotor;Pooling=false";
        }

        /// <summary>Runs a SELECT; each row maps its column names to the values (null for NULL).</summary>
        public List<Dictionary<string, object>> Rows(string sql)
        {
            var rows = new List<Dictionary<string, object>>();
            using (var connection = new SqlConnection(ConnectionString))
            {
                connection.Open();
                using (var reader = new SqlCommand(sql, connection).ExecuteReader())
                {
                    while (reader.Read())
                    {
                        var row = new Dictionary<string, object>();
                        for (int i = 0; i < reader.FieldCount; i++) row[reader.GetName(i)] = reader.IsDBNull(i) ? null : reader.GetValue(i);
                        rows.Add(row);
                    }
                }
            }
            return rows;
        }

        public void Dispose()
        {
            server.Dispose();
        }
    }
}
