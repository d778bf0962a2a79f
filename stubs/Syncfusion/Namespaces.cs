// Stand-in for namespaces of the component library (Syncfusion.*) that the program's files import
// but whose types they never use. Each namespace holds only this internal marker so that the
// imports resolve.
namespace Syncfusion.WinForms.Controls { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.Input { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.ListView { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.ListView.Enums { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.DropDownEdit { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.Core.Enums { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.Themes { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.DataGrid.Interactivity { internal static class NamespaceMarker { } }
namespace Syncfusion.WinForms.DataGrid.Renderers { internal static class NamespaceMarker { } }
namespace Syncfusion.Data.Extensions { internal static class NamespaceMarker { } }
namespace Syncfusion.Windows.Forms.Grid { internal static class NamespaceMarker { } }
namespace Syncfusion.SfBarcode { internal static class NamespaceMarker { } }
