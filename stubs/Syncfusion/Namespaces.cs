// Stand-in: the UI library's namespaces that files import but use nothing from; an internal type lets each import resolve.
namespace Syncfusion.Drawing { internal static class ImportOnly { } }
namespace Syncfusion.Grouping { internal static class ImportOnly { } }
namespace Syncfusion.Licensing { internal static class ImportOnly { } }
namespace Syncfusion.Pdf { internal static class ImportOnly { } }
namespace Syncfusion.PdfViewer { internal static class ImportOnly { } }
namespace Syncfusion.WinForms.DataGrid { internal static class ImportOnly { } }
namespace Syncfusion.Windows.Shared { internal static class ImportOnly { } }
namespace Syncfusion.Windows.Forms.Grid { internal static class ImportOnly { } }
namespace Syncfusion.Windows.Forms.Themes { internal static class ImportOnly { } }
