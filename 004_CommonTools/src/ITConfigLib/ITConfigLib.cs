// The multi insert dialog (frmMultiEinfügen.EdgeSearch.cs) imports this namespace together with
// CommonTools; the constants it reads are CommonTools.Constants, which every user of them imports
// (a second Constants here would make the name ambiguous there).
namespace ITConfigLib
{
}
