/*
 * Reads text conserve usage types, posts three text conserve groups and reads them back. It then
 * reads the text conserves themselves and checks that a null list is rejected with 400, both sync
 * and async. The group assertions depend on the groups posted earlier in the same test.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Text conserves
    /// </summary>
    public class TextconserveTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public TextconserveTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsGroupsAndReadsTextconserves()
        {
            var usageTypes = api.GetTextconserveUsageTypes().Data;
            // The usage types' id values, not these keys, are what the groups below reference.
            Assert.Equal(new[] { 1, 2 }, usageTypes.Select(u => u.key));
            Assert.Equal("Farben", (await api.GetTextconserveUsageTypesAsync()).Data[0].nameDictionary[0].name);

            // Colours carries texts for language ids 1 and 2, and the group read below returns
            // them in that order.
            var colours = new TextconserveGroup { id = Guid.NewGuid(), key = "COL", name = "Colours", textconserveUsageTypeId = usageTypes[0].id,
                textDictionary = new List<Textconserve> { new Textconserve { languageId = 1, textconserveText = "blau" }, new Textconserve { languageId = 2, textconserveText = "blue" } } };
            var sizes = new TextconserveGroup { id = Guid.NewGuid(), key = "SIZ", name = "Sizes", textconserveUsageTypeId = usageTypes[1].id };
            Assert.Equal(2, api.PostTextconserveGroups(new List<TextconserveGroup> { colours, sizes }).Data.inserted.Count);
            // Materials has no usage type. The groups read back in posting order across both
            // calls, COL, SIZ and then MAT.
            var materials = new TextconserveGroup { id = Guid.NewGuid(), key = "MAT", name = "Materials" };
            Assert.Single((await api.PostTextconserveGroupsAsync(new List<TextconserveGroup> { materials })).Data.inserted);

            var groups = api.GetTextconserveGroups().Data;
            Assert.Equal(new[] { "COL", "SIZ", "MAT" }, groups.Select(g => g.key));
            Assert.Equal("blue", groups[0].textDictionary[1].textconserveText);
            Assert.Equal(usageTypes[1].id, (await api.GetTextconserveGroupsAsync()).Data[1].textconserveUsageTypeId);

            // GetTextconserve returns rot and red from the server's own data, not the texts posted
            // in the Colours group.
            Assert.Equal(new[] { "rot", "red" }, api.GetTextconserve().Data.Select(t => t.textconserveText));
            Assert.Equal(2, (await api.GetTextconserveAsync()).Data[1].languageId);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostTextconserveGroups(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostTextconserveGroupsAsync(null))).ErrorCode);
        }
    }
}
