// Stand-in for DevExpress Data, Export and DataAccess (DevExpress.Data, .Data.Helpers, .Export,
// .DataAccess.ConnectionParameters): summary enums and event args, export setting, SQL connection parameters.
using System;

namespace DevExpress.Data
{
    public enum ColumnSortOrder { None, Ascending }

    public enum SummaryItemType { Sum, Count, Custom, Average }

    public enum CustomSummaryProcess { Start, Calculate, Finalize }

    public delegate void CustomSummaryEventHandler(object sender, CustomSummaryEventArgs e);

    public class CustomSummaryEventArgs : EventArgs
    {
        public CustomSummaryEventArgs(object item, bool isGroupSummary)
        {
            Item = item;
            IsGroupSummary = isGroupSummary;
        }

        public object Item { get; }
        public bool IsGroupSummary { get; }
        public bool IsTotalSummary => !IsGroupSummary;
        public CustomSummaryProcess SummaryProcess { get; internal set; }
        public int RowHandle { get; internal set; }
        public object TotalValue { get; set; }
        public bool TotalValueReady { get; set; }
    }
}

namespace DevExpress.Data.Helpers
{
    // The project imports this namespace without using a type from it.
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Export
{
    public enum ExportType { Default, WYSIWYG }

    public static class ExportSettings
    {
        /// <summary>
        /// Only stored here; in DevExpress it selects how grids export.
        /// </summary>
        public static ExportType DefaultExportType { get; set; }
    }
}

namespace DevExpress.DataAccess.ConnectionParameters
{
    public enum MsSqlAuthorizationType { Windows, SqlServer }

    public class MsSqlConnectionParameters
    {
        public MsSqlAuthorizationType AuthorizationType { get; set; }
        public string ServerName { get; set; }
        public string DatabaseName { get; set; }
        public string UserName { get; set; }
        public string Password { get; set; }
    }
}
