/*
 * Walks the category workflow against the fixture's server in one ordered test. It reads category
 * groups, posts categories that refer to those groups and reads them back. It then posts, lists
 * and deletes assortment category links. The server keeps what is posted across calls, so each
 * expected list grows with every post and shrinks with every delete, and reordering the steps
 * would break the counts. Null bodies close the test with code 400 checks.
 */
using Newtonsoft.Json;
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Attribute categories and category links
    /// </summary>
    public class CategoryTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public CategoryTests(StandInFixture server) => api = server.Api;

        [Fact]
        public async Task PostsCategoriesAndLinksThemToObjects()
        {
            var groups = api.GetCategoryGroups().Data;
            Assert.Equal(new[] { "Technical", "Marketing" }, groups.Select(g => g.name));
            Assert.Equal("2", (await api.GetCategoryGroupsAsync()).Data[1].attributeCategoryGroupNr);

            // The ids of the first two groups tie the new categories to the server's groups; the
            // second group's id is checked later by reading category index 1 back.
            var dimensions = new Category { id = Guid.NewGuid(), name = "Dimensions", attributeCategoryGroupId = groups[0].id, attributeSetTypeId = Guid.NewGuid(),
                attributes = new List<CategoryNode> { new CategoryNode { id = Guid.NewGuid(), attributeId = Guid.NewGuid(), orderNr = 1 } } };
            var claims = new Category { id = Guid.NewGuid(), name = "Claims", attributeCategoryGroupId = groups[1].id };
            Assert.Equal(2, api.PostCategories(new List<Category> { dimensions, claims }).Data.inserted.Count);
            Assert.Single((await api.PostCategoriesAsync(new List<Category> { new Category { id = Guid.NewGuid(), name = "Logistics" } })).Data.inserted);
            var stored = api.GetCategories().Data;
            Assert.Equal(new[] { "Dimensions", "Claims", "Logistics" }, stored.Select(c => c.name));
            Assert.Equal(groups[1].id, (await api.GetCategoriesAsync()).Data[1].attributeCategoryGroupId);
            // Comparing the serialized JSON of the stored category and its clone checks that Clone
            // produces an object whose every serialized field matches the original.
            Assert.Equal(JsonConvert.SerializeObject(stored[0]), JsonConvert.SerializeObject(stored[0].Clone()));

            var first = new DataPoolCategoryLink { id = Guid.NewGuid(), objectId = Guid.NewGuid(), attributeCategoryDefId = dimensions.id };
            var second = new DataPoolCategoryLink { id = Guid.NewGuid(), objectId = Guid.NewGuid(), attributeCategoryDefId = claims.id };
            var third = new DataPoolCategoryLink { id = Guid.NewGuid(), objectId = Guid.NewGuid(), attributeCategoryDefId = claims.id };
            Assert.Equal(2, api.PostAssortmentCategoryLink(new List<DataPoolCategoryLink> { first, second }).Data.inserted.Count);
            Assert.Single((await api.PostAssortmentCategoryLinkAsync(new List<DataPoolCategoryLink> { third })).Data.inserted);
            // The three links come back in posting order: the two from the sync post, then the one
            // from the async post.
            Assert.Equal(new[] { first.id, second.id, third.id }, api.GetAssortmentCategoryLink().Data.Select(l => l.id));

            // A link with a fresh random id matches nothing stored, so the server reports it under
            // failed while first lands in deleted, giving (1, 1).
            var deleted = api.DeleteAssortmentCategoryLink(new List<DataPoolCategoryLink> { first, new DataPoolCategoryLink { id = Guid.NewGuid() } }).Data;
            Assert.Equal((1, 1), (deleted.deleted.Count, deleted.failed.Count));
            Assert.Single((await api.DeleteAssortmentCategoryLinkAsync(new List<DataPoolCategoryLink> { third })).Data.deleted);
            // After first and third are removed, only second remains.
            Assert.Equal(new[] { second.id }, (await api.GetAssortmentCategoryLinkAsync()).Data.Select(l => l.id));

            var publicationId = Guid.Parse("6d1c3b70-0000-4000-8000-000000000022");
            // The server answers this fixed publication id with exactly one link, whose id is
            // compared.
            Assert.Equal(Guid.Parse("6d1c3b70-0000-4000-8000-000000000023"), api.GetPublicationCategoryLink(publicationId).Data.Single().id);
            Assert.Single((await api.GetPublicationCategoryLinkAsync(publicationId)).Data);

            Assert.Equal(400, Assert.Throws<ApiException>(() => api.DeleteAssortmentCategoryLink(null)).ErrorCode);
            Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => api.PostCategoriesAsync(null))).ErrorCode);
        }
    }
}
