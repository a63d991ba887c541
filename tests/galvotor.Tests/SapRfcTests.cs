using System.Collections.Generic;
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
        const string Kna1 = "KUNNR\tNAME1\tLAND1\tORT01\n0000001000\tJansen BV\tNL\tUtrecht\n0000001001\tSchmidt GmbH\tDE\tBerlin\n"
            + "0000001002\tDe Vries & Zn\tNL\tDelft\n0000001003\tO'Brien Ltd\tNL\tAmsterdam\n";

        static (int ExitCode, XElement Response) Import(SqlServerStandIn db, string fields, string maxRows = "")
        {
            string folder = StandIns.NewFolder("saprfc");
            File.WriteAllText(Path.Combine(folder, "KNA1.tsv"), Kna1);
            var rfc = new XElement("RFC", new XElement("ASHOST", folder));
            foreach (string name in new[] { "PASSWD", "USER", "SYSID", "SYSNR", "CLIENT", "SAPROUTER" }) rfc.Add(new XElement(name));
            var request = new XElement("invoke", new XAttribute("method", "ImportData_SapRfc"), new XElement("ImportData_SapRfcRequest",
                new XElement("connection", db.ConnectionString), new XElement("databasetype", "1"), rfc,
                new XElement("READ_TABLE", new XElement("RFC_READ_TABLE", "RFC_READ_TABLE"), new XElement("SOURCETABLE", "kna1"),
                    new XElement("FIELDS", fields), new XElement("FILTER", "LAND1 = 'NL' AND ORT01 <> 'Delft'"),
                    new XElement("DESTINATIONTABLE", "TMP_KNA1"), new XElement("MAX_ROWS", maxRows))));
            return Dispatch.Run(folder, request.ToString());
        }

        static Dictionary<string, object> Row(int id, string kunnr, string name) =>
            new Dictionary<string, object> { { "galvotorID", id }, { "KUNNR", kunnr }, { "NAME1", name } };

        [Fact]
        public void ImportsTheFilteredRowsWithTheChosenFields()
        {
            using (var db = new SqlServerStandIn())
            {
                var (exitCode, response) = Import(db, "KUNNR, NAME1");

                Assert.Equal("ok", (string)response.Attribute("result"));
                Assert.Equal("Import succesfully", (string)response.Element("resultMessage"));
                Assert.Equal(0, exitCode);
                Assert.Equal(new[] { Row(1, "0000001000", "Jansen BV"), Row(2, "0000001003", "O'Brien Ltd") },
                    db.Rows("SELECT * FROM TMP_KNA1 ORDER BY galvotorID"));
            }
        }

        [Fact]
        public void MaxRowsStopsTheImport()
        {
            using (var db = new SqlServerStandIn())
            {
                Assert.Equal("ok", (string)Import(db, "KUNNR,NAME1", "1").Response.Attribute("result"));
                Assert.Equal(new[] { Row(1, "0000001000", "Jansen BV") }, db.Rows("SELECT * FROM TMP_KNA1"));
            }
        }

        [Fact]
        public void FieldTheTableLacksGivesError()
        {
            using (var db = new SqlServerStandIn())
            {
                var (exitCode, response) = Import(db, "KUNNR,STRAS");

                Assert.Equal("error", (string)response.Attribute("result"));
                Assert.Equal(1, exitCode);
                Assert.Contains("FIELD_NOT_VALID: STRAS", (string)response.Element("resultMessage"));
            }
        }
    }
}
