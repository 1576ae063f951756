/*
 * Checks a URL at rising cost: a format test for absolute http or https URLs, a DNS lookup of the
 * host, and a live GET request. ValidateUrlCompletely chains only the first two, so it never sends
 * an HTTP request.
 */
using System;
using System.Net.Http;
using System.Threading.Tasks;

namespace DALVIRIX.Common.Tool
{
    public class UrlValidator
    {
        public static bool IsValidUriFormat(string url)
        {
            return Uri.TryCreate(url, UriKind.Absolute, out var uriResult) &&
                   (uriResult.Scheme == Uri.UriSchemeHttp || uriResult.Scheme == Uri.UriSchemeHttps);
        }

        public static async Task<bool> IsDomainResolvable(string url)
        {
            try
            {
                var uri = new Uri(url);
                var hostEntry = await System.Net.Dns.GetHostEntryAsync(uri.Host);
                return hostEntry.AddressList.Length > 0;
            }
            catch (UriFormatException)
            {
                // A malformed or relative URL returns false here.
                return false;
            }
            catch (System.Net.Sockets.SocketException)
            {
                return false;
            }
        }

        public static async Task<bool> IsUrlReachable(string url)
        {
            // Creates a new client per call with a 5-second timeout; any failure, a timeout
            // included, returns false, and only a 2xx status returns true.
            using (var client = new HttpClient())
            {
                client.Timeout = TimeSpan.FromSeconds(5);
                try
                {
                    var response = await client.GetAsync(url);
                    return response.IsSuccessStatusCode;
                }
                catch
                {
                    return false;
                }
            }
        }

        public static async Task<bool> ValidateUrlCompletely(string url)
        {
            if (!IsValidUriFormat(url))
            {
                return false;
            }
            return await IsDomainResolvable(url);
        }
    }
}
