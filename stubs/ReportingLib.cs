// Replacement for the maker's absent ReportingLib library: only the ReportingType enum that selects the
// mode of CommonForm.Dialog.EndUserReportingViewer.
namespace ReportingLib
{
    public enum ReportingType { Query, Chart }
}
