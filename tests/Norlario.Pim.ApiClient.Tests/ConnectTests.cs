/*
 * Checks how the client reaches a server. It reads version, project and page info from the
 * fixture's server. It builds clients from a base path, from a Configuration and from the static
 * default. It shows how failures surface as ApiException. UnusedBasePath supplies an address where
 * nothing listens, and other test classes use it for the same purpose.
 */
using System.Net;
using System.Net.Sockets;
using Norlario.Pim.ApiClient.Common;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Connect to a PIM server
    /// </summary>
    public class ConnectTests : IClassFixture<StandInFixture>
    {
        readonly StandInFixture server;

        public ConnectTests(StandInFixture server) => this.server = server;

        internal static string UnusedBasePath()
        {
            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            var port = ((IPEndPoint)listener.LocalEndpoint).Port;
            listener.Stop();
            return "http://127.0.0.1:" + port;
        }

        [Fact]
        public async Task ConnectsAndReadsWhatTheServerSaysOfItself()
        {
            var api = server.Api;
            var version = api.GetVersion();
            Assert.True(version.IsSuccessful);
            Assert.Equal(HttpStatusCode.OK, version.StatusCode);
            Assert.Equal((6, 8, 3), (version.Data.major, version.Data.minor, version.Data.patch));
            Assert.Equal("test server", (await api.GetVersionAsync()).Data.description);
            Assert.Equal("Test project", api.GetProject().Data.name);
            Assert.Equal(7, (await api.GetProjectAsync()).Data.id);
            Assert.Equal(250, api.GetPageInfo().Data.pageSize);
            // StartsWith lets the client's base path extend the one the server was given.
            Assert.StartsWith(server.BasePath, api.GetBasePath());

            var configured = new MS3PIMApi(new Configuration { BasePath = server.BasePath });
            Assert.Equal("Test project", configured.GetProject().Data.name);

            // Configuration.Default is static and shared, so it is saved here and the finally
            // block restores it even when an assertion fails, keeping other tests from seeing a
            // changed default.
            var previous = Configuration.Default;
            try
            {
                Configuration.Default = new Configuration { BasePath = server.BasePath };
                // A client built without arguments takes its base path from Configuration.Default
                // as set at that moment, so it reaches the fixture's server.
                Assert.Equal(6, new MS3PIMApi().GetVersion().Data.major);
                // a client asks its own server, not the default configuration's
                Assert.False(new MS3PIMApi(UnusedBasePath()).IsAvailable);
                Configuration.Default = new Configuration { BasePath = UnusedBasePath() };
                Assert.True(api.IsAvailable);
            }
            finally
            {
                Configuration.Default = previous;
            }
        }

        [Fact]
        public void ErrorsRaiseApiException()
        {
            // a missing required parameter is refused before any request: nothing listens there
            var nowhere = new MS3PIMApi(UnusedBasePath());
            Assert.Equal(400, Assert.Throws<ApiException>(() => nowhere.GetSetting(null)).ErrorCode);
            // Code 0 marks a request that got no HTTP answer, unlike the 400 before it, which was
            // raised without any request being sent.
            Assert.Equal(0, Assert.Throws<ApiException>(() => nowhere.GetVersion()).ErrorCode);

            // an answer of 400 or above
            var wrongPath = new MS3PIMApi(server.BasePath + "/nothing-here");
            var error = Assert.Throws<ApiException>(() => wrongPath.GetProject());
            // Appending a path the server does not serve makes the call answer 404, which the
            // client raises as ApiException carrying that status.
            Assert.Equal(404, error.ErrorCode);
        }
    }
}
