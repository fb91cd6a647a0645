/*
 * Loads the form's static texts from the string table before the type is first used, and resets
 * its color assignments and log. Also adds a linear membership test for hole feature collections.
 */
using System.Windows.Forms;
using Inventor;

namespace PridaNia.CommandForms.Bohrungsfavoriten;

public partial class FrmBohrungsfav : Form
{
	static FrmBohrungsfav()
	{
		NICHTVORHANDEN = StringTable.hvk(141519);
		YesText = StringTable.hvk(141362);
		NEIN = StringTable.hvk(141490);
		DURCH = StringTable.hvk(141549);
		ABSTAND = StringTable.hvk(141541);
		GEWINDETYP_NORMAL = StringTable.hvk(141555);
		GEWINDETYP_VERJÜNGEND = StringTable.hvk(141455);
		colorAssignments = null;
		LogText = "";
	}
}

/// <summary>
/// Erweiterungsmethoden auf [HoleFeatures]
/// </summary>
public static class HoleFeaturesExtension
{
	public static bool Contains(this HoleFeatures holeFeatures, HoleFeature findHole)
	{
		foreach (var hole in holeFeatures)
		{
			// Compares by reference and stops at the first match. An empty collection gives false.
			if (hole == findHole)
			{
				return true;
			}
		}

		return false;
	}
}
