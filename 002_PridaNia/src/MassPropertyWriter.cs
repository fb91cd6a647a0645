/*
 * Reads the material name, mass properties and oriented minimum range box of a part or assembly
 * document, and writes them through BomTableBuilder setters into named columns of one data row.
 * Other document types and assemblies with no occurrences leave m null, so the row is not changed.
 */
using System.Data;
using CommonLib;
using static CommonLib.Statics;

/// <summary>
/// Writes the material, mass and bounding box values of an Inventor document into a data row.
/// </summary>
internal static class MassPropertyWriter
{
	public static void WriteMassProperties(Inventor.Document doc, DataRow dtRow)
	{
		Inventor.MassProperties m = null;
		Inventor.OrientedBox o = null;

		// Any exception from an Inventor call stops the writing without being reported, and
		// columns already set keep their values.
		try
		{
			string materialName = string.Empty;

			// Only the part and assembly cases assign m and o; any other document type leaves both
			// null.
			switch (doc)
			{
				case Inventor.PartDocument part:
					materialName = part.ActiveMaterial.Name;
					m = part.ComponentDefinition.MassProperties;
					o = part.ComponentDefinition.OrientedMinimumRangeBox;
					break;
				case Inventor.AssemblyDocument ass:
					// An assembly without occurrences is skipped entirely, so it gets no mass
					// columns.
					if (ass.ComponentDefinition.Occurrences.Count > 0)
					{
						// Only weldment assemblies supply a material name, taken from their weld
						// bead material; other assemblies write an empty string.
						if (ass.ComponentDefinition is Inventor.WeldmentComponentDefinition weld)
						{
							materialName = weld.WeldBeadMaterial.Name;
						}
						else
						{
							materialName = string.Empty;
						}

						m = ass.ComponentDefinition.MassProperties;
						o = ass.ComponentDefinition.OrientedMinimumRangeBox;
					}

					break;
			}

			// m and o are always assigned together, so a non-null m means o can be read as well.
			if (m != null)
			{
				BomTableBuilder.SetOptionalValue(dtRow, "Material", materialName);
				BomTableBuilder.SetConvertedValue(dtRow, "Masse", m.Mass, units[30782]);
				BomTableBuilder.SetOptionalValue(dtRow, "MasseOverride", (m.MassOverridden ? units[30679] : units[30682]));

				BomTableBuilder.SetConvertedValue(dtRow, "Volume", m.Volume, units[30744]);
				BomTableBuilder.SetConvertedValue(dtRow, "Area", m.Area, units[30766]);

				double d1 = o.DirectionOne.Length;
				double d2 = o.DirectionTwo.Length;
				double d3 = o.DirectionThree.Length;
				// The box volume is the product of the three edge lengths, for example 2 × 3 × 4 =
				// 24.
				double volume = d1 * d2 * d3;
				BomTableBuilder.SetConvertedValue(dtRow, "Dim_X_OrientedBox (cm)", d1, units[30782]);
				BomTableBuilder.SetConvertedValue(dtRow, "Dim_Y_OrientedBox (cm)", d2, units[30782]);
				BomTableBuilder.SetConvertedValue(dtRow, "Dim_Z_OrientedBox (cm)", d3, units[30782]);

				BomTableBuilder.SetConvertedValue(dtRow, "Volume_Reel (cm³)", volume, units[30744]);
			}
		}
		catch
		{
		}
	}
}
