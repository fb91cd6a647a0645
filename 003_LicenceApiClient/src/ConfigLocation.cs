/*
 * Pairs a Purpose value with the directory path used for it.
 */
using LicenceApiClient;

internal class ConfigLocation
{
    public Purpose ConfigPurpose { get; set; }
    public string DirectoryPath { get; set; }
}
