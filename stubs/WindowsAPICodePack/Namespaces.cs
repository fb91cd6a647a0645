// Stand-in: namespaces of the shell API wrapper that files import but use nothing from; an internal type lets each import resolve.
namespace Microsoft.WindowsAPICodePack.Dialogs { internal static class ImportOnly { } }
namespace Microsoft.WindowsAPICodePack.Shell.PropertySystem { internal static class ImportOnly { } }
