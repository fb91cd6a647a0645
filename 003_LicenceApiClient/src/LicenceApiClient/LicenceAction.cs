namespace LicenceApiClient;

/// <summary>
/// What a LicenceRequest asks the server for; sent as a number.
/// </summary>
public enum LicenceAction
{
    CheckIn,
    CheckOut,
    Update
}
