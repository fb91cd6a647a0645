/*
 * Two plain data holders: ExProp ties a key and a value to a table name, and CellFormatting
 * carries per-cell display settings (unit use, unit text, conversion factor, decimal places) next
 * to static unit-name arrays shared by all instances.
 */
using System.Text.Json.Serialization;

namespace PridaNia.CommandForms.StücklisteXT.DataTables
{
  public class ExProp
  {
    public string TableName;
    public string Key;
    public object Value;

    public ExProp() { }
    public ExProp(string tableName, string key, object value)
    {
      TableName = tableName;
      Key = key;
      Value = value;
    }
  }

  public class CellFormatting
  {
    private bool useUnits = false;
    /// <summary>
    /// Serialization goes through the public properties; the static unit lists are marked to stay
    /// out of System.Text.Json output.
    /// </summary>
    [JsonIgnore]
    public static string[] VolumeUnits;
    [JsonIgnore]
    public static string[] MassUnits;
    [JsonIgnore]
    public static string[] AreaUnits;

    public bool UseUnits { get => useUnits; set => useUnits = value; }
    public string Units { get => units; set => units = value; }
    public double ConversionFactor { get => conversionFactor; set => conversionFactor = value; }
    public int DecimalPlaces { get => decimalPlaces; set => decimalPlaces = value; }

    private string units = string.Empty;
    /// <summary>
    /// Defaults mean no conversion, a factor of 1.0, and three decimal places.
    /// </summary>
    private double conversionFactor = 1.0;
    private int decimalPlaces = 3;

    /// <summary>
    /// Fills the unit arrays once, before any instance or static member of the class is used.
    /// </summary>
    static CellFormatting()
    {
      VolumeUnits = new string[]
      { //idx: 0 Internal = cm³
        "cm³",
        //idx: 1 Standard = mm³
        @"mm³",
        //idx: 2 Millimeter = mm³
        @"mm³",
        //idx: 3 Liter = Liter
        @"Liter",
      };
      MassUnits = new string[]
      { //idx: 0 Internal = kg
        "kg",
        //idx: 1 Standard = g
        @"g"
      };
      AreaUnits = new string[]
      { //idx: 0 Internal = m²
        "m²",
        //idx: 1 Standard = cm²
        "cm²",
        //idx: 2 Millimeter = mm²
        "mm²"
      };
    }
  }
}
