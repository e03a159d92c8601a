using Microsoft.AspNetCore.Builder;
using Microsoft.AspNetCore.Http;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Data;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Assortments, and the tree builders' rules
    /// </summary>
    public class AssortmentTests : IClassFixture<StandInFixture>
    {
        static readonly Guid StructureElementId = MasterdataTests.StructureElementId;
        readonly MS3PIMApi api;

        public AssortmentTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task BuildsAnAssortmentWithObjectsNodesReferencesAndTables()
        {
            var assortments = api.GetAssortments().Data;
            Assert.Equal(new[] { "Spring", "Autumn" }, assortments.Select(a => a.name));
            Assert.Equal(2, (await api.GetAssortmentsAsync()).Data.Count);
            var assortmentId = assortments[0].id;

            Assert.Single((await api.PostAssortmentAttributeSetDefGroupsAsync(new List<AttributeSetDefGroups> { new AttributeSetDefGroups { objectKey = "A-1" } })).Data.inserted);
            Assert.Equal("A-1", (await api.GetAssortmentAttributeSetDefGroupsAsync(StructureElementId)).Data.Single().objectKey);

            var objects = new AssortmentDataPoolObjects();
            objects.DataPoolObject(StructureElementId, "Article", "A-1").AddValue("Headline", "Sitzen", 1);
            objects.DataPoolObject(StructureElementId, "Article", "A-2").AddValue("Headline", "Essen", 1);
            // Both DataPoolObject calls add to the same collection, so the post carries two items
            // and gets back two inserted indexes.
            Assert.Equal(2, api.PostAssortmentObjects(assortmentId, objects).Data.inserted.Count);
            var extra = new AssortmentDataPoolObjects();
            extra.DataPoolObject(StructureElementId, "Article", "A-3").AddValue("Headline", "Liegen", 1);
            Assert.Single((await api.PostAssortmentObjectsAsync(assortmentId, extra, checkAllLanguagesForNull: false)).Data.inserted);
            Assert.Equal(new[] { "A-1", "A-2", "A-3" }, api.GetAssortmentObjects(assortmentId, "A-1").Data.Select(o => o.objectId));
            // Index 1 is A-2 because posts are appended in order; its first value is the Headline
            // "Essen" set above.
            Assert.Equal("Essen", (await api.GetAssortmentObjectsAsync(assortmentId)).Data[1].attributes[0].values[0].importValue);
            Assert.Equal("A-1", (await api.GetAssortmentObjectsByStructureElementAsync(assortmentId, StructureElementId, "A-1")).Data.Single().objectId);
            var sets = new List<DataPoolObjectAttributeset> { new DataPoolObjectAttributeset { objectId = "A-1", attributeSetName = "Article" }, new DataPoolObjectAttributeset { objectId = "A-2", attributeSetName = "Article" } };
            Assert.Equal(2, api.PostAssortmentObjectAttributset(assortmentId, sets).Data.inserted.Count);
            // Inserted indexes count only the items of one request, so the second post reports one
            // even though the store now holds three sets.
            Assert.Single((await api.PostAssortmentObjectAttributsetAsync(assortmentId, sets.Skip(1).ToList())).Data.inserted);

            var infos = (await api.GetAssortmentObjectInfosAsync("2026-01-01", StructureElementId, true)).Data;
            Assert.Equal(new[] { "A-1", "A-2" }, infos.Select(i => i.objectId));
            Assert.Equal(2, (await api.SearchAssortmentObjectsAsync(infos)).Data.Count);
            var filter = new ObjectFilter { objectNodes = infos, attributeIds = new List<Guid> { Guid.NewGuid() } };
            Assert.Equal("A-2", api.SearchAssortmentObjectsWithFilter(filter).Data[1].objectId);
            Assert.Equal(2, (await api.SearchAssortmentObjectsWithFilterAsync(filter)).Data.Count);
            Assert.Equal("Stuhl", (await api.GetAssortmentObjectsValueAsync("Article", "Name")).Data[0].cellValue);
            Assert.Equal("49.90", (await api.GetAssortmentObjectsValuesAsync("Article", "Name,Price", infos.Select(i => i.objectGuid).ToList())).Data[1].cellValue);
            // Nothing is stored under this delete's path, so the single reference finds no match
            // and its index 0 is reported as failed.
            Assert.Single((await api.DeleteAssortmentObjectValuesAsync(new List<ObjectValueReference> { new ObjectValueReference { dataPoolObjectKey = "A-1", attributeName = "Headline" } })).Data.failed);

            // All three nodes share the one-element chapter path; only the target object and the
            // order number differ between them.
            var chapterPath = new List<ObjectNode> { new AssortmentObjectReference(StructureElementId, "Chapter-1") };
            var chair = Connect.ConnectAssortmentTree(chapterPath, new AssortmentObjectReference(StructureElementId, "A-1"), 1);
            var table = Connect.ConnectAssortmentTree(chapterPath, new AssortmentObjectReference(StructureElementId, "A-2"), 2);
            var bed = Connect.ConnectAssortmentTree(chapterPath, new AssortmentObjectReference(StructureElementId, "A-3"), 3);
            Assert.Equal(2, api.PostAssortmentNodes(assortmentId, new List<TreeNode> { chair, table }).Data.inserted.Count);
            Assert.Single((await api.PostAssortmentNodesAsync(assortmentId, new List<TreeNode> { bed })).Data.inserted);
            var nodes = api.GetAssortmentNodes(assortmentId, objectKey: "A-1").Data;
            // The order numbers 1, 2 and 3 given to the builders survive the round trip, and the
            // nodes keep the order in which they were posted.
            Assert.Equal(new[] { ("A-1", 1), ("A-2", 2), ("A-3", 3) }, nodes.Select(n => (n.dataObject.objectId, n.orderNr.Value)));
            Assert.Equal("Chapter-1", (await api.GetAssortmentNodesAsync(assortmentId)).Data[2].path.Single().objectId);
            var target = Guid.NewGuid();
            // Moves and reorders go to their own paths, so each call reports one inserted index
            // per node sent, whatever the assortment already holds.
            Assert.Single(api.MoveAssortmentNodes(target, new List<TreeNode> { bed }).Data.inserted);
            Assert.Single((await api.MoveAssortmentNodesAsync(target, new List<TreeNode> { table })).Data.inserted);
            Assert.Equal(2, api.PostAssortmentNodesReorder(new List<TreeNode> { table, chair }).Data.inserted.Count);
            Assert.Single((await api.PostAssortmentNodesReorderAsync(new List<TreeNode> { bed })).Data.inserted);
            // the stand-in keeps nodes under their assortment's path, so at /nodes it reports them as not found
            Assert.Single(api.DeleteAssortmentNodes(new List<TreeNode> { chair }).Data.failed);
            // Neither node is found at this path either, so both indexes, 0 and 1, land in failed.
            Assert.Equal(2, (await api.DeleteAssortmentNodesAsync(new List<TreeNode> { table, bed })).Data.failed.Count);

            // The two references point opposite ways between the two object infos; their fresh
            // Guids make each one match only itself when deleted.
            var accessory = new ObjectReference { referenceGuid = Guid.NewGuid(), parentDataObject = infos[0], targetDataObject = infos[1], orderNr = 1 };
            var spare = new ObjectReference { referenceGuid = Guid.NewGuid(), parentDataObject = infos[1], targetDataObject = infos[0], orderNr = 2 };
            Assert.Single(api.PostAssortmentReferences(new List<ObjectReference> { accessory }).Data.inserted);
            Assert.Single((await api.PostAssortmentReferencesAsync(new List<ObjectReference> { spare })).Data.inserted);
            Assert.Equal(new[] { accessory.referenceGuid, spare.referenceGuid }, api.GetAssortmentReferences("A-1").Data.Select(r => r.referenceGuid));
            Assert.Single(api.DeleteAssortmentReferences(new List<ObjectReference> { accessory }).Data.deleted);
            // Spare is found and removed, while accessory was already removed by the previous
            // call, so only its index lands in failed.
            Assert.Single((await api.DeleteAssortmentReferencesAsync(new List<ObjectReference> { spare, accessory })).Data.failed);
            // After the two deletes the list is empty, so SingleOrDefault gives null.
            Assert.Null((await api.GetAssortmentReferencesAsync()).Data.SingleOrDefault());

            var tables = new List<AssortmentObjectTable> { new AssortmentObjectTable { id = Guid.NewGuid(), width = 12.5, orderNr = 1 }, new AssortmentObjectTable { id = Guid.NewGuid(), width = 30, orderNr = 2 } };
            Assert.Equal(2, api.PostAssortmentObjectTables(tables).Data.inserted.Count);
            // A table with only orderNr set still counts as one inserted item.
            Assert.Single((await api.PostAssortmentObjectTablesAsync(new List<AssortmentObjectTable> { new AssortmentObjectTable { orderNr = 3 } })).Data.inserted);
            Assert.Equal(12.5, api.GetAssortmentObjectTables().Data[0].width);
            // The third table follows the first two because posts append, giving orders 1, 2 and
            // 3.
            Assert.Equal(new[] { 1, 2, 3 }, (await api.GetAssortmentObjectTablesAsync()).Data.Select(t => t.orderNr));

            var publicationId = Guid.NewGuid();
            var toPublish = new List<AssortmentPublicationObjectNode> { new AssortmentPublicationObjectNode { objectGuid = infos[0].objectGuid, structureElementId = StructureElementId }, new AssortmentPublicationObjectNode { objectGuid = infos[1].objectGuid, structureElementId = StructureElementId } };
            Assert.Equal(2, api.AssignAssortmentToPublication(assortmentId, publicationId, toPublish).Data.inserted.Count);
            Assert.Single((await api.AssignAssortmentToPublicationAsync(assortmentId, publicationId, toPublish.Take(1).ToList())).Data.inserted);

            // A stored object is deleted when every property it sets equals the one sent, so
            // deleting the first posted object (A-1) and the extra one (A-3) leaves only A-2.
            Assert.Single(api.DeleteAssortmentObjects(assortmentId, objects.Take(1).ToList()).Data.deleted);
            Assert.Single((await api.DeleteAssortmentObjectsAsync(assortmentId, extra)).Data.deleted);
            Assert.Equal("A-2", api.GetAssortmentObjects(assortmentId).Data.Single().objectId);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.AssignAssortmentToPublication(assortmentId, Guid.Empty, toPublish)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.SearchAssortmentObjectsWithFilterAsync(null))).ErrorCode);
        }

        [Fact]
        public async Task AnswersWithTwoHeadersOfOneNameAreRead()
        {
            // a server behind a load balancer sets two cookies: two Set-Cookie headers
            var balancer = WebApplication.Create(new[] { "--urls", "http://127.0.0.1:0", "--Logging:LogLevel:Default=Warning" });
            // ASP.NET Core adds "path=/" to each cookie and writes each one as a separate
            // Set-Cookie header, so the answer carries that header name twice.
            balancer.Run(context => { context.Response.Cookies.Append("affinity", "1"); context.Response.Cookies.Append("affinitySameSite", "1"); return context.Response.WriteAsync("{\"data\":[{\"objectId\":\"A-1\"}]}"); });
            await balancer.StartAsync();
            try
            {
                var answer = await new MS3PIMApi(balancer.Urls.First()).GetAssortmentObjectsAsync(Guid.NewGuid());
                Assert.Equal("A-1", answer.Data.Single().objectId);
                // ToHeaderDictionary groups headers by name and joins their values with ", ", so
                // the two cookies arrive as one entry; a plain ToDictionary would throw on the
                // duplicate name.
                Assert.Equal("affinity=1; path=/, affinitySameSite=1; path=/", answer.Headers["Set-Cookie"]);
            }
            finally
            {
                // Stopping in finally frees the port even when an assertion above fails.
                await balancer.StopAsync();
            }
        }

        [Fact]
        public void TreeBuildersCopyThePathAndPutTheTargetInTheNode()
        {
            var path = new List<ObjectNode> { new AssortmentObjectReference(StructureElementId, "Chapter-1") };
            // Adding Chapter-2 to the list afterwards must leave this node's path at one element,
            // which shows that the builder copies the path rather than keeping the list.
            var assortmentNode = Connect.ConnectAssortmentTree(path, new AssortmentObjectReference(Guid.Parse("6d1c3b70-0000-4000-8000-000000000500"), "A-7"), 4);
            path.Add(new AssortmentObjectReference(StructureElementId, "Chapter-2"));
            Assert.Equal("Chapter-1", assortmentNode.path.Single().objectId);
            Assert.Equal((Guid.Parse("6d1c3b70-0000-4000-8000-000000000500"), "A-7", 4), (assortmentNode.dataObject.structureElementGuid, assortmentNode.dataObject.objectId, assortmentNode.orderNr.Value));

            // Built after the Add, this node sees both chapters, and NotSame shows that it got its
            // own copy of the list.
            var publicationNode = Connect.ConnectPublicationTree(path, new PublicationObjectReference(StructureElementId, "P-1"), 2);
            Assert.Equal(new[] { "Chapter-1", "Chapter-2" }, publicationNode.path.Select(p => p.objectId));
            Assert.NotSame(path, publicationNode.path);
            Assert.Equal((StructureElementId, "P-1", 2), (publicationNode.dataObject.structureElementGuid, publicationNode.dataObject.objectId, publicationNode.orderNr.Value));
        }
    }
}
