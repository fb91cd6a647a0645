// The component replacing dialog (FrmKomponentenErsetzenMehrere.Tree.cs) imports this namespace
// together with CommonTools; the constants it reads are CommonTools.Constants, which its other
// parts read without this import (a second Constants here would make the name ambiguous).
namespace NVCompany
{
}
