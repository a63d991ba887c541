// Stand-in for XeroAPI.Net's dynamic report requests (XeroApi.Model.Reporting): the aged receivables and
// aged payables of one contact, which galvotor.Import.Xero.IM_Xero asks for.
using System;

namespace XeroApi.Model.Reporting
{
    public abstract class DynamicReportBase
    {
        internal readonly string ReportType;
        internal readonly string InvoiceType;
        internal readonly Guid ContactID;

        protected DynamicReportBase(string reportType, string invoiceType, Guid contactId)
        {
            ReportType = reportType;
            InvoiceType = invoiceType;
            ContactID = contactId;
        }
    }

    /// <summary>The contact's sales invoices (type ACCREC) that are not fully paid.</summary>
    public class AgedReceivablesByContactReport : DynamicReportBase
    {
        public AgedReceivablesByContactReport(Guid contactId) : base("AgedReceivablesByContact", "ACCREC", contactId) { }
    }

    /// <summary>The contact's bills (type ACCPAY) that are not fully paid.</summary>
    public class AgedPayablesByContactReport : DynamicReportBase
    {
        public AgedPayablesByContactReport(Guid contactId) : base("AgedPayablesByContact", "ACCPAY", contactId) { }
    }
}
