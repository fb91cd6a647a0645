/*
 * Holds the fields of one licence request, read and written as JSON through Newtonsoft attributes;
 * LicencePropertyStore.Update uses only Software and LicenseID from it.
 */
using Newtonsoft.Json;

namespace LicenceApiClient;

public class LicenceRequest
{
    /// <summary>
    /// Each property below is a plain get/set over one of these fields with no validation, so null
    /// values are kept and serialized as given.
    /// </summary>
    private string customerNo;
    private string contractNo;
    private string licenseID;
    private string software;
    private string user;
    private string machineName;
    private string ipAdress;
    private LicenceAction licenceAction;
    private string contact;

    /// <summary>
    /// The explicit JsonProperty names pin the JSON keys, so renaming a C# property does not change
    /// the serialized key names.
    /// </summary>
    [JsonProperty("CustomerNo")]
    public string CustomerNo
    {
        get => customerNo;
        set => customerNo = value;
    }

    [JsonProperty("ContractNo")]
    public string ContractNo
    {
        get => contractNo;
        set => contractNo = value;
    }

    [JsonProperty("LicenseID")]
    public string LicenseID
    {
        get => licenseID;
        set => licenseID = value;
    }

    [JsonProperty("Software")]
    public string Software
    {
        get => software;
        set => software = value;
    }

    [JsonProperty("User")]
    public string User
    {
        get => user;
        set => user = value;
    }

    [JsonProperty("MachineName")]
    public string MachineName
    {
        get => machineName;
        set => machineName = value;
    }

    [JsonProperty("IPAdress")]
    public string IPAdress
    {
        get => ipAdress;
        set => ipAdress = value;
    }

    [JsonProperty("LicenceAction")]
    public LicenceAction LicenceAction
    {
        get => licenceAction;
        set => licenceAction = value;
    }

    [JsonProperty("Contact")]
    public string Contact
    {
        get => contact;
        set => contact = value;
    }
}
