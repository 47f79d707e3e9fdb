// Stand-in for the Crystal Reports runtime (not served by NuGet here): the shared option types the
// program names. Only the members its code uses are declared.
namespace CrystalDecisions.Shared
{
    /// <summary>Output formats ReportDocument.ExportToDisk can write.</summary>
    public enum ExportFormatType
    {
        PortableDocFormat,
        Excel
    }

    /// <summary>Named only as the type argument of ToolboxBitmap on the report companions.</summary>
    public class ExportOptions
    {
    }

    /// <summary>The request a cached report's key is asked for; the program reads nothing from it.</summary>
    public class RequestContext
    {
    }
}
