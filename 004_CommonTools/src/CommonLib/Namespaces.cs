// Namespaces of the library that files import without using anything from them
// (RibbonLookups.cs, FrmQuickConnect.cs); declared so the imports resolve.
namespace CommonLib.Classes
{
}

namespace CommonLib.ITAddin.Common
{
}
