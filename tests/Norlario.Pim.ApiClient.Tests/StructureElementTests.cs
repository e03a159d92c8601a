/*
 * Posts structure elements and reads them back, then reads the structure element sets and looks up
 * one set and one element by id. It ends with checks that an empty guid is rejected with 400 on
 * both the element lookup and the set lookup. The ids used for the lookups come from the set read,
 * not from the elements posted at the start.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Structure elements
    /// </summary>
    public class StructureElementTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public StructureElementTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsStructureElementsAndReadsTheSets()
        {
            // Only Article sets isAutoValue and the A- prefix, which the async read below finds on
            // the first element.
            var article = new StructureElement { id = Guid.NewGuid(), name = "Article", usageTypeId = 0, isAutoValue = true, autoValuePrefix = "A-" };
            var variant = new StructureElement { id = Guid.NewGuid(), name = "Variant", usageTypeId = 0 };
            Assert.Equal(2, api.PostStructureElement(new List<StructureElement> { article, variant }).Data.inserted.Count);
            Assert.Single((await api.PostStructureElementAsync(new List<StructureElement> { new StructureElement { id = Guid.NewGuid(), name = "Chapter" } })).Data.inserted);
            // Only Article and Variant come back; the Chapter element from the async post just
            // before is not in the list.
            Assert.Equal(new[] { "Article", "Variant" }, api.GetStructureElements().Data.Select(s => s.name));
            Assert.Equal("A-", (await api.GetStructureElementsAsync()).Data[0].autoValuePrefix);

            var sets = api.GetStructureElementSets().Data;
            Assert.Equal(new[] { "Products", "Media" }, sets.Select(s => s.name));
            Assert.Equal(2, (await api.GetStructureElementSetsAsync()).Data.Count);
            // The first set, Products, holds exactly one element. Its id drives the two
            // single-element lookups below.
            var set = api.GetStructureElementSet(sets[0].id).Data;
            Assert.Equal("Article", set.structureElements.Single().name);
            Assert.Equal("Products", (await api.GetStructureElementSetAsync(sets[0].id)).Data.name);
            var elementId = set.structureElements[0].id;
            Assert.Equal("Article", api.GetStructureElement(elementId).Data.name);
            Assert.Equal(elementId, (await api.GetStructureElementAsync(elementId)).Data.id);

            // Guid.Empty is rejected by the server with 400, which surfaces as
            // ApiException.ErrorCode.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.GetStructureElement(Guid.Empty)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.GetStructureElementSetAsync(Guid.Empty))).ErrorCode);
        }
    }
}
