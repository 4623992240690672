// Stands in for the DevExpress namespaces that src/ names only in `using` directives; each needs one type to exist.
namespace DevExpress.Data.Filtering
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Data.PivotGrid
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraPivotGrid
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.Parameters
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraReports.Extensions
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraSplashScreen
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraLayout
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraCharts
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.Skins
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.UserSkins
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Layout
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Helpers
{
    internal static class NamespaceMarker
    {
    }
}

namespace DevExpress.XtraGrid.Views.Grid.ViewInfo
{
    internal static class NamespaceMarker
    {
    }
}
