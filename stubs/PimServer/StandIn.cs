// Stand-in for the MS3 PIM REST server: a store of JSON values keyed by request path, which
// answers every call under /v1/ in the PIM's envelope { data, nextPage, maxDataCount, message }.
using System.Text.Json;
using System.Text.Json.Nodes;
using System.Text.RegularExpressions;

namespace PimServer
{
    public static class StandIn
    {
        // POSTs that the client declares as returning a list are queries: answered like a GET, nothing stored
        static readonly Regex Queries = new Regex(@"^/v1/((assortment|digitalasset|masterdata|publication)/objects(/filter|/values)?|classification/.*|digitalasset/files|modules|module/sessions)$");
        static readonly Regex Bools = new Regex(@"^/v1/((assortment|digitalasset|masterdata|meta|publication)/matrix/[^/]+|generatorjob|module/[^/]+/progress|modules/exportpublishxml)$");
        static readonly Regex Strings = new Regex(@"^/v1/(background-services/(pause|resume)|generatorjob/configuration)$");
        static readonly Regex Logs = new Regex(@"^/v1/module/([^/]+)/logs$");

        /// <summary>
        /// Builds the stand-in from its arguments: --urls where it listens, --data the JSON file it starts with
        /// </summary>
        public static WebApplication Create(string[] args)
        {
            var app = WebApplication.CreateBuilder(args).Build();
            var dataFile = app.Configuration["data"] ?? Path.Combine(AppContext.BaseDirectory, "data.json");
            var store = new Dictionary<string, JsonNode>();
            foreach (var entry in JsonNode.Parse(File.ReadAllText(dataFile)).AsObject())
            {
                var query = entry.Key.IndexOf('?');
                var key = query < 0 ? entry.Key.ToLowerInvariant() : entry.Key.Substring(0, query).ToLowerInvariant() + entry.Key.Substring(query);
                store[key] = entry.Value?.DeepClone();
            }
            app.Run(async context => await Answer(context, store));
            return app;
        }

        static async Task Answer(HttpContext context, Dictionary<string, JsonNode> store)
        {
            var path = context.Request.Path.Value.ToLowerInvariant();
            if (!path.StartsWith("/v1/"))
            {
                context.Response.StatusCode = 404;
                return;
            }
            var text = await new StreamReader(context.Request.Body).ReadToEndAsync();
            JsonNode body = null;
            try
            {
                if (text.Length > 0)
                    body = JsonNode.Parse(text);
            }
            catch (JsonException e)
            {
                context.Response.StatusCode = 400;
                await context.Response.WriteAsync("The body is not JSON: " + e.Message);
                return;
            }
            var query = Uri.UnescapeDataString(context.Request.QueryString.Value ?? "");
            var method = context.Request.Method;
            JsonNode data;
            lock (store)
            {
                if (method == "GET" || (method == "POST" && Queries.IsMatch(path)))
                    data = (store.GetValueOrDefault(path + query) ?? store.GetValueOrDefault(path))?.DeepClone();
                else if (method == "DELETE")
                    data = Delete(store, path, body);
                else
                    data = Post(store, path, body, text, query);
            }
            await context.Response.WriteAsJsonAsync(new JsonObject
            {
                ["data"] = data,
                ["nextPage"] = null,
                ["maxDataCount"] = data is JsonArray array ? array.Count : null,
                ["message"] = null
            });
        }

        static IEnumerable<JsonNode> Items(JsonNode body)
        {
            return body is JsonArray array ? array : body == null ? Array.Empty<JsonNode>() : new[] { body };
        }

        static JsonNode Post(Dictionary<string, JsonNode> store, string path, JsonNode body, string text, string query)
        {
            if (body is JsonArray items)
            {
                var stored = store.GetValueOrDefault(path) as JsonArray ?? new JsonArray();
                foreach (var item in items)
                    stored.Add(item?.DeepClone());
                store[path] = stored;
            }
            else if (body != null)
                store[path] = body.DeepClone();

            if (Bools.IsMatch(path))
                return true;
            if (Strings.IsMatch(path))
                return text.Length > 0 ? text : query;
            if (path.StartsWith("/v1/procedures/"))
                return new JsonObject { ["code"] = 0, ["message"] = text };
            if (Logs.IsMatch(path))
                return new JsonObject { ["id"] = int.Parse(Logs.Match(path).Groups[1].Value) };
            if (path == "/v1/module/run" || path == "/v1/module/stop")
            {
                var sessions = store.GetValueOrDefault("/v1/module/sessions") as JsonArray ?? new JsonArray();
                var session = new JsonObject { ["id"] = sessions.Count + 1, ["state"] = path.EndsWith("run") ? 1 : 2 };
                sessions.Add(session.DeepClone());
                store["/v1/module/sessions"] = sessions;
                return session;
            }
            return Statistic(Items(body).Select((item, i) => i).ToList(), null, null);
        }

        static JsonNode Delete(Dictionary<string, JsonNode> store, string path, JsonNode body)
        {
            var stored = store.GetValueOrDefault(path) as JsonArray ?? new JsonArray();
            var deleted = new List<int>();
            var failed = new List<int>();
            var i = 0;
            foreach (var item in Items(body))
            {
                var found = stored.FirstOrDefault(candidate => Matches(candidate, item));
                if (found != null)
                {
                    stored.Remove(found);
                    deleted.Add(i);
                }
                else
                    failed.Add(i);
                i++;
            }
            return Statistic(null, deleted, failed);
        }

        // a stored item matches when every property it sets has a matching value in the sent item
        static bool Matches(JsonNode stored, JsonNode sent)
        {
            if (stored is JsonObject value)
                return sent is JsonObject other && value.All(property => property.Value == null || Matches(property.Value, other[property.Key]));
            if (stored is JsonArray array)
                return sent is JsonArray items && array.Count == items.Count && array.Zip(items, Matches).All(match => match);
            return JsonNode.DeepEquals(stored, sent);
        }

        static JsonNode Statistic(List<int> inserted, List<int> deleted, List<int> failed)
        {
            JsonArray Infos(List<int> indexes) => new JsonArray((indexes ?? new List<int>()).Select(index => (JsonNode)new JsonObject { ["index"] = index }).ToArray());
            return new JsonObject { ["inserted"] = Infos(inserted), ["deleted"] = Infos(deleted), ["failed"] = Infos(failed) };
        }
    }
}
