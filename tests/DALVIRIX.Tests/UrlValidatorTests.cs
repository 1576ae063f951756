/*
 * Checks UrlValidator's format test, its full check that also needs DNS resolution, and its
 * reachability probe, the last against a loopback HttpListener that the test answers itself.
 */
using DALVIRIX.Common.Tool;
using System.Net;
using System.Threading.Tasks;
using Xunit;

namespace DALVIRIX.Tests
{
    public class UrlValidatorTests
    {
        [Fact]
        public async Task FormatAndDnsDecideTheCompleteCheck()
        {
            // Both a non-HTTP scheme and a relative path fail the format test.
            Assert.False(UrlValidator.IsValidUriFormat("ftp://localhost/a"));
            Assert.False(UrlValidator.IsValidUriFormat("/relative/path"));
            Assert.True(await UrlValidator.ValidateUrlCompletely("http://localhost/"));
            // The reserved .invalid domain never resolves, and ftp fails even for a resolvable
            // host, so the full check needs both format and DNS to pass.
            Assert.False(await UrlValidator.ValidateUrlCompletely("https://no-such-host.invalid/"));
            Assert.False(await UrlValidator.ValidateUrlCompletely("ftp://localhost/"));
        }

        [Fact]
        public async Task AUrlServedOnLoopbackIsReachableAndAClosedPortIsNot()
        {
            var listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:5091/");
            listener.Start();
            // Exactly one request is answered, by closing its response; awaiting this on the next
            // lines confirms that the probe reached the listener.
            var answer = listener.GetContextAsync().ContinueWith(t => t.Result.Response.Close());

            Assert.True(await UrlValidator.IsUrlReachable("http://127.0.0.1:5091/ok"));
            await answer;
            listener.Close();
            // Nothing listens on port 5092, so the probe returns false rather than throwing.
            Assert.False(await UrlValidator.IsUrlReachable("http://127.0.0.1:5092/"));
        }
    }
}
