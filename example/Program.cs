// Prints the server's version and project, posts two masterdata objects and reads them back.
// Usage: dotnet run --project example -- http://127.0.0.1:5000
using Newtonsoft.Json;
using Norlario.Pim.ApiClient;
using Norlario.Pim.ApiClient.Data;

// Builds the client from the first command-line argument (it throws if none is given), then reads
// server metadata, posts objects under a fresh masterdata id and reads them back by that same id.
var api = new MS3PIMApi(args[0]);
Console.WriteLine("Version: " + JsonConvert.SerializeObject(api.GetVersion().Data));
Console.WriteLine("Project: " + JsonConvert.SerializeObject(api.GetProject().Data));

// The same id is used for the post and the later read, which is what ties the two calls together.
var masterdataId = Guid.NewGuid();
var structureElementId = Guid.NewGuid();
var objects = new MasterdataDataPoolObjects();
// Both objects share one structure element id, and the AddValue calls chain.
objects.DataPoolObject(structureElementId, "Article", "A-1").AddValue("Name", "Chair", 1).AddValue("Price", 49.90m);
objects.DataPoolObject(structureElementId, "Article", "A-2").AddValue("Name", "Table", 1).AddValue("Price", 199m);

var statistic = api.PostMasterdataObjects(masterdataId, objects).Data;
Console.WriteLine("Statistic: " + JsonConvert.SerializeObject(statistic));
// Result blocks until the asynchronous read completes, so it runs after the post above.
foreach (var dataObject in api.GetMasterdataObjectsAsync(masterdataId).Result.Data)
    Console.WriteLine("Object: " + JsonConvert.SerializeObject(dataObject));
