/*
 * Walks one publication through its whole lifecycle against the fixture's server in one ordered
 * test. Attribute set groups, data pool objects and their values, tree nodes, node templates and
 * references are posted, read back and removed, with object searches and value reads along the
 * way. Most calls are made in both sync and async form, and later assertions count on what earlier
 * steps posted, so the counts and orders hold only in this order. Objects are removed last, after
 * which the publication reads empty, and two calls with an empty guid check the 400 error path.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Publications
    /// </summary>
    public class PublicationTests : IClassFixture<StandInFixture>
    {
        /// <summary>
        /// Reuses the structure element id that MasterdataTests exposes, so the objects, nodes and
        /// references below sit under that same element.
        /// </summary>
        static readonly Guid StructureElementId = MasterdataTests.StructureElementId;
        readonly MS3PIMApi api;

        public PublicationTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task BuildsAPublicationWithObjectsNodesTemplatesAndReferences()
        {
            var publications = api.GetPublications().Data;
            Assert.Equal(new[] { "Catalogue 2027", "Price list 2027" }, publications.Select(p => p.name));
            Assert.Equal(2, (await api.GetPublicationsAsync()).Data.Count);
            // The first publication, Catalogue 2027, is the target of every object, node and
            // template call below.
            var publicationId = publications[0].id;

            Assert.Single(api.PostPublicationAttributeSetDefGroups(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "P-1" } }).Data.inserted);
            Assert.Single((await api.PostPublicationAttributeSetDefGroupsAsync(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "P-2" } })).Data.inserted);
            Assert.Equal(new[] { "P-1", "P-2" }, api.GetPublicationAttributeSetDefGroups(StructureElementId).Data.Select(g => g.objectKey));
            Assert.Equal(2, (await api.GetPublicationAttributeSetDefGroupsAsync()).Data.Count);

            var objects = new PublicationDataPoolObjects();
            // AddValue returns the object it was called on, so calls chain. P-1 gets a Title in
            // language ids 1 and 2, and the async read below finds the second one, Chairs, at
            // values[1].
            objects.DataPoolObject(StructureElementId, "Page", "P-1").AddValue("Title", "Stühle", 1).AddValue("Title", "Chairs", 2);
            objects.DataPoolObject(StructureElementId, "Page", "P-2").AddValue("Title", "Tische", 1);
            Assert.Equal(2, api.PostPublicationObjects(publicationId, objects).Data.inserted.Count);
            var cover = new PublicationDataPoolObjects();
            cover.DataPoolObject(StructureElementId, "Page", "P-0").AddValue("Title", "Titel", 1);
            // The cover object is posted with resolveTextconserve set to false. It is inserted
            // after P-1 and P-2, so the next read lists it last.
            Assert.Single((await api.PostPublicationObjectsAsync(publicationId, cover, resolveTextconserve: false)).Data.inserted);
            // The P-1 key argument does not narrow this result: all three objects come back in
            // insertion order.
            Assert.Equal(new[] { "P-1", "P-2", "P-0" }, api.GetPublicationObjects(publicationId, "P-1").Data.Select(o => o.objectId));
            Assert.Equal("Chairs", (await api.GetPublicationObjectsAsync(publicationId)).Data[0].attributes[0].values[1].importValue);
            // Both by-structure-element reads return A-1 from the server's own data, not the P
            // objects posted above.
            Assert.Equal("A-1", api.GetPublicationObjectsByStructureElement(publicationId, StructureElementId, "A-1").Data.Single().objectId);
            Assert.Single((await api.GetPublicationObjectsByStructureElementAsync(publicationId, StructureElementId)).Data);
            var sets = new List<DataPoolObjectAttributeset> { new DataPoolObjectAttributeset { objectId = "P-1", attributeSetName = "Page" }, new DataPoolObjectAttributeset { objectId = "P-2", attributeSetName = "Page" } };
            Assert.Equal(2, api.PostPublicationObjectAttributset(publicationId, sets).Data.inserted.Count);
            Assert.Single((await api.PostPublicationObjectAttributsetAsync(publicationId, sets.Take(1).ToList())).Data.inserted);

            // The two infos, A-1 and A-2, feed the search, filter and reference calls below. Their
            // objectGuid values drive the multi-value read.
            var infos = api.GetPublicationObjectInfos("2026-01-01", publicationId).Data;
            Assert.Equal(new[] { "A-1", "A-2" }, infos.Select(i => i.objectId));
            Assert.Equal(2, (await api.GetPublicationObjectInfosAsync(publicationId: publicationId)).Data.Count);
            // Searching with the two infos returns them in the same order, with A-2 at index 1.
            Assert.Equal("A-2", api.SearchPublicationObjects(infos, true, 1).Data[1].objectId);
            Assert.Equal(2, (await api.SearchPublicationObjectsAsync(infos)).Data.Count);
            var filter = new ObjectFilter { objectNodes = infos };
            Assert.Equal("A-1", api.SearchPublicationObjectsWithFilter(filter).Data[0].objectId);
            Assert.Equal(2, (await api.SearchPublicationObjectsWithFilterAsync(filter, true, 2)).Data.Count);
            Assert.Equal("Stuhl", api.GetPublicationObjectsValue("Article", "Name", publicationId).Data[0].cellValue);
            Assert.Equal("Tisch", (await api.GetPublicationObjectsValueAsync("Article", "Name", publicationId)).Data[1].cellValue);
            var guids = infos.Select(i => i.objectGuid).ToList();
            // Two attribute names go in one comma-separated string, and the second cell returned
            // holds the price.
            Assert.Equal("49.90", api.GetPublicationObjectsValues("Article", "Name,Price", guids).Data[1].cellValue);
            Assert.Equal(2, (await api.GetPublicationObjectsValuesAsync("Article", "Name", guids)).Data.Count);
            var valueReference = new List<ObjectValueReference> { new ObjectValueReference { dataPoolObjectKey = "P-1", attributeName = "Title", languageId = 2 } };
            // The sync delete of this value reference and the async delete of the same reference
            // each land one entry under failed.
            Assert.Single(api.DeletePublicationObjectValues(valueReference).Data.failed);
            Assert.Single((await api.DeletePublicationObjectValuesAsync(valueReference)).Data.failed);

            // ConnectPublicationTree links P-1 and P-2 under the shared Chapter-1 path with order
            // numbers 1 and 2. The same first and second nodes are reused by the move, reorder and
            // delete calls.
            var chapter = new List<ObjectNode> { new PublicationObjectReference(StructureElementId, "Chapter-1") };
            var first = Connect.ConnectPublicationTree(chapter, new PublicationObjectReference(StructureElementId, "P-1"), 1);
            var second = Connect.ConnectPublicationTree(chapter, new PublicationObjectReference(StructureElementId, "P-2"), 2);
            Assert.Single(api.PostPublicationNodes(publicationId, new List<TreeNode> { first }).Data.inserted);
            Assert.Single((await api.PostPublicationNodesAsync(publicationId, new List<TreeNode> { second })).Data.inserted);
            Assert.Equal(new[] { "P-1", "P-2" }, api.GetPublicationNodes(publicationId, objectKey: "P-1").Data.Select(n => n.dataObject.objectId));
            // The second node's path holds only Chapter-1, the chapter list passed to
            // ConnectPublicationTree.
            Assert.Equal("Chapter-1", (await api.GetPublicationNodesAsync(publicationId)).Data[1].path.Single().objectId);
            var target = Guid.NewGuid();
            // Both nodes are moved to a fresh random guid, which is also the target for
            // ApplyAssortmentToPublication below.
            Assert.Single(api.MovePublicationNodes(target, new List<TreeNode> { second }).Data.inserted);
            Assert.Single((await api.MovePublicationNodesAsync(target, new List<TreeNode> { first })).Data.inserted);
            // Reordering two nodes reports two inserts, and reordering one node reports one.
            Assert.Equal(2, api.PostPublicationNodesReorder(new List<TreeNode> { second, first }).Data.inserted.Count);
            Assert.Single((await api.PostPublicationNodesReorderAsync(new List<TreeNode> { first })).Data.inserted);
            var assortmentNodes = new List<TreeNode> { Connect.ConnectAssortmentTree(chapter, new AssortmentObjectReference(StructureElementId, "A-1"), 1) };
            // The same assortment node is applied to the target twice, with 3 and then 4 as the
            // integer argument. Each call inserts one node.
            Assert.Single(api.ApplyAssortmentToPublication(target, 3, assortmentNodes).Data.inserted);
            Assert.Single((await api.ApplyAssortmentToPublicationAsync(target, 4, assortmentNodes)).Data.inserted);
            // the stand-in keeps nodes under their publication's path, so at /nodes it reports them as not found
            Assert.Single(api.DeletePublicationNodes(new List<TreeNode> { first }).Data.failed);
            Assert.Single((await api.DeletePublicationNodesAsync(new List<TreeNode> { second })).Data.failed);

            // Only the first template carries a tree guid and a template reference. The second
            // sets just order number 2.
            var template = new TreeNodeTemplates { treeGuid = Guid.NewGuid(), orderNr = 1, templates = new List<PublicationTemplateRef> { new PublicationTemplateRef { templateId = Guid.NewGuid(), templateSetType = 1 } } };
            Assert.Single(api.PostPublicationNodeTemplates(publicationId, new List<TreeNodeTemplates> { template }).Data.inserted);
            Assert.Single((await api.PostPublicationNodeTemplatesAsync(publicationId, new List<TreeNodeTemplates> { new TreeNodeTemplates { orderNr = 2 } })).Data.inserted);
            Assert.Equal(template.templates[0].templateId, api.GetPublicationNodeTemplates(publicationId).Data[0].templates.Single().templateId);
            // Filtering by the first template's tree guid still returns both templates, ordered 1
            // and 2.
            Assert.Equal(new int?[] { 1, 2 }, (await api.GetPublicationNodeTemplatesAsync(publicationId, template.treeGuid)).Data.Select(t => t.orderNr));

            // link points A-1 to A-2 and back points A-2 to A-1, so reading the references for A-1
            // returns both.
            var link = new ObjectReference { referenceGuid = Guid.NewGuid(), parentDataObject = infos[0], targetDataObject = infos[1] };
            var back = new ObjectReference { referenceGuid = Guid.NewGuid(), parentDataObject = infos[1], targetDataObject = infos[0] };
            Assert.Single(api.PostPublicationReferences(new List<ObjectReference> { link }).Data.inserted);
            Assert.Single((await api.PostPublicationReferencesAsync(new List<ObjectReference> { back })).Data.inserted);
            Assert.Equal(new[] { link.referenceGuid, back.referenceGuid }, api.GetPublicationReferences("A-1").Data.Select(r => r.referenceGuid));
            Assert.Single(api.DeletePublicationReferences(new List<ObjectReference> { link }).Data.deleted);
            Assert.Single((await api.DeletePublicationReferencesAsync(new List<ObjectReference> { back })).Data.deleted);
            // After both references are deleted the list is empty, so SingleOrDefault gives null
            // instead of throwing.
            Assert.Null((await api.GetPublicationReferencesAsync()).Data.SingleOrDefault());

            // Deleting cover removes one object and deleting objects removes two, so the
            // publication is left with none.
            Assert.Single(api.DeletePublicationObjects(publicationId, cover).Data.deleted);
            Assert.Equal(2, (await api.DeletePublicationObjectsAsync(publicationId, objects)).Data.deleted.Count);
            Assert.Null(api.GetPublicationObjects(publicationId).Data.SingleOrDefault());

            // An empty guid as target or publication is rejected with 400, which surfaces as
            // ApiException.ErrorCode on both the sync and async calls.
            Assert.Equal(400, Assert.Throws<ApiException>(() => api.ApplyAssortmentToPublication(Guid.Empty, 1, assortmentNodes)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.GetPublicationNodeTemplatesAsync(Guid.Empty))).ErrorCode);
        }
    }
}
