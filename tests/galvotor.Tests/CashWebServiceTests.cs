/*
 * Runs the ImportData_CASHWebService request end to end. The constructor writes an XML export
 * holding two administrations and starts cashweb.py on port 443 with that file and the account it
 * accepts. Each test then sends a request through Dispatch.Run and checks both the answer and the
 * SQL tables it filled. Import builds the request from the database's connection string, an import
 * index that picks what is imported (9 relations, 11 open items, 34 administrations in these
 * tests), the administration code and the password. xUnit constructs the class for each test, so
 * every test gets its own folder, server and database, and Dispose stops the server and the
 * database.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>ImportData_CASHWebService against stubs/cashweb.py (www.cashweb.nl:443 through /etc/hosts)
    /// and the SQL Server stand-in.</summary>
    public sealed class CashWebServiceTests : IDisposable
    {
        /// <summary>
        /// Holds the export file and is also the folder every Import passes to Dispatch.Run.
        /// </summary>
        readonly string folder = StandIns.NewFolder("cash");
        readonly StandIns.Server server;
        readonly SqlServerStandIn database = new SqlServerStandIn();

        public CashWebServiceTests()
        {
            string data = Path.Combine(folder, "cash.xml");
            // Two R0101 records give relations 1000 and 1001. F9999 has no matching column, and
            // the apostrophe in the second name checks that the value reaches SQL intact. The
            // R0311 record repeats F0111, which the open-items test depends on, and ADM2 has no
            // records, so it shows up only as an administration.
            File.WriteAllText(data, "<cash><administration code=\"ADM1\">"
                + "<R0101><F0101>1000</F0101><F0102>Acme B.V.</F0102><F9999>not a column</F9999></R0101>"
                + "<R0101><F0101>1001</F0101><F0102>O'Brien Ltd</F0102></R0101>"
                + "<R0311><F0101>1000</F0101><F0111>30</F0111><F0111>250.00</F0111><F0309>F-17</F0309></R0311>"
                + "</administration><administration code=\"ADM2\"/></cash>");
            // The relation number, e-mail and password given here are what the server accepts, and
            // Import sends the same values by default. Port 443 is fixed, so only one such server
            // can run at a time.
            server = StandIns.StartPython("cashweb.py", string.Format("--port 443 --cert {0} --key {1} --data {2} --relatie 4711 --email info@example.com --password pw",
                StandIns.ServerCert, StandIns.ServerKey, data), 443);
        }

        public void Dispose()
        {
            // Stopping the server frees port 443 for the next test's constructor.
            server.Dispose();
            database.Dispose();
        }

        (int ExitCode, System.Xml.Linq.XElement Response) Import(int importIdx, string admCode = "ADM1", string pass = "pw")
        {
            // Values are concatenated without escaping, so admCode and pass must not contain XML
            // markup characters; admMap is always sent empty.
            return Dispatch.Run(folder, "<invoke method=\"ImportData_CASHWebService\"><ImportData_CASHWebServiceRequest>"
                + "<connection>" + database.ConnectionString + "</connection><importidx>" + importIdx + "</importidx><databasetype>1</databasetype>"
                + "<email>info@example.com</email><admCode>" + admCode + "</admCode><admMap/><pass>" + pass + "</pass><relatie>4711</relatie>"
                + "</ImportData_CASHWebServiceRequest></invoke>");
        }

        /// <summary>
        /// The explicit string cast of XElement gives null when resultMessage is absent, rather
        /// than throwing.
        /// </summary>
        static string Message((int ExitCode, System.Xml.Linq.XElement Response) r) => (string)r.Response.Element("resultMessage");

        [Fact]
        public void RelationsFillTempRelationsOrReportTheApiErrors()
        {
            var r = Import(9);
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal("Import relations succesfully", Message(r));
            var rows = database.Rows("SELECT F0101, F0102 FROM TEMP_Relations ORDER BY F0101");
            // Only F0101 and F0102 are compared, joined as "code|name" in code order.
            Assert.Equal(new[] { "1000|Acme B.V.", "1001|O'Brien Ltd" }, rows.Select(x => x["F0101"] + "|" + x["F0102"]));

            // The export's errors are the answer, and the relations of the last import stay.
            r = Import(9, "ADM9");
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Contains("The error is. Unknown administration ADM9", Message(r));
            Assert.Equal(2, database.Rows("SELECT F0101 FROM TEMP_Relations").Count);
        }

        [Fact]
        public void OpenItemsFillTempOpenSaldiOrReportTheApiErrors()
        {
            var r = Import(11);
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal("Import open saldi succesfully", Message(r));
            // Of two F0111 fields the first (days) is set apart, the second is the amount.
            var row = database.Rows("SELECT F0101, F0111, F0309 FROM TEMP_OpenSaldi").Single();
            // The row values are compared as objects against strings, so the columns come back as
            // text and the amount keeps its two decimals as written in the export.
            Assert.Equal(new object[] { "1000", "250.00", "F-17" }, new[] { row["F0101"], row["F0111"], row["F0309"] });

            r = Import(11, "ADM9");
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Contains("The error is. Unknown administration ADM9", Message(r));
        }

        [Fact]
        public void AdministrationsFillTempAdministrations()
        {
            var r = Import(34);
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal("Import administrations succesfully", Message(r));
            // ADM2 is listed even though it holds no records.
            Assert.Equal(new[] { "ADM1", "ADM2" }, database.Rows("SELECT Code FROM TEMP_Administrations ORDER BY Code").Select(x => x["Code"]));
        }

        [Theory]
        [InlineData(9, "Not authenticated")]
        [InlineData(34, "Invalid relation number, e-mail or password")]
        public void WrongPasswordGivesTheApiMessage(int importIdx, string apiMessage)
        {
            // The same wrong password gives a different API text per index, and both texts are
            // prefixed with message code 0.
            var r = Import(importIdx, pass: "wrong");
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Contains("API-response message code 0: " + apiMessage, Message(r));
        }
    }
}
