/*
 * Drives one module lifecycle against the fixture's server in a single ordered test. It lists the
 * modules and starts a run, posts and reads that run's logs and progress, then stops the module.
 * It then lists and deletes sessions and checks that null bodies are rejected with 400. Each step
 * relies on server state left by the steps before it, so the asserted ids and counts hold only
 * when the steps run in this order on a fresh fixture.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Modules, module sessions, logs and progress
    /// </summary>
    public class ModuleTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        /// <summary>
        /// xUnit shares one fixture, and so one running server, across this class. The fixture's
        /// Api property builds a new client on each read, so it is read once here and kept.
        /// </summary>
        public ModuleTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task RunsAModuleLogsItsSessionAndStopsIt()
        {
            var modules = api.GetPimModules().Data;
            Assert.Equal(new[] { "Exporter", "Importer" }, modules.Select(m => m.name));
            Assert.Equal("CSV import", api.PostPimModules(modules).Data[1].displayName);

            var run = api.PostModuleRun(new PimModuleRun { name = "Exporter", parameter = "--full" }).Data;
            // The run gets session id 1 and state 1. The stop below gets id 2 and state 2, which
            // is why the session list later reads (1,1) then (2,2).
            Assert.Equal((1, 1), (run.id.Value, run.state.Value));
            var logs = new List<PimModuleLog> { new PimModuleLog { id = 1, timestamp = "2026-12-10T10:00:00", description = "started" }, new PimModuleLog { id = 2, timestamp = "2026-12-10T10:01:00", description = "100 objects" } };
            Assert.Equal(run.id, api.PostPimModuleLogs(run.id.Value, logs).Data.id);
            Assert.Equal(run.id, (await api.PostPimModuleLogsAsync(run.id.Value, new List<PimModuleLog> { new PimModuleLog { id = 3, description = "done" } })).Data.id);
            // Logs from the sync and async posts come back in posting order, three in all, when
            // read with a day filter. The unfiltered async read below counts the same three.
            Assert.Equal(new[] { "started", "100 objects", "done" }, api.GetPimModuleLogs(run.id.Value, "2026-12-10").Data.Select(l => l.description));
            Assert.Equal(3, (await api.GetPimModuleLogsAsync(run.id.Value)).Data.Count);
            Assert.True(api.PostPimModuleProgress(run.id.Value, new ProgressInfo { percent = 50, message = "half" }).Data);
            Assert.True((await api.PostPimModuleProgressAsync(run.id.Value, new ProgressInfo { percent = 100 })).Data);

            var stop = api.PostModuleStop(new PimModuleStop { name = "Exporter" }).Data;
            Assert.Equal((2, 2), (stop.id.Value, stop.state.Value));
            var sessions = api.GetPimModuleSessions().Data;
            Assert.Equal(new[] { (1, 1), (2, 2) }, sessions.Select(s => (s.id.Value, s.state.Value)));
            Assert.Equal(2, api.PostPimModuleSessions(sessions).Data.Count);

            // Deleting only the first session leaves session 2 as the single one remaining, which
            // the next line checks.
            Assert.Single(api.DeletePimModuleSessions(sessions.Take(1).ToList()).Data.deleted);
            Assert.Equal(2, api.GetPimModuleSessions().Data.Single().id);
            Assert.Empty(api.DeletePimModuleHistory(new DateTime(2026, 12, 1)).Data.failed);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostModuleRun(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostPimModuleLogsAsync(run.id.Value, null))).ErrorCode);
        }
    }
}
