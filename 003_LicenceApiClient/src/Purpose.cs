/// <summary>
/// What a directory of RedirectConfig is for. In the global namespace like RedirectConfig, so that
/// FendaDor.Configuration (Purpose.Config) finds it without importing LicenceApiClient.
/// </summary>
public enum Purpose
{
    InventorToolsConfiguration,
    IPropertyBrowserConfiguration,
    LicenceInformation,
    Config
}
