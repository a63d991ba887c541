/*
 * Tests the import jobs end to end, each selected by importidx: 6 for contacts together with the
 * aged report, 8 for invoices and credit notes, and 2 for currencies. Run writes the given XML
 * files into a new folder, points XERO_DATA at it and sends the request with a shared test
 * certificate. Import adds the exit-code check, and Lines turns a query result into bar-separated
 * text so one string comparison covers every column.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Security;
using Xunit;

namespace galvotor.Tests
{
    /// <summary>
    /// ImportData_Xero through the dispatcher's start: the XeroApi stand-in (stubs/XeroApi) reads the
    /// organisation's records from the XML files in the folder XERO_DATA names, and the job writes the
    /// TMP_ tables into the SQL Server stand-in (databasetype 1).
    /// </summary>
    public class XeroTests
    {
        /// <summary>
        /// Fixed ids let the expected rows be written out in full; Invoice1 is the only open
        /// receivable invoice.
        /// </summary>
        const string Customer = "5e2d9a10-0000-4000-8000-000000000001";
        const string Supplier = "5e2d9a10-0000-4000-8000-000000000002";
        const string Invoice1 = "0b6f3c1e-0000-4000-8000-000000000001";

        // INV-1 is open, INV-2 is paid, BILL-1 is an open bill of the same contact.
        const string Invoices = @"<Invoices>
  <Invoice><InvoiceID>" + Invoice1 + @"</InvoiceID><InvoiceNumber>INV-1</InvoiceNumber><Type>ACCREC</Type>
    <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name></Contact><Date>2026-10-01</Date><DueDate>2026-10-31</DueDate>
    <CurrencyCode>USD</CurrencyCode><CurrencyRate>1.0837</CurrencyRate><Total>150.00</Total><AmountPaid>50.00</AmountPaid><AmountDue>100.00</AmountDue></Invoice>
  <Invoice><InvoiceID>0b6f3c1e-0000-4000-8000-000000000002</InvoiceID><InvoiceNumber>INV-2</InvoiceNumber><Type>ACCREC</Type>
    <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name></Contact><Date>2026-09-01</Date>
    <Total>80.00</Total><AmountPaid>80.00</AmountPaid><AmountDue>0.00</AmountDue></Invoice>
  <Invoice><InvoiceID>0b6f3c1e-0000-4000-8000-000000000003</InvoiceID><InvoiceNumber>BILL-1</InvoiceNumber><Type>ACCPAY</Type>
    <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name></Contact><Date>2026-09-15</Date>
    <Total>40.00</Total><AmountDue>40.00</AmountDue></Invoice>
</Invoices>";

        /// <summary>
        /// The certificate is made once per process and shared by all tests; Lazy defers the
        /// openssl calls until the first run needs the file.
        /// </summary>
        static readonly Lazy<string> certificate = new Lazy<string>(() =>
        {
            string folder = StandIns.NewFolder("xero-cert");
            // A self-signed certificate valid for two days, with an unencrypted key.
            StandIns.Run("openssl", "req -x509 -newkey rsa:2048 -nodes -days 2 -subj /CN=xero -keyout key.pem -out cert.pem", folder);
            // The PKCS#12 file uses SHA1 with 3DES for key and certificate and a SHA1 MAC, and is
            // protected by the password pw that the request sends as certificatekeypassword.
            StandIns.Run("openssl", "pkcs12 -export -certpbe PBE-SHA1-3DES -keypbe PBE-SHA1-3DES -macalg sha1 -in cert.pem -inkey key.pem -out xero.pfx -passout pass:pw", folder);
            return Path.Combine(folder, "xero.pfx");
        });

        /// <summary>Writes the data files into a new folder, names it in XERO_DATA and runs the job there.</summary>
        static (int ExitCode, System.Xml.Linq.XElement Response) Run(string connection, string importidx, params (string File, string Xml)[] data)
        {
            string folder = StandIns.NewFolder("xero");
            foreach (var file in data) File.WriteAllText(Path.Combine(folder, file.File), file.Xml);
            // The variable holds for the whole process, so every Run replaces the folder named by
            // the run before it.
            Environment.SetEnvironmentVariable("XERO_DATA", folder);
            // SecurityElement.Escape turns XML special characters in the connection string into
            // entities, so they cannot break the request.
            return Dispatch.Run(folder, "<invoke method=\"ImportData_Xero\"><ImportData_XeroRequest><connection>" + SecurityElement.Escape(connection)
                + "</connection><consumerkey>KEY</consumerkey><certificatkey>" + certificate.Value + "</certificatkey><certificatekeypassword>pw</certificatekeypassword><importidx>"
                + importidx + "</importidx><databasetype>1</databasetype></ImportData_XeroRequest></invoke>");
        }

        static void Import(SqlServerStandIn db, string importidx, params (string File, string Xml)[] data)
        {
            var (exitCode, response) = Run(db.ConnectionString, importidx, data);
            Assert.True(exitCode == 0, response.ToString());
        }

        /// <summary>The rows of a SELECT, one line each, the values split by "|".</summary>
        static string Lines(SqlServerStandIn db, string sql)
        {
            // Values follow the SELECT's column order; a null value gives nothing between two
            // bars.
            return string.Join("\n", db.Rows(sql).Select(row => string.Join("|", row.Values)));
        }

        [Fact]
        public void ContactsJobStoresCustomersAndSuppliersWithTheirAddresses()
        {
            using (var db = new SqlServerStandIn())
            {
                // Three contacts: a customer, a supplier and one that is neither, which is
                // expected to be left out.
                Import(db, "6", ("Contacts.xml", @"<Contacts>
  <Contact><ContactID>" + Customer + @"</ContactID><ContactNumber>C-1</ContactNumber><Name>O'Neil Retail</Name><IsCustomer>true</IsCustomer>
    <Phones><Phone><PhoneType>DEFAULT</PhoneType><PhoneCountryCode>31</PhoneCountryCode><PhoneAreaCode>30</PhoneAreaCode><PhoneNumber>1234567</PhoneNumber></Phone>
      <Phone><PhoneType>FAX</PhoneType><PhoneNumber>7654321</PhoneNumber></Phone></Phones>
    <ContactGroups><ContactGroup><Name>Retail</Name></ContactGroup><ContactGroup><Name>Other</Name></ContactGroup></ContactGroups>
    <PaymentTerms><Sales><Day>30</Day></Sales></PaymentTerms>
    <Addresses><Address><AddressType>POBOX</AddressType><AddressLine1>Postbus 12</AddressLine1><City>Utrecht</City><PostalCode>3500 AA</PostalCode><Country>NL</Country></Address>
      <Address><AddressType>STREET</AddressType><AddressLine1>Markt 1</AddressLine1><City>Utrecht</City><AttentionTo>Sales</AttentionTo></Address></Addresses></Contact>
  <Contact><ContactID>" + Supplier + @"</ContactID><Name>Paper Supplies</Name><IsSupplier>true</IsSupplier><PaymentTerms><Bills><Day>14</Day></Bills></PaymentTerms>
    <Balances><AccountsPayable><Outstanding>0.00</Outstanding></AccountsPayable></Balances></Contact>
  <Contact><ContactID>5e2d9a10-0000-4000-8000-000000000003</ContactID><Name>Neither</Name></Contact>
</Contacts>"));

                // Phone1 joins country, area and number with spaces (31 30 1234567), and Phone2
                // takes the fax number. ContactGroups holds only the first group, Retail. The
                // sales day 30 and the bills day 14 fill PaymentTerms and PaymentTermsBills.
                Assert.Equal(string.Join("\n",
                    Customer + "|C-1|O'Neil Retail|31 30 1234567|7654321|Retail|False|True|30|0|0.00|0.00",
                    Supplier + "||Paper Supplies||||True|False|0|14|0|0.00"), Lines(db, "SELECT ContactID, ContactNumber, Name, Phone1, Phone2, ContactGroups, IsSupplier, IsCustomer, PaymentTerms, PaymentTermsBills, AccountsReceivable, AccountsPayable FROM TMP_Contacts ORDER BY Name"));
                // Each address is its own row. Fields the XML lacks, such as the street address's
                // postal code and country, come back empty.
                Assert.Equal(string.Join("\n",
                    Customer + "|POBOX|Postbus 12|Utrecht|3500 AA|NL|",
                    Customer + "|STREET|Markt 1|Utrecht|||Sales"), Lines(db, "SELECT ContactID, AddressType, AddressLine1, City, PostalCode, Country, AttentionTo FROM TMP_Address ORDER BY AddressType"));
            }
        }

        [Fact]
        public void InvoicesJobStoresOpenInvoicesAndOpenCreditNotesNegated()
        {
            // Under a culture with a decimal comma the amounts and rates are still stored with a point.
            string lang = Environment.GetEnvironmentVariable("LANG");
            // LANG is set before the job runs, and the finally below restores the earlier value
            // whether the import succeeds or throws.
            Environment.SetEnvironmentVariable("LANG", "nl_NL.UTF-8");
            using (var db = new SqlServerStandIn())
            {
                // Two credit notes: CN-1 has 20.00 credit left, CN-2 has none.
                try { Import(db, "8", ("Invoices.xml", Invoices), ("CreditNotes.xml", @"<CreditNotes>
  <CreditNote><CreditNoteID>c7a00000-0000-4000-8000-000000000001</CreditNoteID><CreditNoteNumber>CN-1</CreditNoteNumber><Type>ACCRECCREDIT</Type>
    <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name></Contact><Date>2026-10-05</Date>
    <SubTotal>25.00</SubTotal><TotalTax>5.00</TotalTax><Total>30.00</Total><RemainingCredit>20.00</RemainingCredit>
    <CurrencyCode>USD</CurrencyCode><CurrencyRate>0.8523</CurrencyRate></CreditNote>
  <CreditNote><CreditNoteID>c7a00000-0000-4000-8000-000000000002</CreditNoteID><CreditNoteNumber>CN-2</CreditNoteNumber><Type>ACCRECCREDIT</Type>
    <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name></Contact><Date>2026-10-06</Date><Total>10.00</Total><RemainingCredit>0.00</RemainingCredit></CreditNote>
</CreditNotes>")); }
                finally { Environment.SetEnvironmentVariable("LANG", lang); }

                // INV-2 and CN-2, with nothing open, are absent. CN-1 is negated to -20.00 due,
                // -30.00 total and -25.00 subtotal. BILL-1 shows 0 for the missing subtotal and
                // rate, and the rates 1.0837 and 0.8523 keep their point under nl_NL.
                Assert.Equal(string.Join("\n",
                    "BILL-1|ACCPAY|40.00|0|40.00|0|" + Customer + "|0",
                    "CN-1|ACCRECCREDIT|-20.00|0.00|-30.00|-25.00|" + Customer + "|0.8523",
                    "INV-1|ACCREC|100.00|50.00|150.00|0|" + Customer + "|1.0837"), Lines(db, "SELECT InvoiceNumber, Type, AmountDue, AmountPaid, Total, SubTotal, ContactID, CurrencyRate FROM TMP_Invoices ORDER BY InvoiceNumber"));
            }
        }

        [Fact]
        public void CurrenciesJobIsAnErrorWhenTheDatabaseCannotBeReached()
        {
            // No server listens on a freshly found free port, so the connection fails within the
            // two-second timeout and the job reports an error with exit code 1.
            var (exitCode, response) = Run("Server=127.0.0.1," + StandIns.FreePort() + ";Database=customer;User Id=galvotor;Password=galvotor;Pooling=false;Connect Timeout=2", "2",
                ("Currencies.xml", "<Currencies><Currency><Code>EUR</Code><Description>Euro</Description></Currency></Currencies>"));
            Assert.Equal("error", (string)response.Attribute("result"));
            Assert.Equal(1, exitCode);
        }

        // The contact is also a supplier with an open bill, but with nothing outstanding as one: no payables report.
        [Fact]
        public void AgedReportLinesComeOnlyForTheRoleWithAnOutstandingBalance()
        {
            using (var db = new SqlServerStandIn())
            {
                // Acme is both customer and supplier, with 100.00 outstanding as receivable and
                // 0.00 as payable; the invoice data still includes the open bill BILL-1.
                Import(db, "6", ("Invoices.xml", Invoices), ("Contacts.xml", @"<Contacts>
  <Contact><ContactID>" + Customer + @"</ContactID><Name>Acme BV</Name><IsCustomer>true</IsCustomer><IsSupplier>true</IsSupplier>
    <Balances><AccountsReceivable><Outstanding>100.00</Outstanding></AccountsReceivable><AccountsPayable><Outstanding>0.00</Outstanding></AccountsPayable></Balances></Contact>
</Contacts>"));

                // A single line, for INV-1: Total 150.00, Paid 50.00, Credited 0, Due 100.00, an
                // empty DueBase and report type AgedReceivablesByContact. Paid INV-2 is left out,
                // and BILL-1 gets no payables line.
                Assert.Equal(Invoice1 + "|2026-10-01|INV-1|2026-10-31|150.00|50.00|0|100.00||" + Customer + "|Acme BV|AgedReceivablesByContact",
                    Lines(db, "SELECT InvoiceID, InvoiceDate, InvoiceNumber, DueDate, Total, Paid, Credited, Due, DueBase, ContactID, Name, ReportType FROM TMP_AgedDetailTable"));
            }
        }
    }
}
