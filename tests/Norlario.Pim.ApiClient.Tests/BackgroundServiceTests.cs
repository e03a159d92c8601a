/*
 * Exercises pausing and resuming background services through the client against the fixture's
 * server, in sync, async and Try forms. It checks the query string the server echoes back for a
 * pause. It also checks that the Try variants return without throwing even when no server listens.
 * A null context is refused with code 400, while a call to an address with no server behind it
 * fails with code 0.
 */
using Norlario.Pim.ApiClient.Common;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Background services
    /// </summary>
    public class BackgroundServiceTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public BackgroundServiceTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PausesAndResumesBackgroundServices()
        {
            // the stand-in answers a write without a body with its query string
            Assert.Equal("?context=uploader&timeoutMins=30", api.PauseBackgroundServices("uploader", 30).Data);
            Assert.Equal("?context=import", (await api.PauseBackgroundServicesAsync("import")).Data);
            Assert.Equal("", api.ResumeBackgroundServices().Data);
            Assert.True((await api.ResumeBackgroundServicesAsync()).IsSuccessful);
            // The Try variants are called only to show they do not throw; their results are not
            // checked.
            api.TryPauseBackgroundServices("uploader", 5);
            api.TryResumeBackgroundServices();

            var nowhere = new MS3PIMApi(ConnectTests.UnusedBasePath());
            // Code 0 comes from getting no HTTP answer at all, since nothing listens at the
            // address UnusedBasePath returns.
            Assert.Equal(0, Assert.Throws<ApiException>(() => nowhere.ResumeBackgroundServices()).ErrorCode);
            nowhere.TryPauseBackgroundServices("uploader", 5);
            nowhere.TryPauseBackgroundServices(null);
            nowhere.TryResumeBackgroundServices();

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PauseBackgroundServices(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PauseBackgroundServicesAsync(null))).ErrorCode);
        }
    }
}
