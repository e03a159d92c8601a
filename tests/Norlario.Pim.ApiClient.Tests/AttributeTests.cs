using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data.Attribute;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Attributes and their designations
    /// </summary>
    public class AttributeTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public AttributeTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsAttributesOfAStructureElementWithDesignationsAndDeletesThem()
        {
            var structureElementId = Guid.NewGuid();
            // LanguageType.Dependend gives languageTypeId -2, and with the default data pool
            // origin the attribute gets attributeTypeId 1 and isMasterdata true; InternalData on
            // stock gives attributeTypeId 2 and isMasterdata false.
            var name = new BaseAttribut("Name", "Article name", BaseAttribut.LanguageType.Dependend) { id = Guid.NewGuid() };
            var stock = new BaseAttribut("Stock", dataPoolOrigin: BaseAttribut.DataPoolOrigin.InternalData) { id = Guid.NewGuid() };
            Assert.Equal(2, api.PostAttributesByStructureElement(structureElementId, new List<Model.Attribute> { name, stock }).Data.inserted.Count);
            var price = new BaseAttribut("Price") { id = Guid.NewGuid() };
            Assert.Single((await api.PostAttributesByStructureElementAsync(structureElementId, new List<Model.Attribute> { price })).Data.inserted);

            var posted = api.GetAttributesByStructureElement(structureElementId).Data;
            // The sync post of two and the async post of one append to one list, so the names come
            // back as Name, Stock, Price.
            Assert.Equal(new[] { "Name", "Stock", "Price" }, posted.Select(a => a.name));
            Assert.Equal((-2, 1, true), (posted[0].languageTypeId, posted[0].attributeTypeId, posted[0].isMasterdata));
            Assert.Equal((-1, 2, false), (posted[1].languageTypeId, posted[1].attributeTypeId, posted[1].isMasterdata));
            Assert.Equal(3, (await api.GetAttributesByStructureElementAsync(structureElementId)).Data.Count);

            var german = new Designation { id = Guid.NewGuid(), name = "Bezeichnung", languageId = 1, attributeId = name.id };
            var english = new Designation { id = Guid.NewGuid(), name = "Name", languageId = 2, attributeId = name.id };
            Assert.Equal(2, api.PostDesignationsByAttributeId(name.id, new List<Designation> { german, english }).Data.inserted.Count);
            // A designation without an id or attributeId is still accepted and counted as one
            // inserted item.
            Assert.Single((await api.PostDesignationsByAttributeIdAsync(stock.id, new List<Designation> { new Designation { name = "Bestand", languageId = 1 } })).Data.inserted);
            Assert.Equal(new[] { "Bezeichnung", "Name" }, api.GetDesignationsByAttributeId(name.id).Data.Select(d => d.name));
            Assert.Equal("Bestand", (await api.GetDesignationsByAttributeIdAsync(stock.id)).Data.Single().name);

            var all = api.GetAttributes().Data;
            Assert.Equal(new[] { "Colour", "Weight" }, all.Select(a => a.name));
            Assert.Equal(2, (await api.GetAttributesAsync()).Data.Count);
            Assert.Single(api.DeleteAttributes(new List<Model.Attribute> { all[0] }).Data.deleted);
            // all[1] is found and deleted, while all[0] was removed by the previous call, so only
            // its index lands in failed and the list is left empty.
            Assert.Single((await api.DeleteAttributesAsync(new List<Model.Attribute> { all[1], all[0] })).Data.failed);
            Assert.Null(api.GetAttributes().Data.SingleOrDefault());

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostAttributesByStructureElement(Guid.Empty, new List<Model.Attribute> { price })).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.GetDesignationsByAttributeIdAsync(Guid.Empty))).ErrorCode);
        }

        [Fact]
        public void BaseAttributSetsItsIdsByLanguageTypeAndDataPoolOrigin()
        {
            var neutral = new BaseAttribut("EAN");
            // Defaults: a language-neutral attribute gets languageTypeId -1, attributeTypeId 1,
            // isMasterdata true, isKeyAttribute false and usageTypeId 1, with an empty
            // description.
            Assert.Equal((-1, 1, true, false, 1), (neutral.languageTypeId, neutral.attributeTypeId, neutral.isMasterdata, neutral.isKeyAttribute, neutral.usageTypeId));
            Assert.Equal("", neutral.description);
            var dependent = new BaseAttribut("Text", "Long text", BaseAttribut.LanguageType.Dependend, BaseAttribut.DataPoolOrigin.InternalData);
            Assert.Equal((-2, 2, false, "Long text"), (dependent.languageTypeId, dependent.attributeTypeId, dependent.isMasterdata, dependent.description));
        }
    }
}
