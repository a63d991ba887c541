/*
 * SalesforceServer is a class fixture. It writes a settings file with the login, three accounts
 * and a batch size of 2, then starts salesforce.py on a free port with the test certificate, so a
 * full import spans two batches. FinancialForceTests shares one instance across its tests, while
 * each test makes its own SqlServerStandIn and sends ImportData_FinancialForce through Import.
 * Import points the endpoint at the fixture, or at a server that is passed in. The internal
 * constructor starts a server whose password is reported as expired; xUnit uses the public one.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>The Salesforce partner API stand-in (stubs/salesforce.py) with three accounts, two per batch.</summary>
    public sealed class SalesforceServer : IDisposable
    {
        public const string User = "ff@example.com", Password = "Sf-pass", Token = "TOKEN42";
        /// <summary>
        /// Each server gets its own free port, so the shared fixture and the expired-password
        /// server can run at the same time.
        /// </summary>
        public readonly int Port = StandIns.FreePort();
        readonly StandIns.Server server;

        public SalesforceServer() : this(false) { }

        internal SalesforceServer(bool passwordExpired)
        {
            string settings = Path.Combine(StandIns.NewFolder("salesforce"), "settings.json");
            // The verbatim string with doubled quotes builds the JSON. The null Site and the
            // accounts that lack some fields test that absent values import as empty.
            File.WriteAllText(settings, @"{""username"": """ + User + @""", ""password"": """ + Password + @""", ""securityToken"": """ + Token + @""",
 ""batchSize"": 2, ""records"": {""Account"": [
  {""Id"": ""001A"", ""Name"": ""Alpha B.V."", ""BillingCity"": ""Utrecht"", ""BillingCountry"": ""NL"", ""Phone"": ""030-1234567"", ""Site"": ""HQ""},
  {""Id"": ""001B"", ""Name"": ""Beta's Bakery"", ""BillingCity"": ""Gent"", ""BillingCountry"": ""BE"", ""CurrencyIsoCode"": ""EUR"", ""Site"": null},
  {""Id"": ""001C"", ""Name"": ""Gamma Ltd"", ""BillingCity"": ""Delft"", ""BillingCountry"": ""NL"", ""Website"": ""gamma.example""}]}, ""passwordExpired"": " + (passwordExpired ? "true" : "false") + "}");
            server = StandIns.StartPython("salesforce.py", Port + " " + StandIns.ServerCert + " " + StandIns.ServerKey + " " + settings, Port);
        }

        public void Dispose() => server.Dispose();
    }

    public class FinancialForceTests : IClassFixture<SalesforceServer>
    {
        readonly SalesforceServer salesforce;
        public FinancialForceTests(SalesforceServer salesforce) { this.salesforce = salesforce; }

        (int ExitCode, System.Xml.Linq.XElement Response) Import(SqlServerStandIn sql, string password, string where, SalesforceServer server = null)
        {
            // localhost, not 127.0.0.1: Mono checks the certificate's host names, not its IP addresses.
            return Dispatch.Run(StandIns.NewFolder("financialforce"), $@"<invoke method=""ImportData_FinancialForce""><ImportData_FinancialForceRequest>
<connection>{sql.ConnectionString}</connection><importidx>9</importidx><databasetype>1</databasetype>
<_username>{SalesforceServer.User}</_username><_password>{password}</_password><_securityToken>{SalesforceServer.Token}</_securityToken>
<endPoint>https://localhost:{(server ?? salesforce).Port}/services/Soap/u/40.0</endPoint>{where}</ImportData_FinancialForceRequest></invoke>");
        }

        /// <summary>
        /// Joins each row's values with commas and the rows with "|", in Id order. A null column
        /// becomes an empty slot, and no rows gives an empty string.
        /// </summary>
        static string Accounts(SqlServerStandIn sql)
        {
            return string.Join("|", sql.Rows("SELECT Id, Name, BillingCity, BillingCountry, CurrencyIsoCode, Phone, Website, site FROM TMP_Account ORDER BY Id")
                .Select(r => string.Join(",", r.Values)));
        }

        [Fact]
        public void ImportsTheAccountsOfAllBatchesIntoTmpAccount()
        {
            using (var sql = new SqlServerStandIn())
            {
                var (exit, response) = Import(sql, SalesforceServer.Password, "<ImportWhereCondition/>");
                Assert.Equal("Data imported succesfully", (string)response.Element("resultMessage"));
                Assert.Equal(0, exit);
                // Empty slots are absent fields: 001A has no CurrencyIsoCode or Website, 001B has
                // no Phone, Website or Site, and 001C has no CurrencyIsoCode, Phone or Site.
                Assert.Equal("001A,Alpha B.V.,Utrecht,NL,,030-1234567,,HQ|001B,Beta's Bakery,Gent,BE,EUR,,,|001C,Gamma Ltd,Delft,NL,,,gamma.example,", Accounts(sql));
            }
        }

        [Fact]
        public void ImportWhereConditionFiltersTheAccounts()
        {
            using (var sql = new SqlServerStandIn())
            {
                // The condition text is sent as written, and only the two NL accounts come back.
                var (exit, response) = Import(sql, SalesforceServer.Password, "<ImportWhereCondition>BillingCountry = 'NL'</ImportWhereCondition>");
                Assert.Equal("ok", (string)response.Attribute("result"));
                Assert.Equal("001A,Alpha B.V.,Utrecht,NL,,030-1234567,,HQ|001C,Gamma Ltd,Delft,NL,,,gamma.example,", Accounts(sql));
            }
        }

        [Fact]
        public void AWrongPasswordIsAnErrorAndImportsNothing()
        {
            using (var sql = new SqlServerStandIn())
            {
                var (exit, response) = Import(sql, "wrong", "<ImportWhereCondition/>");
                Assert.Equal("error", (string)response.Attribute("result"));
                Assert.Contains("INVALID_LOGIN", (string)response.Element("resultMessage"));
                Assert.Equal(1, exit);
                // A failed login leaves TMP_Account without rows.
                Assert.Equal("", Accounts(sql));
            }
        }

        [Fact]
        public void AnExpiredPasswordIsAnError()
        {
            // This server is made and disposed within this test, so the shared fixture is
            // unchanged.
            using (var expired = new SalesforceServer(passwordExpired: true))
            using (var sql = new SqlServerStandIn())
            {
                var (exit, response) = Import(sql, SalesforceServer.Password, "<ImportWhereCondition/>", expired);
                Assert.Equal("error", (string)response.Attribute("result"));
                Assert.Contains("password has expired", (string)response.Element("resultMessage"));
                Assert.Equal(1, exit);
            }
        }
    }
}
