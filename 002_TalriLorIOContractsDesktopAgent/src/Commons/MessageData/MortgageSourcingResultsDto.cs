/*
 * Describes the outcome of sourcing a mortgage quote. MortgageSourcingResultDto is one lender
 * product row, mostly as text, with an optional KFI document. MortgageSourcingResultsDto holds the
 * quote-wide figures, one such row, and a keyed collection of sourcing documents that can only be
 * added to. MteDataAttribute tags properties with a row number and a value to skip.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using TalriLor.IO.Contracts.DesktopAgent.Commons.Documents;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons.MessageData
{

    [Serializable]
    public class MortgageSourcingResultDto
    {
        public string LenderName { get; set; }
        public string InitialMonthlyPayment { get; set; }
        public string InitialRate { get; set; }
        public string RevRate { get; set; }
        public string LoanType { get; set; }
        public string Duration { get; set; }
        public string EarlyRepaymentCharge { get; set; }
        public string TrueCost { get; set; }
        public string Term { get; set; }
        public string BookingFee { get; set; }
        public string LenderArrangementFee { get; set; }
        public string HigherLendingCharge { get; set; }
        public string ProviderCode { get; set; }
        public string LenderNumber { get; set; }
        public string SchemeNumber { get; set; }
        public string LenderProductCode { get; set; }
        public string QuoteItemId { get; set; }
        public string Cashback { get; set; }
        public string Ltv { get; set; }
        /// <summary>
        /// HasKfi is set on its own; nothing in this class derives it from KfiDocument or keeps the
        /// two in step.
        /// </summary>
        public MortgageSourcingDocument KfiDocument { get; set; }
        public bool HasKfi { get; set; }
        public int Position { get; set; }
    }

    public class MortgageSourcingResultsDto
    {
        public long MortgageQuoteId { get; set; }
        public string ProductName { get; set; }
        public string IllustrationDate { get; set; }
        public string PortalName { get; set; }
        public string ApplicationType { get; set; }
        public decimal PropertyValue { get; set; }
        public decimal LoanAmount { get; set; }
        public decimal Deposit { get; set; }
        public double LTV { get; set; }
        public int Term { get; set; }
        public string Filter { get; set; }
        public string ProductId { get; set; }
        public string LenderNumber { get; set; }
        public int TrueCostTerm { get; set; }
        public string ProductFeatures { get; set; }
        public string LenderPanel { get; set; }
        public string RepaymentType { get; set; }
        public string ApplicantType { get; set; }
        public string MortgageRefNo { get; set; }
        public string RateType { get; set; }
        public string RedemptionTerms { get; set; }
        public decimal RedemptionCharge { get; set; }
        /// <summary>
        /// The nullable flags let null stand apart from false.
        /// </summary>
        public bool? IsPortable { get; set; }
        public decimal ProcFee { get; set; }
        public string TieInEndDate { get; set; }
        public string MortgageType { get; set; }
        public decimal? LenderFees { get; set; }
        public bool? FeesAddedToLoan { get; set; }
        public string SelectedLenderName { get; set; }
        public bool? IsSplitRepayment { get; set; }
        public decimal? InterestOnlyLoanAmount { get; set; }
        public string MteFormCode { get; set; }
        public bool? CanApplyViaMte { get; set; }
        public string KfiId { get; set; }
        public int InterestOnlyTerm { get; set; }
        public bool IsFirstTimeBuyer { get; set; }

        /// <summary>
        /// XmlElement with Type tells XmlSerializer which type to write and read for this element.
        /// </summary>
        [XmlElement(Type = typeof(MortgageSourcingResultDto))]
        public MortgageSourcingResultDto MortgageSourcingResult { get; set; }

        /// <summary>
        /// Created with each instance and readonly, so SourcingDocuments is never null; keys use
        /// the default ordinal, case-sensitive string comparison.
        /// </summary>
        private readonly Dictionary<string, MortgageSourcingDocument> sourcingDocuments = new Dictionary<string, MortgageSourcingDocument>();

        /// <summary>
        /// The property is get-only, so Json.NET can only add to the existing dictionary and never
        /// replace it. XmlSerializer can't write a dictionary, so it leaves this out.
        /// </summary>
        [XmlIgnore]
        public Dictionary<string, MortgageSourcingDocument> SourcingDocuments
        {
            get { return sourcingDocuments; }
        }

        [XmlInclude(typeof(MortgageSourcingDocument))]
        public void AddSourcingDocument(string key, MortgageSourcingDocument mortgageSourcingDocument)
        {
            // Dictionary.Add throws ArgumentException for a key already present and
            // ArgumentNullException for a null key; a null document is accepted.
            sourcingDocuments.Add(key, mortgageSourcingDocument);
        }
    }

    /// <summary>
    /// Allowed on properties only; with the AttributeUsage defaults it can appear once per property
    /// and is inherited by overrides.
    /// </summary>
    [AttributeUsage(AttributeTargets.Property)]
    public class MteDataAttribute : Attribute
    {
        /// <summary>
        /// This identifies the MTE row that an attribute corresponds to
        /// </summary>
        public int RowNumber { get; set; }

        /// <summary>
        /// This identifies an attribute value that should not be serialized
        /// </summary>
        public object IgnoreValue { get; set; }
    }
}
