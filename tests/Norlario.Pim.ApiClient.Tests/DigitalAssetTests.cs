/*
 * Runs the digital-asset workflow against the fixture's server in one ordered test. It lists asset
 * pools, imports files, posts attribute set groups, builds and posts data-pool objects and queries
 * them several ways. It then manages a tree of nodes and deletes objects. The first asset pool's
 * id is used for every pool-specific call. The server keeps state across calls, so each count or
 * list assertion depends on what earlier steps posted or deleted.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Digital assets
    /// </summary>
    public class DigitalAssetTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Reused from MasterdataTests so both classes address the same structure element on the
        /// server.
        /// </summary>
        static readonly Guid StructureElementId = MasterdataTests.StructureElementId;
        readonly MS3PIMApi api;

        public DigitalAssetTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task ImportsAssetsPostsObjectsAndNodesAndDeletesThem()
        {
            var assets = api.GetDigitalAssets().Data;
            Assert.Equal(new[] { "Images", "Documents" }, assets.Select(a => a.name));
            Assert.Equal(2, (await api.GetDigitalAssetsAsync()).Data.Count);
            // The first pool, Images, receives every object and node posted below.
            var assetId = assets[0].id;

            // Only the chair entry carries a hierarchy; the table entry leaves it unset, and both
            // are still inserted.
            var import = new List<DigitalAssetImport> { new DigitalAssetImport { assetname = "chair", filename = "chair.jpg", hierarchy = new List<string> { "Furniture", "Chairs" } }, new DigitalAssetImport { assetname = "table", filename = "table.jpg" } };
            Assert.Equal(2, (await api.PostImportDigitalAssetsAsync(assetId, import, 1)).Data.inserted.Count);
            // The search for chair yields one asset with two variant files, Thumbnail and
            // Original; the async search with an empty list still returns one asset.
            var files = api.SearchMediaAssetFiles(new List<ObjectNode> { new ObjectNode { objectId = "chair" } }).Data.Single();
            Assert.Equal(new[] { "Thumbnail", "Original" }, files.mediaAssetFiles.Select(f => f.variantName));
            Assert.Equal("chair.jpg", (await api.SearchMediaAssetFilesAsync(new List<ObjectNode>())).Data.Single().assetName);

            Assert.Single(api.PostDigitalAssetAttributeSetDefGroups(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "chair" } }).Data.inserted);
            Assert.Single((await api.PostDigitalAssetAttributeSetDefGroupsAsync(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "table" } })).Data.inserted);
            Assert.Equal(new[] { "chair", "table" }, api.GetDigitalAssetAttributeSetDefGroups(StructureElementId).Data.Select(g => g.objectKey));
            Assert.Equal(2, (await api.GetDigitalAssetAttributeSetDefGroupsAsync()).Data.Count);

            var objects = new DigitalAssettDataPoolObjects();
            // DataPoolObject returns the object for this structure element, attribute set and
            // object id, and AddValue chains on it; Caption gets language 1, while Width has no
            // language id, which the builder stores as -1 (see MasterdataTests).
            objects.DataPoolObject(StructureElementId, "Image", "chair").AddValue("Caption", "Stuhl", 1).AddValue("Width", 800);
            objects.DataPoolObject(StructureElementId, "Image", "table").AddValue("Caption", "Tisch", 1).AddValue("Width", 1024);
            Assert.Equal(2, api.PostDigitalAssetObjects(assetId, objects).Data.inserted.Count);
            var lamp = new DigitalAssettDataPoolObjects();
            lamp.DataPoolObject(StructureElementId, "Image", "lamp").AddValue("Caption", "Lampe", 1);
            // Posting lamp adds a third object, so the listing below holds chair, table and lamp
            // in posting order.
            Assert.Single((await api.PostDigitalAssetObjectsAsync(assetId, lamp, ignoreMissingAttributes: true)).Data.inserted);
            // All three objects come back even though chair is passed to the listing.
            Assert.Equal(new[] { "chair", "table", "lamp" }, api.GetDigitalAssetObjects(assetId, "chair").Data.Select(o => o.objectId));
            // Index 1 is table and its attribute 1 is Width, so the integer 1024 reads back as the
            // text "1024".
            Assert.Equal("1024", (await api.GetDigitalAssetObjectsAsync(assetId)).Data[1].attributes[1].values[0].importValue);
            // The lookup by structure element returns A-1, an object this test never posted.
            Assert.Equal("A-1", api.GetDigitalAssetObjectsByStructureElement(assetId, StructureElementId, "A-1").Data.Single().objectId);
            Assert.Single((await api.GetDigitalAssetObjectsByStructureElementAsync(assetId, StructureElementId)).Data);

            var sets = new List<DataPoolObjectAttributeset> { new DataPoolObjectAttributeset { objectId = "chair", attributeSetName = "Image" }, new DataPoolObjectAttributeset { objectId = "table", attributeSetName = "Image" } };
            Assert.Equal(2, api.PostDigitalAssetObjectAttributset(assetId, sets).Data.inserted.Count);
            Assert.Single((await api.PostDigitalAssetObjectAttributsetAsync(assetId, sets.Take(1).ToList())).Data.inserted);

            // The infos yield A-1 and A-2, and their objectGuids feed the value queries below.
            var infos = api.GetDigitalAssetObjectInfos("2026-01-01").Data;
            Assert.Equal(new[] { "A-1", "A-2" }, infos.Select(i => i.objectId));
            Assert.Equal(2, (await api.GetDigitalAssetObjectInfosAsync()).Data.Count);
            Assert.Equal("A-2", api.SearchDigitalAssetObjects(infos).Data[1].objectId);
            Assert.Equal(2, (await api.SearchDigitalAssetObjectsAsync(infos)).Data.Count);
            Assert.Equal("Stuhl", api.GetDigitalAssetObjectsValue("Article", "Name").Data[0].cellValue);
            Assert.Equal("Tisch", (await api.GetDigitalAssetObjectsValueAsync("Article", "Name")).Data[1].cellValue);
            var guids = infos.Select(i => i.objectGuid).ToList();
            Assert.Equal("Stuhl", api.GetDigitalAssetObjectsValues("Article", "Name", guids).Data[0].cellValue);
            // The async call asks for two attributes as one comma-separated string and gets two
            // rows back.
            Assert.Equal(2, (await api.GetDigitalAssetObjectsValuesAsync("Article", "Name,Price", guids)).Data.Count);
            var valueReference = new List<ObjectValueReference> { new ObjectValueReference { dataPoolObjectKey = "chair", attributeName = "Caption", languageId = 1 } };
            // The reference is reported under failed by both calls, so the sync delete removed
            // nothing the async one could miss.
            Assert.Single(api.DeleteDigitalAssetObjectValues(valueReference).Data.failed);
            Assert.Single((await api.DeleteDigitalAssetObjectValuesAsync(valueReference)).Data.failed);

            // Three nodes form a tree: root has no parent, and chairs and tables hang under it,
            // ordered by orderNr 1 and 2.
            var root = new TreeNode { treeGuid = Guid.NewGuid(), orderNr = 1, dataObject = new ObjectNode { objectId = "Furniture" } };
            var chairs = new TreeNode { treeGuid = Guid.NewGuid(), parentTreeGuid = root.treeGuid, orderNr = 1, dataObject = new ObjectNode { objectId = "chair" } };
            var tables = new TreeNode { treeGuid = Guid.NewGuid(), parentTreeGuid = root.treeGuid, orderNr = 2, dataObject = new ObjectNode { objectId = "table" } };
            Assert.Equal(2, api.PostDigitalAssetNodes(assetId, new List<TreeNode> { root, chairs }).Data.inserted.Count);
            Assert.Single((await api.PostDigitalAssetNodesAsync(assetId, new List<TreeNode> { tables })).Data.inserted);
            // Nodes come back in posting order, with tables, posted by the async call, last.
            Assert.Equal(new[] { "Furniture", "chair", "table" }, api.GetDigitalAssetNodes(assetId, root.treeGuid).Data.Select(n => n.dataObject.objectId));
            Assert.Equal(root.treeGuid, (await api.GetDigitalAssetNodesAsync(assetId, structureElementId: StructureElementId)).Data[2].parentTreeGuid);
            // Each move reports tables as inserted; moving it under chairs and then back under
            // root leaves the tree shape as it was.
            Assert.Single(api.MoveDigitalAssetNodes(chairs.treeGuid, new List<TreeNode> { tables }).Data.inserted);
            Assert.Single((await api.MoveDigitalAssetNodesAsync(root.treeGuid, new List<TreeNode> { tables })).Data.inserted);
            // Swapping the order numbers before the reorder call puts tables ahead of chairs.
            tables.orderNr = 1;
            chairs.orderNr = 2;
            Assert.Equal(2, api.PostDigitalAssetNodesReorder(new List<TreeNode> { tables, chairs }).Data.inserted.Count);
            Assert.Single((await api.PostDigitalAssetNodesReorderAsync(new List<TreeNode> { chairs })).Data.inserted);
            // the stand-in keeps nodes under their tree's path, so at /nodes it reports them as not found
            Assert.Equal(2, api.DeleteDigitalAssetNodes(new List<TreeNode> { tables, chairs }).Data.failed.Count);
            Assert.Single((await api.DeleteDigitalAssetNodesAsync(new List<TreeNode> { root })).Data.failed);

            // objects still holds chair and table; Take(1) deletes chair, the async call deletes
            // lamp, and only table is left.
            Assert.Single(api.DeleteDigitalAssetObjects(assetId, objects.Take(1).ToList()).Data.deleted);
            Assert.Single((await api.DeleteDigitalAssetObjectsAsync(assetId, lamp)).Data.deleted);
            Assert.Equal("table", api.GetDigitalAssetObjects(assetId).Data.Single().objectId);

            // An empty asset id and a null import list are each refused with 400.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.PostDigitalAssetNodes(Guid.Empty, new List<TreeNode> { root })).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostImportDigitalAssetsAsync(assetId, null))).ErrorCode);
        }
    }
}
