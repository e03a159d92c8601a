/*
 * Follows classification data from listing systems, to searching classes, to reading their
 * features, to turning them into attribute sets. The attribute sets are created under the
 * structure element id shared with MasterdataTests. The classes found by the search feed the
 * feature and attribute-set calls. Their order, Chair then Table, fixes the indexes checked
 * afterwards.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Classification systems and classes
    /// </summary>
    public class ClassificationTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public ClassificationTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task IndexesSystemsSearchesClassesAndTurnsThemIntoAttributeSets()
        {
            Assert.Equal(new[] { "ETIM", "ECLASS" }, api.IndexClassificationSystemData().Data.Select(s => s.name));
            Assert.Equal("de", (await api.IndexClassificationSystemDataAsync()).Data[0].databaseIndex.Single().languageCode);
            Assert.Equal(2, api.GetClassifcationSystemData().Data.Count);
            // Passing true narrows the answer to a single system, where the call without it
            // returns two.
            Assert.Equal("ETIM", (await api.GetClassifcationSystemDataAsync(true)).Data.Single().name);

            // One search entry with a class filter and a feature filter, each ending in an
            // asterisk; the server answers with two classes.
            var search = new List<ClassificationSearch> { new ClassificationSearch { classification = "ETIM", classFilter = "EC00000*", features = new List<SearchClassFeature> { new SearchClassFeature { featureFilter = "EF*" } } } };
            var classes = api.SearchClassificationClass(search).Data;
            Assert.Equal(new[] { "Chair", "Table" }, classes.Select(c => c.className));
            Assert.Equal("EC000002", (await api.SearchClassificationClassAsync(search)).Data[1].classCode);

            Assert.Equal("Seat height", api.GetClassificationClassFeatures(classes).Data[0].features.Single().featurePreferredName);
            Assert.Empty((await api.GetClassificationClassFeaturesAsync(classes)).Data[1].features);

            var structureElementId = MasterdataTests.StructureElementId;
            Assert.Equal(new[] { "ETIM Chair", "ETIM Table" }, api.PostClassificationClassAttributeSet(structureElementId, classes).Data.Select(s => s.name));
            Assert.Equal(structureElementId, (await api.PostClassificationClassAttributeSetAsync(structureElementId, classes)).Data[1].structureElementId);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.SearchClassificationClass(null)).ErrorCode);
            // An empty structure element id is refused with 400 even though the class list is
            // valid.
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostClassificationClassAttributeSetAsync(Guid.Empty, classes))).ErrorCode);
        }
    }
}
