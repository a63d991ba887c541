// Stand-in for XeroAPI.Net's model types (XeroApi.Model): the records and fields that
// galvotor.Import.Xero.IM_Xero reads, shaped so XmlSerializer reads them from the data files.
using System;
using System.Collections.Generic;

namespace XeroApi.Model
{
    public class Contact
    {
        public Guid ContactID { get; set; }
        public string ContactNumber { get; set; }
        public string ContactStatus { get; set; }
        public string Name { get; set; }
        public string FirstName { get; set; }
        public string LastName { get; set; }
        public string EmailAddress { get; set; }
        public string SkypeUserName { get; set; }
        public string BankAccountDetails { get; set; }
        public string TaxNumber { get; set; }
        public string AccountsReceivableTaxType { get; set; }
        public string AccountsPayableTaxType { get; set; }
        public bool IsSupplier { get; set; }
        public bool IsCustomer { get; set; }
        public string DefaultCurrency { get; set; }
        public List<Address> Addresses { get; set; } = new List<Address>();
        public List<Phone> Phones { get; set; } = new List<Phone>();
        public List<ContactGroup> ContactGroups { get; set; } = new List<ContactGroup>();
        public BatchPayments BatchPayments { get; set; }
        public PaymentTerms PaymentTerms { get; set; }
        public Balances Balances { get; set; }
    }

    public class Address
    {
        public string AddressType { get; set; }
        public string AddressLine1 { get; set; }
        public string AddressLine2 { get; set; }
        public string AddressLine3 { get; set; }
        public string City { get; set; }
        public string Region { get; set; }
        public string PostalCode { get; set; }
        public string Country { get; set; }
        public string AttentionTo { get; set; }
    }

    public class Phone
    {
        public string PhoneType { get; set; }
        public string PhoneNumber { get; set; }
        public string PhoneAreaCode { get; set; }
        public string PhoneCountryCode { get; set; }
    }

    public class ContactGroup
    {
        public string Name { get; set; }
    }

    public class BatchPayments
    {
        public string BankAccountNumber { get; set; }
        public string BankAccountName { get; set; }
    }

    public class PaymentTerms
    {
        public PaymentTerm Sales { get; set; }
        public PaymentTerm Bills { get; set; }
    }

    public class PaymentTerm
    {
        public int Day { get; set; }
    }

    public class Balances
    {
        public AccountBase AccountsReceivable { get; set; } = new AccountBase();
        public AccountBase AccountsPayable { get; set; } = new AccountBase();
    }

    public class AccountBase
    {
        public decimal Outstanding { get; set; }
    }

    /// <summary>The fields invoices and credit notes share.</summary>
    public abstract class InvoiceBase
    {
        public string Type { get; set; }
        public string Reference { get; set; }
        public Contact Contact { get; set; }
        public DateTime Date { get; set; }
        public string Status { get; set; }
        public decimal SubTotal { get; set; }
        public decimal TotalTax { get; set; }
        public decimal Total { get; set; }
        public string CurrencyCode { get; set; }
        public decimal CurrencyRate { get; set; }
        public bool SentToContact { get; set; }
        public Guid? BrandingThemeID { get; set; }
        public DateTime? FullyPaidOnDate { get; set; }
    }

    public class Invoice : InvoiceBase
    {
        public Guid InvoiceID { get; set; }
        public string InvoiceNumber { get; set; }
        public DateTime DueDate { get; set; }
        public decimal TotalDiscount { get; set; }
        public decimal AmountDue { get; set; }
        public decimal AmountPaid { get; set; }
        public decimal AmountCredited { get; set; }
        public string Url { get; set; }
        public string ExternalLinkProviderName { get; set; }
        public bool HasAttachments { get; set; }
    }

    public class CreditNote : InvoiceBase
    {
        public Guid CreditNoteID { get; set; }
        public string CreditNoteNumber { get; set; }
        public decimal RemainingCredit { get; set; }
    }

    public class Currency
    {
        public string Code { get; set; }
        public string Description { get; set; }
    }

    public class Organisation
    {
        public string Name { get; set; }
        public string ShortCode { get; set; }
    }

    /// <summary>A report as rows of cells: a Header row, then Section rows holding Row and SummaryRow lines.</summary>
    public class Report
    {
        public string ReportType { get; set; }
        public List<ReportRow> Rows { get; set; } = new List<ReportRow>();
    }

    public class ReportRow
    {
        public string RowType { get; set; }
        public List<ReportCell> Cells { get; set; } = new List<ReportCell>();
        public List<ReportRow> Rows { get; set; }
    }

    public class ReportCell
    {
        public string Value { get; set; }
        public List<ReportAttribute> Attributes { get; set; } = new List<ReportAttribute>();
    }

    public class ReportAttribute
    {
        public string Id { get; set; }
        public string Value { get; set; }
    }
}
