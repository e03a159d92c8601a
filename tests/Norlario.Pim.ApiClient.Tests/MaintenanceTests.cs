/*
 * Calls the repair, object-update and import-procedure endpoints in sync and async form and checks
 * their results. It then checks that an empty data pool id and a null profile are refused with
 * 400.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Maintenance and import procedures
    /// </summary>
    public class MaintenanceTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public MaintenanceTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task RepairsUpdatesAndRunsTheImportProcedures()
        {
            Assert.True(api.PostRepairAll().IsSuccessful);
            // A repair answer with an empty failed list means no item was reported as failing.
            Assert.Empty((await api.PostRepairAllAsync()).Data.failed);
            var dataPoolId = Guid.NewGuid();
            Assert.Empty(api.PostUpdateObjects(dataPoolId).Data.failed);
            Assert.True((await api.PostUpdateObjectsAsync(dataPoolId)).IsSuccessful);

            var profile = new ImportProcessParameter { importProfileName = "Daily ERP" };
            var pre = api.PostProcedurePreImport(profile).Data;
            // The pre-import result carries code 0 and the profile serialized as JSON in its
            // message, so the message shows exactly what the client sent, with only
            // importProfileName set.
            Assert.Equal((0, "{\"importProfileName\":\"Daily ERP\"}"), (pre.code.Value, pre.message));
            Assert.Equal(0, (await api.PostProcedurePreImportAsync(profile)).Data.code);
            // Post-import is checked only for the profile name appearing in the message.
            Assert.Contains("Daily ERP", api.PostProcedurePostImport(profile).Data.message);
            Assert.Contains("Daily ERP", (await api.PostProcedurePostImportAsync(profile)).Data.message);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostUpdateObjects(Guid.Empty)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostProcedurePostImportAsync(null))).ErrorCode);
        }
    }
}
