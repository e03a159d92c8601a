/*
 * Reads settings and several reference lists from the fixture's server, whose answers come from
 * its test data. It then posts dimension groups, reads them back, and checks that a null body or a
 * null setting name is rejected with 400. Each read is made in both sync and async form, and the
 * dimension assertions rely on the earlier posts in this same test.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Settings and reference lists
    /// </summary>
    public class SettingsTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public SettingsTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task ReadsSettingsAndReferenceListsAndPostsDimensions()
        {
            Assert.Equal("6.8", api.GetSetting("PIMVersion").Data.value);
            Assert.Equal("PIMVersion", (await api.GetSettingAsync("PIMVersion")).Data.name);
            Assert.Equal(new[] { "PIMVersion", "PageSize" }, api.GetSettings().Data.Select(s => s.name));
            Assert.Equal("250", (await api.GetSettingsAsync()).Data[1].settingValue);

            Assert.Equal(2, api.GetUsers().Data.Count);
            // Passing true narrows the two users returned above to one.
            Assert.Equal(new[] { "Anna Active" }, (await api.GetUsersAsync(true)).Data.Select(u => u.fullName));
            Assert.Equal("Deutsch", api.GetLanguages().Data[0].normUiLanguage.languageName);
            // Filtering languages by en leaves only id 2.
            Assert.Equal(new int?[] { 2 }, (await api.GetLanguagesAsync("en")).Data.Select(l => l.id));
            Assert.Equal(new[] { "Thumbnail", "Print" }, api.GetMediaVariants().Data.Select(m => m.name));
            Assert.Equal(".tif", (await api.GetMediaVariantsAsync()).Data[1].exportFileExtension);
            Assert.Equal("Hauptartikel", api.GetReferenceTypes().Data[0].typeNames[0].revName);
            Assert.Equal(3, (await api.GetReferenceTypesAsync()).Data[1].typeId);
            Assert.Equal(new[] { "Catalogue", "Price list" }, api.GetPublicationTemplates().Data.Select(t => t.name));
            Assert.Equal(2, (await api.GetPublicationTemplatesAsync()).Data[1].templateType);
            // languageDescriptions is keyed by language code, so the German text is read with de.
            Assert.Equal("Verketten", api.GetCalculatedAttributeFunctions(1).Data[0].languageDescriptions["de"]);
            Assert.Equal("Sum", (await api.GetCalculatedAttributeFunctionsAsync(1)).Data[1].name);

            var weight = new DimensionGroup { id = Guid.NewGuid(), dimensionTypeId = 1, languageDependentTexts = new List<LanguageDependentText>() };
            var length = new DimensionGroup { id = Guid.NewGuid(), dimensionTypeId = 2 };
            // Dimension groups need not carry languageDependentTexts; only weight sets it, and
            // only to an empty list.
            Assert.Equal(2, api.PostDimensions(new List<DimensionGroup> { weight, length }).Data.inserted.Count);
            var volume = new DimensionGroup { id = Guid.NewGuid(), dimensionTypeId = 3 };
            Assert.Single((await api.PostDimensionsAsync(new List<DimensionGroup> { volume })).Data.inserted);
            // The three groups come back in posting order across the sync and async posts.
            Assert.Equal(new[] { weight.id, length.id, volume.id }, api.GetDimensions().Data.Select(d => d.id));
            // MaxDataCount matches the three dimensions posted above.
            Assert.Equal(3, (await api.GetDimensionsAsync()).MaxDataCount);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostDimensions(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.GetSettingAsync(null))).ErrorCode);
        }
    }
}
