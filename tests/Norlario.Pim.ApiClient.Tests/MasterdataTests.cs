/*
 * Covers masterdata objects end to end and, separately, the rules of the data-pool builder. The
 * first test posts attribute set groups and objects and reads them back by pool, structure element
 * and value. It then assigns objects to an assortment and deletes them, with each step depending
 * on what the server holds from the ones before. The second test runs the builder alone under a
 * German culture. It shows one object kept per attribute set and object id, one value per
 * attribute and language, and numbers written independent of culture.
 */
using System.Globalization;
using Newtonsoft.Json;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Masterdata objects, and the data-pool builder's rules
    /// </summary>
    public class MasterdataTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Internal so that DigitalAssetTests and ClassificationTests address the same structure
        /// element.
        /// </summary>
        internal static readonly Guid StructureElementId = Guid.Parse("6d1c3b70-0000-4000-8000-000000000101");
        /// <summary>
        /// The masterdata pool id used for every pool-specific call below.
        /// </summary>
        static readonly Guid MasterdataId = Guid.Parse("6d1c3b70-0000-4000-8000-000000000100");
        readonly MS3PIMApi api;

        public MasterdataTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsMasterdataObjectsReadsThemBackAndDeletesThem()
        {
            Assert.Equal("Products", (await api.GetMasterdataAsync()).Data.name);

            var defGroups = new List<AttributeSetDefGroups> { new AttributeSetDefGroups { dataPoolObjectId = Guid.NewGuid(), objectKey = "A-1" }, new AttributeSetDefGroups { dataPoolObjectId = Guid.NewGuid(), objectKey = "A-2" } };
            Assert.Equal(2, api.PostMasterdataAttributeSetDefGroups(defGroups).Data.inserted.Count);
            Assert.Single((await api.PostMasterdataAttributeSetDefGroupsAsync(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "A-3" } })).Data.inserted);
            // Groups come back in posting order: two from the sync post, then one from the async
            // post.
            Assert.Equal(new[] { "A-1", "A-2", "A-3" }, api.GetMasterdataAttributeSetDefGroups(StructureElementId).Data.Select(g => g.objectKey));
            Assert.Equal(3, (await api.GetMasterdataAttributeSetDefGroupsAsync()).Data.Count);

            var objects = new MasterdataDataPoolObjects();
            // The decimal 49.90m keeps its two-digit scale, so it is read back as "49.90".
            objects.DataPoolObject(StructureElementId, "Article", "A-1").AddValue("Name", "Stuhl", 1).AddValue("Price", 49.90m);
            objects.DataPoolObject(StructureElementId, "Article", "A-2").AddValue("Name", "Tisch", 1).AddValue("Stock", 12);
            Assert.Equal(2, api.PostMasterdataObjects(MasterdataId, objects).Data.inserted.Count);
            var more = new MasterdataDataPoolObjects();
            more.DataPoolObject(StructureElementId, "Article", "A-3").AddValue("Name", "Bank", 1);
            Assert.Single((await api.PostMasterdataObjectsAsync(MasterdataId, more, importModus: 1)).Data.inserted);

            var posted = (await api.GetMasterdataObjectsAsync(MasterdataId)).Data;
            Assert.Equal(new[] { "A-1", "A-2", "A-3" }, posted.Select(o => o.objectId));
            Assert.Equal("49.90", posted[0].attributes.Single(a => a.attributeName == "Price").values.Single().importValue);
            var name = posted[0].attributes.Single(a => a.attributeName == "Name").values.Single();
            (name.importTextconserveGroupKey, name.formattedValue, name.modificationUser) = ("Furniture", "Stuhl", "editor");
            Assert.Equal(JsonConvert.SerializeObject(name), JsonConvert.SerializeObject(name.Clone()));
            Assert.Equal("A-1", api.GetMasterdataObjectsByStructureElement(MasterdataId, StructureElementId, "A-1").Data.Single().objectId);
            Assert.Equal("Article", (await api.GetMasterdataObjectsByStructureElementAsync(MasterdataId, StructureElementId)).Data.Single().attributeSetName);

            // The info listing holds A-1 and A-2 but not A-3, and their objectGuids drive the
            // search and value queries.
            var infos = (await api.GetMasterdataObjectInfosAsync()).Data;
            Assert.Equal(new[] { "A-1", "A-2" }, infos.Select(i => i.objectId));
            Assert.Equal(new[] { "A-1", "A-2" }, (await api.SearchMasterdataObjectsAsync(infos)).Data.Select(o => o.objectId));
            Assert.Equal(new[] { "Stuhl", "Tisch" }, (await api.GetMasterdataObjectsValueAsync("Article", "Name")).Data.Select(v => v.cellValue));
            Assert.Equal("49.90", (await api.GetMasterdataObjectsValuesAsync("Article", "Name,Price", infos.Select(i => i.objectGuid).ToList())).Data[1].cellValue);
            // the stand-in keeps no values at /objects/values, so it reports the reference as not found there
            Assert.Single((await api.DeleteMasterdataObjectValuesAsync(new List<ObjectValueReference> { new ObjectValueReference { dataPoolObjectKey = "A-1", attributeName = "Price" } })).Data.failed);

            var assortmentId = Guid.NewGuid();
            // Both nodes reuse the infos' guids under the shared structure element; the async call
            // assigns only the first.
            var assigned = new List<MasterdataAssortmentObjectNode> { new MasterdataAssortmentObjectNode { objectGuid = infos[0].objectGuid, structureElementId = StructureElementId }, new MasterdataAssortmentObjectNode { objectGuid = infos[1].objectGuid, structureElementId = StructureElementId } };
            Assert.Equal(2, api.AssignMasterdataToAssortment(MasterdataId, assortmentId, assigned).Data.inserted.Count);
            Assert.Single((await api.AssignMasterdataToAssortmentAsync(MasterdataId, assortmentId, assigned.Take(1).ToList())).Data.inserted);

            // Take(1) deletes A-1; the next call sends A-1 and A-2 again, so A-1 fails and A-2 is
            // deleted, leaving only A-3.
            Assert.Single(api.DeleteMasterdataObjects(MasterdataId, objects.Take(1).ToList()).Data.deleted);
            var again = (await api.DeleteMasterdataObjectsAsync(MasterdataId, objects)).Data;
            Assert.Equal((1, 1), (again.deleted.Count, again.failed.Count));
            Assert.Equal("A-3", (await api.GetMasterdataObjectsAsync(MasterdataId)).Data.Single().objectId);

            // An empty masterdata id and a null object list are each refused with 400.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostMasterdataObjects(Guid.Empty, objects)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.DeleteMasterdataObjectsAsync(MasterdataId, null))).ErrorCode);
        }

        [Fact]
        public void DataPoolBuilderKeepsOneObjectPerKeyAndOneValuePerLanguage()
        {
            // Under de-DE the decimal separator is a comma, so the expected "99.99" and "1000"
            // show the builder formats numbers independent of culture; the finally block restores
            // the previous culture even if an assertion fails.
            var previous = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            try
            {
                var objects = new MasterdataDataPoolObjects();
                var chair = objects.DataPoolObject(StructureElementId, "Article", "A-1");
                // A second Name for language 1 replaces Stuhl with Sessel, while language 2 adds a
                // separate value, leaving two values.
                chair.AddValue("Name", "Stuhl", 1).AddValue("Name", "Sessel", 1).AddValue("Name", "Chair", 2);
                chair.AddValue("Price", 1234.5m).AddValue("Stock", 1000);
                // Asking again for Article and A-1 returns the same object, so 99.99 replaces
                // 1234.5 as the single Price value instead of creating a new object.
                objects.DataPoolObject(StructureElementId, "Article", "A-1").AddValue("Price", 99.99m);
                objects.DataPoolObject(StructureElementId, "Article", "A-2").AddValue("Name", "Tisch", 1);
                // The same object id under a different attribute set makes a third, separate
                // object.
                objects.DataPoolObject(StructureElementId, "Variant", "A-1").AddValue("Name", "Variante", 1);

                Assert.Equal(new[] { ("Article", "A-1"), ("Article", "A-2"), ("Variant", "A-1") }, objects.Select(o => (o.attributeSetName, o.objectId)));
                var attributes = objects[0].attributes;
                Assert.Equal(new[] { "Name", "Price", "Stock" }, attributes.Select(a => a.attributeName));
                Assert.Equal(new[] { (1, "Sessel"), (2, "Chair") }, attributes[0].values.Select(v => (v.languageId.Value, v.importValue)));
                // A value added without a language id is stored with language -1.
                Assert.Equal((-1, "99.99"), (attributes[1].values.Single().languageId.Value, attributes[1].values.Single().importValue));
                // The integer 1000 is written without a group separator even under de-DE.
                Assert.Equal("1000", attributes[2].values.Single().importValue);
                Assert.Equal(StructureElementId, objects[2].structureElementId);
            }
            finally
            {
                CultureInfo.CurrentCulture = previous;
            }
        }
    }
}
