/*
 * Kinds of quote document, numbered from 1, so a default zero matches no named member.
 */
namespace TalriLor.IO.Contracts.DesktopAgent.Commons.Documents
{
    public enum DocumentType
    {
        KFI = 1,
        FactFind = 2,
        SourcingResults = 3,
        ProductList = 4,
        UpdatedClientData = 5,
        UpdatedSourcingData = 6,
        SourcingFilter = 7
    }
}
