/*
 * Tests the debtor import from an HTTPS SOAP endpoint served by stubs/sapbyd_debtor.py, which
 * signs in user bbd with password s3cret, into a SQL Server database. xUnit creates the class anew
 * for each test, so every test gets its own folder, free port, server and database. The
 * constructor writes the JSON the server answers with, and Dispose disposes the server and then
 * the database. Import sends the request with an import index that selects what is imported and an
 * optional password.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>ImportData_SAPBBD against stubs/sapbyd_debtor.py and the SQL Server stand-in.</summary>
    public sealed class SapByDesignTests : IDisposable
    {
        readonly string folder = StandIns.NewFolder("sapbbd");
        readonly int port = StandIns.FreePort();
        readonly StandIns.Server server;
        readonly SqlServerStandIn database = new SqlServerStandIn();

        public SapByDesignTests()
        {
            string data = Path.Combine(folder, "debtors.json");
            // The first debtor fills every column, including nested objects with a Value and extra
            // attributes. The second gives only id and name, to show what missing fields turn
            // into.
            File.WriteAllText(data, @"[
 {""SAP_UUID"": ""00163e0a-1"", ""DebitorID"": ""1000"", ""Name"": ""Acme B.V."", ""PostalCode"": ""3511 AB"", ""CityName"": ""Utrecht"",
  ""PaymentTerms"": {""Value"": ""Z030""}, ""CreditLimit"": {""Value"": ""5000.50"", ""currencyCode"": ""EUR""},
  ""TaxNumber"": {""Value"": ""NL001"", ""schemeID"": ""VAT""}, ""IsInsured"": true, ""FactoringRelevant"": false},
 {""SAP_UUID"": ""00163e0a-2"", ""DebitorID"": ""1001"", ""Name"": ""O'Brien Ltd""}]");
            server = StandIns.StartPython("sapbyd_debtor.py", string.Format("--port {0} --cert {1} --key {2} --user bbd --password s3cret --data {3}",
                port, StandIns.ServerCert, StandIns.ServerKey, data), port);
        }

        public void Dispose()
        {
            server.Dispose();
            database.Dispose();
        }

        (int ExitCode, System.Xml.Linq.XElement Response) Import(int importIdx, string password = "s3cret")
        {
            // Only the import index and the password vary between tests; the endpoint path and the
            // one-second receive timeout stay fixed.
            return Dispatch.Run(folder, "<invoke method=\"ImportData_SAPBBD\"><ImportData_SAPBBDRequest>"
                + "<connection>" + database.ConnectionString + "</connection><importidx>" + importIdx + "</importidx><databasetype>1</databasetype>"
                + "<endpoint>https://localhost:" + port + "/sap/bc/srt/scs/sap/yykl5normeto2y_ws_cofacedebitor</endpoint>"
                + "<username>bbd</username><password>" + password + "</password><receivetimeout>1</receivetimeout>"
                + "</ImportData_SAPBBDRequest></invoke>");
        }

        [Fact]
        public void DebtorsFillTempDebtors()
        {
            var r = Import(9);
            Assert.True(r.ExitCode == 0, r.Response.ToString());
            Assert.Equal("Import debtors succesfully", (string)r.Response.Element("resultMessage"));
            var rows = database.Rows("SELECT * FROM TEMP_Debtors ORDER BY DebitorID");
            // Rows are ordered by DebitorID, so rows[0] is Acme and rows[1] is the sparse debtor.
            Assert.Equal(new[] { "1000", "1001" }, rows.Select(x => x["DebitorID"]));
            var acme = rows[0];
            // Nested values flatten into columns: PaymentTerms.Value becomes PaymentTerms, and
            // CreditLimit's currencyCode becomes CreditLimit_currencyCode. The text 5000.50 is
            // stored as the number 5000.5, and both booleans keep their type.
            Assert.Equal(new object[] { "00163e0a-1", "Acme B.V.", "3511 AB", "Utrecht", "Z030", 5000.5, "EUR", "NL001", "VAT", true, false },
                new[] { "SAP_UUID", "Name", "PostalCode", "CityName", "PaymentTerms", "CreditLimit", "CreditLimit_currencyCode", "TaxNumber", "TaxNumber_schemeID", "IsInsured", "FactoringRelevant" }.Select(c => acme[c]));
            Assert.Equal("O'Brien Ltd", rows[1]["Name"]);
            // A debtor without a credit limit gets 0.0, not null.
            Assert.Equal(0.0, rows[1]["CreditLimit"]);
        }

        [Fact]
        public void OpenItemsAreNotSupported()
        {
            // Index 11 asks for open items, which this import answers with an error result.
            var r = Import(11);
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Equal("Not supported", (string)r.Response.Element("resultMessage"));
        }

        [Fact]
        public void WrongPasswordIsAnError()
        {
            // The server refuses a wrong password with status 401, and that code must reach the
            // message.
            var r = Import(9, "wrong");
            Assert.Equal("error", (string)r.Response.Attribute("result"));
            Assert.Contains("401", (string)r.Response.Element("resultMessage"));
        }
    }
}
