/*
 * Posts a generator job, reads the configuration the server derives from it, and posts a
 * publish-XML export for the same publication. The configuration comes back as a JSON string. The
 * test parses it with JObject and compares selected fields with the job that was sent.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Generator jobs and the publish-XML export
    /// </summary>
    public class GeneratorJobTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public GeneratorJobTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsAGeneratorJobReadsItsConfigurationAndExportsPublishXml()
        {
            // The two language map entries give the map length of 2 checked in the configuration.
            var job = new GeneratorJobDefinition { fileName = "catalogue.indd", targetPath = "/out", objectPublicationId = Guid.NewGuid(), startPage = 3, isPreview = true,
                generatorJobLanguageMap = new List<GeneratorJobLanguageMapDef> { new GeneratorJobLanguageMapDef { generatorLanguagePos = 1, languageId = 1 }, new GeneratorJobLanguageMapDef { generatorLanguagePos = 2, languageId = 2 } } };
            Assert.True(api.PostGeneratorJob(job).Data);
            Assert.True((await api.PostGeneratorJobAsync(job)).Data);

            var configuration = JObject.Parse(api.GetGeneratorJobConfiguration(job).Data);
            // One tuple compares three fields at once: the file name, the start page and the
            // language map's length.
            Assert.Equal(("catalogue.indd", 3, 2), ((string)configuration["fileName"], (int)configuration["startPage"], ((JArray)configuration["generatorJobLanguageMap"]).Count));
            Assert.Equal(job.objectPublicationId, (Guid)JObject.Parse((await api.GetGeneratorJobConfigurationAsync(job)).Data)["objectPublicationId"]);

            // The export reuses the job's publication id but sets only the XML-only and schema
            // flags.
            var export = new GeneratorJobDefinition { objectPublicationId = job.objectPublicationId, onlyXML = true, createSchema = true };
            Assert.True(api.PostModuleExportPublishXML(export).Data);
            Assert.True((await api.PostModuleExportPublishXMLAsync(export)).Data);

            // A null job for the sync post and a null export for the async one are each refused
            // with 400.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostGeneratorJob(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostModuleExportPublishXMLAsync(null))).ErrorCode);
        }
    }
}
