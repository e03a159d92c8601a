using Microsoft.AspNetCore.Builder;
using Norlario.Pim.ApiClient;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Starts the PIM stand-in on a free loopback port with the tests' own data (testdata.json)
    /// </summary>
    public class StandInFixture : IDisposable
    {
        readonly WebApplication app;

        public StandInFixture()
        {
            // Port 0 lets the OS pick a free loopback port, so fixtures for several test classes
            // never share one.
            app = PimServer.StandIn.Create(new[] { "--urls", "http://127.0.0.1:0", "--data", Path.Combine(AppContext.BaseDirectory, "testdata.json"), "--Logging:LogLevel:Default=Warning" });
            app.StartAsync().GetAwaiter().GetResult();
            // The actual port is known only once the app has started.
            BasePath = app.Urls.First();
        }

        public string BasePath { get; }

        public MS3PIMApi Api => new MS3PIMApi(BasePath);

        public void Dispose() => app.StopAsync().GetAwaiter().GetResult();
    }
}
