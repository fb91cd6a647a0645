/// <summary>
/// Holds the configuration file paths as static fields; InitializePaths must run before the table
/// stores touch their files, since every path is null until it combines the base folder with a
/// fixed file name.
/// </summary>
static class ConfigPaths
{
  public static string BasePath;

  public static string LayoutFilePath;

  public static string SettingsFilePath;

  public static string ItemsFilePath;

  public static string ReportFilePath;

  /// <summary>
  /// Richtet die Pfade der Konfigurationsdateien ein.
  /// </summary>
  /// <param name="cfgPath"></param>
  public static void InitializePaths(string cfgPath)
  {
    BasePath = cfgPath;

    LayoutFilePath = System.IO.Path.Combine(BasePath, "ExportedProperty");
    SettingsFilePath = System.IO.Path.Combine(BasePath, "MenuContextCols");
    ItemsFilePath = System.IO.Path.Combine(BasePath, "MenuContextFiles");
    ReportFilePath = System.IO.Path.Combine(BasePath, "MenuContextZuordn");
  }
}
