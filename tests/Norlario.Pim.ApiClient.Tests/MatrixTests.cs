/*
 * Posts and reads back a small matrix for each of five data pools through the same steps. Each
 * pool is a tuple of its name and four delegates for sync and async post and get, so one loop
 * covers them all. Every post uses a fresh session id. Reading the first session again after the
 * async post shows that the server keeps each session's matrix apart.
 */
using Norlario.Pim.ApiClient.Common;
using Norlario.Pim.ApiClient.Model;
using Xunit;

namespace Norlario.Pim.ApiClient.Tests
{
    /// <summary>
    /// Matrix export and import
    /// </summary>
    public class MatrixTests : IClassFixture<StandInFixture>
    {
        readonly MS3PIMApi api;

        public MatrixTests(StandInFixture server) => api = server.Api;

        /// <summary>
        /// Builds a one-row matrix with header cells Name and Price and body cells Stuhl and 49.9;
        /// the name lets each read-back be matched to its own post.
        /// </summary>
        static DataPoolObjectMatrix Matrix(string name) => new DataPoolObjectMatrix
        {
            name = name,
            rowCount = 1,
            theader = new List<MatrixRow> { new MatrixRow { matrixData = new List<MatrixData> { new MatrixData { excelCellName = "A1", valueText = "Name" }, new MatrixData { excelCellName = "B1", valueText = "Price" } } } },
            tbody = new List<MatrixRow> { new MatrixRow { matrixData = new List<MatrixData> { new MatrixData { excelCellName = "A2", valueText = "Stuhl" }, new MatrixData { excelCellName = "B2", valueDecimal = 49.9 } } } }
        };

        [Fact]
        public async Task PostsAMatrixAndReadsItBackForEachPool()
        {
            // The meta getters take an extra argument, fixed at 1 here for both the sync and async
            // forms, so they share the delegate shape of the other pools.
            var pools = new (string Name, Func<Guid, DataPoolObjectMatrix, ApiResponse<bool>> Post, Func<Guid, DataPoolObjectMatrix, Task<ApiResponse<bool>>> PostAsync,
                Func<Guid, ApiResponse<DataPoolObjectMatrix>> Get, Func<Guid, Task<ApiResponse<DataPoolObjectMatrix>>> GetAsync)[]
            {
                ("masterdata", api.PostMasterdataMatrix, (s, m) => api.PostMasterdataMatrixAsync(s, m), s => api.GetMasterdataMatrix(s), s => api.GetMasterdataMatrixAsync(s)),
                ("digitalasset", api.PostDigitalAssetMatrix, (s, m) => api.PostDigitalAssetMatrixAsync(s, m), s => api.GetDigitalAssetMatrix(s), s => api.GetDigitalAssetMatrixAsync(s)),
                ("assortment", api.PostAssortmentMatrix, (s, m) => api.PostAssortmentMatrixAsync(s, m), s => api.GetAssortmentMatrix(s), s => api.GetAssortmentMatrixAsync(s)),
                ("publication", api.PostPublicationMatrix, (s, m) => api.PostPublicationMatrixAsync(s, m), s => api.GetPublicationMatrix(s), s => api.GetPublicationMatrixAsync(s)),
                ("meta", api.PostMetaMatrix, (s, m) => api.PostMetaMatrixAsync(s, m), s => api.GetMetaMatrix(s, 1), s => api.GetMetaMatrixAsync(s, 1)),
            };
            foreach (var pool in pools)
            {
                var session = Guid.NewGuid();
                Assert.True(pool.Post(session, Matrix(pool.Name)).Data);
                var matrix = pool.Get(session).Data;
                // One tuple checks the name, the second header cell and both body cells, including
                // the 49.9 stored as valueDecimal.
                Assert.Equal((pool.Name, "Price", "Stuhl", 49.9), (matrix.name, matrix.theader[0].matrixData[1].valueText, matrix.tbody[0].matrixData[0].valueText, matrix.tbody[0].matrixData[1].valueDecimal));

                var asyncSession = Guid.NewGuid();
                Assert.True((await pool.PostAsync(asyncSession, Matrix(pool.Name + " async"))).Data);
                Assert.Equal(pool.Name + " async", (await pool.GetAsync(asyncSession)).Data.name);
                // The first session still returns the sync matrix's name, so the async post did
                // not overwrite it.
                Assert.Equal(pool.Name, (await pool.GetAsync(session)).Data.name);

                // An empty session id and a null matrix are each refused with 400 for every pool.
                Assert.Equal(400, Assert.Throws<ApiException>(() => pool.Post(Guid.Empty, Matrix(pool.Name))).ErrorCode);
                Assert.Equal(400, (await Assert.ThrowsAsync<ApiException>(() => pool.PostAsync(session, null))).ErrorCode);
            }
        }
    }
}
