/*
 * Tests reading a table through RFC_READ_TABLE into the destination table TMP_KNA1 of a SQL Server
 * database. Import writes a tab-separated KNA1 table into a fresh folder and builds the request
 * with source, fields, filter and row limit. By default ASHOST points at that folder. With
 * fromSqlServer, ASHOST is SQLSERVER and the sign-in fields are filled, so the source is read from
 * the same database. Rows are compared as column dictionaries, including galvotorID, which the
 * import numbers from 1.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Xml.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// ImportData_SapRfc: RFC_READ_TABLE (the SAP.Middleware.Connector stand-in reads the table files in the
    /// folder that ASHOST names) into a table of the customer's SQL Server database (stubs/sqlserver.py).
    /// </summary>
    public class SapRfcTests
    {
        /// <summary>
        /// A header row and then four customers. The default filter keeps 1000 (NL, Utrecht) and
        /// 1003 (NL, Amsterdam), and drops 1001 for DE and 1002 for Delft.
        /// </summary>
        const string Kna1 = "KUNNR\tNAME1\tLAND1\tORT01\tVALID_FROM\n0000001000\tJansen BV\tNL\tUtrecht\t20200101\n"
            + "0000001001\tSchmidt GmbH\tDE\tBerlin\t20210101\n0000001002\tDe Vries & Zn\tNL\tDelft\t20220101\n"
            + "0000001003\tO'Brien Ltd\tNL\tAmsterdam\t20230101\n";

        static (int ExitCode, XElement Response) Import(SqlServerStandIn db, string fields, string maxRows = "",
            string filter = "LAND1 = 'NL' AND ORT01 <> 'Delft'", bool fromSqlServer = false)
        {
            string folder = StandIns.NewFolder("saprfc");
            File.WriteAllText(Path.Combine(folder, "KNA1.tsv"), Kna1);
            // ASHOST is either the folder holding KNA1.tsv or the word SQLSERVER; the remaining
            // RFC fields are added after it.
            var rfc = new XElement("RFC", new XElement("ASHOST", fromSqlServer ? "SQLSERVER" : folder));
            // SYSID takes the server part of the destination connection string, so a SQL Server
            // source lives on that same server.
            string server = new SqlConnectionStringBuilder(db.ConnectionString).DataSource;
            // In folder mode every field stays empty. Otherwise SYSNR names the database customer,
            // while CLIENT and SAPROUTER are empty in both modes.
            foreach (var (name, value) in new[] { ("PASSWD", "galvotor"), ("USER", "galvotor"), ("SYSID", server), ("SYSNR", "customer"), ("CLIENT", ""), ("SAPROUTER", "") })
                rfc.Add(new XElement(name, fromSqlServer ? value : ""));
            var request = new XElement("invoke", new XAttribute("method", "ImportData_SapRfc"), new XElement("ImportData_SapRfcRequest",
                new XElement("connection", db.ConnectionString), new XElement("databasetype", "1"), rfc,
                new XElement("READ_TABLE", new XElement("RFC_READ_TABLE", "RFC_READ_TABLE"), new XElement("SOURCETABLE", "kna1"),
                    new XElement("FIELDS", fields), new XElement("FILTER", filter),
                    new XElement("DESTINATIONTABLE", "TMP_KNA1"), new XElement("MAX_ROWS", maxRows))));
            // Only the exit code and the response come back; the imported rows are read from the
            // database afterwards.
            return Dispatch.Run(folder, request.ToString());
        }

        /// <summary>
        /// Builds an expected row for the imports of KUNNR and NAME1; galvotorID is the import's
        /// own running number.
        /// </summary>
        static Dictionary<string, object> Row(int id, string kunnr, string name) =>
            new Dictionary<string, object> { { "galvotorID", id }, { "KUNNR", kunnr }, { "NAME1", name } };

        [Fact]
        public void ImportsTheFilteredRowsWithTheChosenFields()
        {
            using (var db = new SqlServerStandIn())
            {
                // This field list has a space after the comma and the max-rows test has none; both
                // forms are accepted.
                var (exitCode, response) = Import(db, "KUNNR, NAME1");

                Assert.Equal("ok", (string)response.Attribute("result"));
                Assert.Equal("Import succesfully", (string)response.Element("resultMessage"));
                Assert.Equal(0, exitCode);
                // galvotorID 1 and 2 follow the order in which rows pass the filter.
                Assert.Equal(new[] { Row(1, "0000001000", "Jansen BV"), Row(2, "0000001003", "O'Brien Ltd") },
                    db.Rows("SELECT * FROM TMP_KNA1 ORDER BY galvotorID"));
            }
        }

        [Fact]
        public void MaxRowsStopsTheImport()
        {
            using (var db = new SqlServerStandIn())
            {
                // MAX_ROWS 1 keeps only the first row that passes the filter, customer 0000001000.
                Assert.Equal("ok", (string)Import(db, "KUNNR,NAME1", "1").Response.Attribute("result"));
                Assert.Equal(new[] { Row(1, "0000001000", "Jansen BV") }, db.Rows("SELECT * FROM TMP_KNA1"));
            }
        }

        [Fact]
        public void FieldTheTableLacksGivesError()
        {
            using (var db = new SqlServerStandIn())
            {
                // STRAS is not a column of the table, so the import fails with exit code 1 and the
                // message names the field.
                var (exitCode, response) = Import(db, "KUNNR,STRAS");

                Assert.Equal("error", (string)response.Attribute("result"));
                Assert.Equal(1, exitCode);
                Assert.Contains("FIELD_NOT_VALID: STRAS", (string)response.Element("resultMessage"));
            }
        }

        [Fact]
        public void FieldNameHoldingFromIsRead()
        {
            using (var db = new SqlServerStandIn())
            {
                // The field name VALID_FROM contains the word FROM and is still read as a field,
                // with its value stored as text.
                Assert.Equal("ok", (string)Import(db, "KUNNR,VALID_FROM", "1").Response.Attribute("result"));
                Assert.Equal(new[] { new Dictionary<string, object> { { "galvotorID", 1 }, { "KUNNR", "0000001000" }, { "VALID_FROM", "20200101" } } },
                    db.Rows("SELECT * FROM TMP_KNA1"));
            }
        }

        /// <summary>ASHOST SQLSERVER reads the source table from SQL Server (SYSID server, SYSNR database) with USER and PASSWD.</summary>
        static SqlServerStandIn SqlServerSource()
        {
            // The source table sits in the same database the rows are written to. UMSAT is an
            // integer column, so the conversion to text can be checked.
            var db = new SqlServerStandIn();
            db.Rows("CREATE TABLE KNA1 (KUNNR VARCHAR(10), NAME1 VARCHAR(35), UMSAT INT); INSERT INTO KNA1 VALUES ('0000001000', 'Jansen BV', 1500), ('0000001001', 'Schmidt GmbH', 20)");
            return db;
        }

        [Fact]
        public void SqlServerSourceImportsNumbersAsText()
        {
            using (var db = SqlServerSource())
            {
                // The filter UMSAT > 100 keeps 1500 and drops 20, and 1500 arrives as the string
                // "1500".
                Assert.Equal("ok", (string)Import(db, "KUNNR, UMSAT", filter: "UMSAT > 100", fromSqlServer: true).Response.Attribute("result"));
                Assert.Equal(new[] { new Dictionary<string, object> { { "galvotorID", 1 }, { "KUNNR", "0000001000" }, { "UMSAT", "1500" } } },
                    db.Rows("SELECT * FROM TMP_KNA1"));
            }
        }

        [Fact]
        public void SqlServerSourceWithoutFilterImportsAllRows()
        {
            using (var db = SqlServerSource())
            {
                // An empty FILTER imports every source row, both customers here.
                Assert.Equal("ok", (string)Import(db, "KUNNR, NAME1", filter: "", fromSqlServer: true).Response.Attribute("result"));
                Assert.Equal(new[] { Row(1, "0000001000", "Jansen BV"), Row(2, "0000001001", "Schmidt GmbH") },
                    db.Rows("SELECT * FROM TMP_KNA1 ORDER BY galvotorID"));
            }
        }
    }
}
