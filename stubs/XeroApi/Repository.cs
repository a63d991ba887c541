// Stand-in for XeroAPI.Net's Repository (XeroApi): the organisation's records as LINQ queries, and the
// dynamic reports computed from them, as galvotor.Import.Xero.IM_Xero uses them.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using XeroApi.Model;
using XeroApi.Model.Reporting;
using XeroApi.OAuth;

namespace XeroApi
{
    public class Repository
    {
        readonly XeroApiPrivateSession session;

        public Repository(XeroApiPrivateSession session)
        {
            this.session = session;
            Reports = new ReportRepository(this);
        }

        public IQueryable<Contact> Contacts => session.Get<Contact>("Contacts").AsQueryable();
        public IQueryable<Invoice> Invoices => session.Get<Invoice>("Invoices").AsQueryable();
        public IQueryable<CreditNote> CreditNotes => session.Get<CreditNote>("CreditNotes").AsQueryable();
        public IQueryable<Currency> Currencies => session.Get<Currency>("Currencies").AsQueryable();
        public Organisation Organisation => session.Get<Organisation>("Organisations").Single();
        public ReportRepository Reports { get; }
    }

    public class ReportRepository
    {
        static readonly string[] AgedColumns = { "Date", "Number", "Due Date", "Reference", "Total", "Paid", "Credited", "Due" };
        readonly Repository repository;

        internal ReportRepository(Repository repository)
        {
            this.repository = repository;
        }

        /// <summary>An aged report by contact: a Header row with the 8 columns above, and one Section with a Row
        /// per open invoice of the contact and report type (oldest first; the first cell carries the invoice ID
        /// as its attribute) and a SummaryRow with the sums.</summary>
        public Report RunDynamicReport(DynamicReportBase report)
        {
            var header = new ReportRow { RowType = "Header" };
            header.Cells.AddRange(AgedColumns.Select(c => new ReportCell { Value = c }));
            var section = new ReportRow { RowType = "Section", Rows = new List<ReportRow>() };
            var invoices = repository.Invoices
                .Where(i => i.Contact.ContactID == report.ContactID && i.Type == report.InvoiceType && i.AmountDue != 0)
                .OrderBy(i => i.Date).ToList();
            foreach (Invoice invoice in invoices)
            {
                var row = new ReportRow { RowType = "Row" };
                row.Cells.Add(new ReportCell { Value = Text(invoice.Date), Attributes = { new ReportAttribute { Id = "invoiceID", Value = invoice.InvoiceID.ToString() } } });
                foreach (object value in new object[] { invoice.InvoiceNumber, invoice.DueDate, invoice.Reference, invoice.Total, invoice.AmountPaid, invoice.AmountCredited, invoice.AmountDue })
                    row.Cells.Add(new ReportCell { Value = Text(value) });
                section.Rows.Add(row);
            }
            var summary = new ReportRow { RowType = "SummaryRow" };
            foreach (object value in new object[] { "Total", "", "", "", invoices.Sum(i => i.Total), invoices.Sum(i => i.AmountPaid), invoices.Sum(i => i.AmountCredited), invoices.Sum(i => i.AmountDue) })
                summary.Cells.Add(new ReportCell { Value = Text(value) });
            section.Rows.Add(summary);
            return new Report { ReportType = report.ReportType, Rows = { header, section } };
        }

        static string Text(object value)
        {
            return value is System.DateTime date ? date.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture) : System.Convert.ToString(value, CultureInfo.InvariantCulture);
        }
    }
}
