/*
 * Gets numbers from an HTTP number-generator service and checks IDs there, with blocking wrappers
 * around async GET calls. All requests share one HttpClient whose base address comes from the
 * application settings; each private async method sends its parameter escaped in the query string,
 * and its public wrapper waits for the result.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace FendaDor
{
    public static class NumGenClient
    {
        /// <summary>
        /// Created once and shared by all calls; the relative request paths below resolve against
        /// this base address.
        /// </summary>
        private static readonly HttpClient _http = new HttpClient
        {
            BaseAddress = new Uri(Properties.Settings.Default.NumGenServer)
        };

        //Giibt die nächste Firmennummer zurück
        private static async Task<int> GetNextNumberAsync(string request)
        {
            try
            {
                using var response = await _http
                    .GetAsync("NextNumber?request=" + Uri.EscapeDataString(request))
                    .ConfigureAwait(false);

                // A non-success status, an unreachable server and a body that is not an integer
                // all end in the InvalidOperationException below, with the cause kept as inner
                // exception.
                response.EnsureSuccessStatusCode();

                var str = await response.Content.ReadAsStringAsync();

                if (int.TryParse(str, out var n))
                    return n;

                throw new Exception();
            }
            catch (Exception ex)
            {
                throw new InvalidOperationException("Die nächste Firmennummer konnte nicht ermittelt werden.", ex);
            }
        }

        //Im wrapper für das synchrone Warten auf die asynchrone Funktion GetNextNumberAsync
        public static int NextNum(string request)
        {
            return NumGenClient.GetNextNumberAsync(request).GetAwaiter().GetResult();
        }

        //Überprüft ob eine ID (Firma) noch in der korrelationsnummerdatei enthalten ist
        private static async Task<bool> CheckIdAsync(string id)
        {
            try
            {
                using var response = await _http
                    .GetAsync("CheckId?id=" + Uri.EscapeDataString(id))
                    .ConfigureAwait(false);

                // Only the status code decides; any failure, including a network error, reports
                // false.
                return response.IsSuccessStatusCode;
            }
            catch (Exception)
            {
                return false;
            }
        }

        //wrapper für das synchrone Warten auf die asynchrone Funktion CheckIdAsync
        public static bool CheckId(string id)
        {
            return NumGenClient.CheckIdAsync(id).GetAwaiter().GetResult();
        }
    }
}
