using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data;
using Norlario.Pim.ApiClient.Data.Attribute;
using Norlario.Pim.ApiClient.Data.Attributset;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Attribute sets, their types, nodes and designations
    /// </summary>
    public class AttributeSetTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public AttributeSetTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsAttributeSetsWithTypesNodesAndDesignations()
        {
            var structureElementId = Guid.NewGuid();
            var typeId = Guid.NewGuid();
            Assert.Equal(2, (await api.PostAttributeSetTypesAsync(new List<AttributeSetType> { new AttributeSetType { id = typeId, name = "Standard", isDefault = true }, new AttributeSetType { id = Guid.NewGuid(), name = "Special" } })).Data.inserted.Count);
            Assert.Equal(new[] { "Standard", "Special" }, (await api.GetAttributeSetTypesAsync()).Data.Select(t => t.name));

            var catalogue = new AssortmentAttributeset("Catalogue", "Assortment data") { id = Guid.NewGuid(), structureElementId = structureElementId, attributeSetTypeId = typeId };
            var print = new PublicationAttributeset("Print") { id = Guid.NewGuid(), structureElementId = structureElementId };
            Assert.Equal(2, (await api.PostAttributeSetsAsync(structureElementId, new List<Attributeset> { catalogue, print })).Data.inserted.Count);
            var sets = (await api.GetAttributeSetsAsync(structureElementId)).Data;
            // AssortmentAttributeset gets usageTypeId 1 and PublicationAttributeset gets 2, so the
            // sets read back in post order as (Catalogue, 1) and (Print, 2).
            Assert.Equal(new[] { ("Catalogue", 1), ("Print", 2) }, sets.Select(s => (s.name, s.usageTypeId.Value)));
            Assert.Equal(typeId, sets[0].attributeSetTypeId);

            // Only catalogue is posted here, so a single index is inserted and the set read back
            // carries its description "Assortment data".
            Assert.Single((await api.PostAttributeSetsByStructureElementAsync(structureElementId, new List<Attributeset> { catalogue })).Data.inserted);
            Assert.Equal("Assortment data", (await api.GetAttributeSetsByStructureElementAsync(structureElementId)).Data.Single().description);

            // Connect.AttributeSet builds one node for the set, listing the attributes with order
            // 1, 2, … in list order, so this post sends one item.
            var nodes = Connect.AttributeSet(catalogue, new List<Model.Attribute> { new BaseAttribut("Name"), new BaseAttribut("Price") });
            Assert.Single((await api.PostAttributeSetNodesByStructureElementAsync(structureElementId, nodes)).Data.inserted);
            var node = (await api.GetAttributeSetNodesByStructureElementAsync(structureElementId)).Data.Single();
            Assert.Equal("Catalogue", node.attributeSetName);
            Assert.Equal(new[] { ("Name", 1), ("Price", 2) }, node.attributes.Select(a => (a.attributeName, a.order.Value)));

            var german = new Designation { id = Guid.NewGuid(), name = "Katalog", languageId = 1 };
            var english = new Designation { id = Guid.NewGuid(), name = "Catalogue", languageId = 2 };
            Assert.Single(api.PostDesignationsByAttributeSetId(catalogue.id, new List<Designation> { german }).Data.inserted);
            Assert.Single((await api.PostDesignationsByAttributeSetIdAsync(catalogue.id, new List<Designation> { english })).Data.inserted);
            // The sync and async posts append to the same list, so the German designation comes
            // before the English one.
            Assert.Equal(new[] { "Katalog", "Catalogue" }, (await api.GetDesignationsByAttributeSetIdAsync(catalogue.id)).Data.Select(d => d.name));

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostDesignationsByAttributeSetId(Guid.Empty, new List<Designation> { german })).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostAttributeSetNodesByStructureElementAsync(structureElementId, null))).ErrorCode);
        }

        [Fact]
        public void BuildersSetUsageTypesAndNodeOrder()
        {
            var plain = new BaseAttributeset("Plain");
            // With only a name given, description defaults to "" and usageTypeId stays null,
            // unlike the assortment and publication builders.
            Assert.Equal(("Plain", "", null), (plain.name, plain.description, plain.usageTypeId));
            Assert.Equal(1, new AssortmentAttributeset("A").usageTypeId);
            Assert.Equal(2, new PublicationAttributeset("P", "Publication").usageTypeId);

            var nodes = Connect.AttributeSet(plain, new List<Model.Attribute> { new BaseAttribut("A"), new BaseAttribut("B"), new BaseAttribut("C") });
            Assert.Equal(new int?[] { 1, 2, 3 }, nodes.Single().attributes.Select(a => a.order));
            // An empty attribute list still yields one node, whose attribute list is empty.
            Assert.Empty(Connect.AttributeSet(plain, new List<Model.Attribute>()).Single().attributes);
        }
    }
}
