using Newtonsoft.Json;

namespace LicenceApiClient;

/// <summary>
/// A licence as the server keeps it (AddLicenceItem, PostLicenceItems, GetAllLicenses), serialized
/// with Newtonsoft.Json like LicenceRequest.
/// </summary>
public class LicenceItem
{
    [JsonProperty("CustomerNo")]
    public string CustomerNo { get; set; }

    [JsonProperty("ContractNo")]
    public string ContractNo { get; set; }

    [JsonProperty("LicenseID")]
    public string LicenseID { get; set; }

    [JsonProperty("Software")]
    public string Software { get; set; }

    [JsonProperty("LicenceState")]
    public LicenceStateEnum LicenceState { get; set; }

    [JsonProperty("Seats")]
    public int Seats { get; set; }

    /// <summary>
    /// Short date text, as TEST writes it (ToShortDateString).
    /// </summary>
    [JsonProperty("Expiry_Date")]
    public string Expiry_Date { get; set; }

    /// <summary>
    /// Fields joined by LicencePropertyStore.Seperator.
    /// </summary>
    [JsonProperty("Contact")]
    public string Contact { get; set; }

    [JsonProperty("LicenceUsage")]
    public LicenceUsageEnum LicenceUsage { get; set; }

    [JsonProperty("LastWrite")]
    public DateTime LastWrite { get; set; }
}

public enum LicenceStateEnum
{
    Aktiv
}

public enum LicenceUsageEnum
{
    Kommerziell
}
