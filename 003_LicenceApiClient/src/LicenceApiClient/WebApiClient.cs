#nullable disable

using System;
using System.Collections.Generic;
using System.Net.Http;
using System.Net.Security;
using System.Threading.Tasks;
using System.Net.Http.Headers;
using System.Net.Http.Formatting;
using System.Text.RegularExpressions;

using InventorToolsServer.Modelle;
using MLOG;

namespace LicenceApiClient
{
    public class WebApiClient
    {
        public static string ApiRoot;

        public static HttpClient Client = new HttpClient();

        public static void Initialize(string apiRoot, string host = "api.licence-host.example", string port = "443")
        {
            // The address is the setting LizenzServer; the arguments the callers pass name no
            // address to call and are not used. The client is built only on the first call; later
            // calls keep the host and handler and only set ApiRoot again.
            if (Client.BaseAddress == null)
            {
                string baseAddress = new Uri(Properties.Settings.hs.LizenzServer).GetLeftPart(UriPartial.Authority);
                // Every "api2." and "v2." in the address is rewritten, not only a leading one.
                baseAddress = baseAddress.Replace("api2.", "api.");
                baseAddress = baseAddress.Replace("v2.", "");

                Client = new HttpClient(new HttpClientHandler() { ClientCertificateOptions = ClientCertificateOption.Manual,
                    ServerCertificateCustomValidationCallback = (httpRequestMessage, cert, cetChain, policyErrors) => { return policyErrors == SslPolicyErrors.None; } });
                Client.DefaultRequestHeaders.Accept.Clear();
                Client.BaseAddress = new Uri(baseAddress);
                Client.DefaultRequestHeaders.Accept.Add(new MediaTypeWithQualityHeaderValue("application/json"));

                // This header carries the host of the setting, before the replacements above.
                Client.DefaultRequestHeaders.Add("x-host-header", new Uri(Properties.Settings.hs.LizenzServer).Host);
            }

            // ApiRoot is reassigned on every call, even when the client already exists.
            ApiRoot = Properties.Settings.hs.LizenzServer;
        }

        public static async Task<string> Ping()
        {
            try
            {
                // "Test" resolves against BaseAddress. Error status bodies are returned like
                // success bodies.
                var response = await Client.GetAsync("Test").ConfigureAwait(false);
                return await response.Content.ReadAsStringAsync();
            }
            catch (Exception ex)
            {
                // A failure comes back as message text instead of an exception, so callers cannot
                // tell it from a reply by type.
                return ex.Message;
            }
        }

        /// <summary>
        /// Prüft die Lizenz
        /// </summary>
        public static async Task<string> CheckLicence(LicenceRequest licenceRequest)
        {
            // Stays empty when the server answers with a non-success status.
            string result = "";
            try
            {
                // Post the licence request to the server
                var response = await Client.PostAsJsonAsync(ApiRoot, licenceRequest).ConfigureAwait(false);

                // If response it good, we're done
                if (response.IsSuccessStatusCode)
                {
                    string content = await response.Content.ReadAsStringAsync();
                    // Unescape turns escape sequences in the body, such as \" or \n, back into
                    // plain characters.
                    result = System.Text.RegularExpressions.Regex.Unescape(content);
                }
            }
            catch (Exception excep)
            {
                // The full exception text, including the stack trace, is returned as the result.
                result = excep.ToString();
            }

            return result;
        }

        /// <summary>
        /// Gibt alle Lizenzen als string zurück
        /// </summary>
        public static async Task<string> GetAllLicenses(string filename)
        {
            // Unlike Ping and CheckLicence, these calls let network exceptions reach the caller
            // and return error bodies without a status check.
            var response = await Client.GetAsync(ApiRoot + "/GetAllLicenses/" + filename).ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Gibt das ServerLicModel zurück
        /// </summary>
        public static async Task<ServerLicModel> GetServerLic(string filename)
        {
            var response = await Client.GetAsync(ApiRoot + "/GetServerLic/" + filename).ConfigureAwait(false);
            return await response.Content.ReadAsAsync<ServerLicModel>();
        }

        /// <summary>
        /// Schreibt das ServerLicModel
        /// </summary>
        public static async Task<string> PostServerLic(ServerLicModel serverLicModel)
        {
            var response = await Client.PostAsJsonAsync(ApiRoot, serverLicModel).ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Fügt eine LicenceItem-Entity hinzu.
        /// </summary>
        public static async Task<string> AddLicenceItem(LicenceItem li)
        {
            var response = await Client.PutAsJsonAsync(ApiRoot, li).ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Fügt eine Liste von LicenceItem-Entities hinzu.
        /// </summary>
        public static async Task<string> PostLicenceItems(List<LicenceItem> licenceItems)
        {
            var response = await Client.PostAsJsonAsync(ApiRoot, licenceItems).ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Löscht eine LicenceItem-Entity
        /// </summary>
        public static async Task<bool> DeleteLicenceItem(string licenseID)
        {
            var response = await Client.DeleteAsync(ApiRoot + "/DeleteLicenceItem/" + licenseID).ConfigureAwait(false);
            // Only the status is reported; the response body is discarded.
            return response.IsSuccessStatusCode;
        }

        /// <summary>
        /// Liest die aktuellen Versionen.
        /// </summary>
        public static async Task<string> GetLastVersions()
        {
            var response = await Client.GetAsync(ApiRoot + "/GetLastVersions").ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }

        /// <summary>
        /// Liest die letzte Version zum angegebenen Pfad.
        /// </summary>
        public static async Task<string> GetLastVersion(string path)
        {
            // Backslashes are sent as '*', so "a\b" is requested as "a*b".
            path = path.Replace(@"\", "*");
            var response = await Client.GetAsync(ApiRoot + "/GetLastVersion?Path=" + path).ConfigureAwait(false);
            return await response.Content.ReadAsStringAsync();
        }
    }
}
