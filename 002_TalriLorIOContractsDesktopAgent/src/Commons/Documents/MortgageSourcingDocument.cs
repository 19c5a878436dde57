/*
 * Extends a quote document with the lender, scheme, product and quote-item codes that a sourcing
 * result also carries, plus KFI id and row-match fields.
 */
using System;

namespace TalriLor.IO.Contracts.DesktopAgent.Commons.Documents
{

    [Serializable]
    public class MortgageSourcingDocument : QuoteDocument
    {
        public string LenderNumber { get; set; }
        public string SchemeNumber { get; set; }
        public string LenderProductCode { get; set; }
        public string QuoteItemId { get; set; }
        public bool IsMatchedToResult { get; set; }
        public string KfiId { get; set; }
        public int SelectedRowNumber { get; set; }
    }
}
