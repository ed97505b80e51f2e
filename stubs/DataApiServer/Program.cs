// DataApiServer: a small stand-in for the Elite 3E REST API (api/v1) that the data-creation tool calls.
// It keeps in memory the records it is sent, gives each a new Id (GUID) and index, and answers the tool's
// GET queries with the API's response shapes. It starts with one seed record of each kind (index 1, Number M0001/C0001/T0001).
//
// Start:  mono DataApiServer.exe PORT [--auth none|windows|bearer] [--user NAME] [--password PASS] [--authority URL]
//   PORT            listens on http://127.0.0.1:PORT/ ; the tool's api:url is http://127.0.0.1:PORT/api/v1/
//   --auth none     (default) never answers 401
//   --auth windows  answers 401 (WWW-Authenticate: Basic) until a request carries --user/--password (default user/secret);
//                   the stand-in cannot check NTLM, so the credentials of NtlmAuthenticator(user, password) come through Basic
//   --auth bearer   answers 401 (WWW-Authenticate: Bearer) unless the Bearer token is a live access token of the
//                   OIDC stand-in at --authority (default http://127.0.0.1:5001), checked with its userinfo endpoint
// GET /dump (no login needed) returns all it holds: {"matter":[...],"client":[...],"dataobject/Voucher":[...],...}.
// A POSTed row whose Matter, Client or Entity attribute names an unknown index is refused (400, Error on the row).
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Newtonsoft.Json.Linq;

namespace DataApiServer
{
    public static class Program
    {
        // path: index attribute, index query name, list name in GET answers
        private static readonly Dictionary<string, string[]> Kinds = new Dictionary<string, string[]>
        {
            ["matter"] = new[] { "MattIndex", "MattIndex", "Matters" },
            ["client"] = new[] { "ClientIndex", "ClientIndex", "Clients" },
            ["entity/person"] = new[] { "EntIndex", "EntityIndex", "Persons" },
            ["entity/organization"] = new[] { "EntIndex", "EntityIndex", "Organizations" },
            ["timekeeper"] = new[] { "TkprIndex", "TkprIndex", "Timekeepers" },
            ["time/posted"] = new[] { "TimeIndex", "TimeIndex", "Timecards" },
            ["time/pending"] = new[] { "TimePendIndex", "TimePendIndex", "Timecards" },
            ["cost/posted"] = new[] { "CostIndex", "CostIndex", "CostCards" },
            ["cost/pending"] = new[] { "CostPendIndex", "CostPendIndex", "CostCards" },
        };

        // attribute: kinds whose index it refers to
        private static readonly Dictionary<string, string[]> References = new Dictionary<string, string[]>
        {
            ["Matter"] = new[] { "matter" },
            ["Client"] = new[] { "client" },
            ["Entity"] = new[] { "entity/person", "entity/organization" },
        };

        private static readonly Dictionary<string, List<JObject>> store = new Dictionary<string, List<JObject>>();
        private static readonly Dictionary<string, int> counters = new Dictionary<string, int>();
        private static readonly Dictionary<string, string> options = new Dictionary<string, string>
        {
            ["--auth"] = "none", ["--user"] = "user", ["--password"] = "secret", ["--authority"] = "http://127.0.0.1:5001"
        };

        public static void Main(string[] args)
        {
            for (int i = 1; i + 1 < args.Length; i += 2)
                options[args[i]] = args[i + 1];

            Seed();
            var listener = new HttpListener();
            listener.Prefixes.Add(string.Format("http://127.0.0.1:{0}/", int.Parse(args[0])));
            listener.Start();
            Console.WriteLine("DataApiServer listening on http://127.0.0.1:{0}/api/v1/ (auth {1})", args[0], options["--auth"]);

            while (true)
            {
                var context = listener.GetContext();
                int status = 200;
                JObject answer;
                try
                {
                    answer = Handle(context.Request, context.Response, ref status);
                }
                catch (Exception e)
                {
                    status = 400;
                    answer = Failure(e.Message);
                }
                Console.WriteLine("{0} {1} -> {2}", context.Request.HttpMethod, context.Request.RawUrl, status);
                var bytes = Encoding.UTF8.GetBytes(answer.ToString(Newtonsoft.Json.Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = "application/json; charset=utf-8";
                context.Response.OutputStream.Write(bytes, 0, bytes.Length);
                context.Response.Close();
            }
        }

        private static JObject Handle(HttpListenerRequest request, HttpListenerResponse response, ref int status)
        {
            string path = request.Url.AbsolutePath.Trim('/');
            if (path == "dump")
                return JObject.FromObject(store);

            if (!Authorized(request.Headers["Authorization"]))
            {
                status = 401;
                response.AddHeader("WWW-Authenticate", options["--auth"] == "windows" ? "Basic realm=\"3E\"" : "Bearer");
                return Failure("Unauthorized");
            }

            path = Regex.Replace(path, "^api/v1/?", "").ToLowerInvariant();
            string kind = path == "dataobject" ? "dataobject/" + request.QueryString["ObjectId"] : path;
            if (!Kinds.ContainsKey(path) && path != "dataobject" && (path != "entity/all" || request.HttpMethod != "GET"))
            {
                status = 404;
                return Failure("No resource " + path);
            }

            if (request.HttpMethod == "GET")
                return Query(path, kind, request.QueryString);

            JObject body;
            using (var reader = new StreamReader(request.InputStream, Encoding.UTF8))
                body = JObject.Parse(reader.ReadToEnd());
            if (path == "dataobject")
                kind = "dataobject/" + (string)body["ObjectId"];

            var rows = body["DataCollection"]?["Rows"] as JArray;
            if (rows == null || rows.Count == 0 || kind == "dataobject/")
                throw new ArgumentException("The request holds no rows (or no ObjectId).");

            var answer = Create(kind, rows.Cast<JObject>().ToList());
            status = (bool)answer["Success"] ? 200 : 400;
            response.AddHeader("X-3E-Message", Uri.EscapeDataString((string)answer["Message"]));
            return answer;
        }

        private static bool Authorized(string header)
        {
            switch (options["--auth"])
            {
                case "windows":
                    string pair = options["--user"] + ":" + options["--password"];
                    return header == "Basic " + Convert.ToBase64String(Encoding.UTF8.GetBytes(pair));
                case "bearer":
                    if (header == null || !header.StartsWith("Bearer "))
                        return false;
                    try
                    {
                        using (var client = new WebClient())
                        {
                            client.Headers["Authorization"] = header;
                            client.DownloadString(options["--authority"].TrimEnd('/') + "/userinfo");
                            return true;
                        }
                    }
                    catch (WebException)
                    {
                        return false;
                    }
                default:
                    return true;
            }
        }

        private static JObject Query(string path, string kind, System.Collections.Specialized.NameValueCollection query)
        {
            // Plain parameters and AdvancedFilter predicates (Attribute, Operator IsEqualTo/IsIn, Value or Value[i]).
            var predicates = new Dictionary<string, List<string>>();
            var filters = new SortedDictionary<string, Dictionary<string, List<string>>>();
            foreach (string key in query.AllKeys.Where(k => k != null && k != "ObjectId" && k != "ProcessId"))
            {
                var m = Regex.Match(key, @"^AdvancedFilter\.Filter\.Predicates\[(\d+)\]\.(\w+)");
                if (!m.Success)
                {
                    predicates[key] = new List<string> { query[key] };
                    continue;
                }
                if (!filters.TryGetValue(m.Groups[1].Value, out var filter))
                    filters[m.Groups[1].Value] = filter = new Dictionary<string, List<string>>();
                if (!filter.ContainsKey(m.Groups[2].Value))
                    filter[m.Groups[2].Value] = new List<string>();
                filter[m.Groups[2].Value].Add(query[key]);
            }
            foreach (var filter in filters.Values)
            {
                string op = filter["Operator"][0];
                if (op != "IsEqualTo" && op != "IsIn")
                    throw new ArgumentException("Operator " + op + " is not supported.");
                predicates[filter["Attribute"][0]] = filter["Value"];
            }

            Func<string, JArray> find = k => new JArray(Rows(k).Where(row => predicates.All(p => p.Value.Contains(Field(row, k, p.Key), StringComparer.OrdinalIgnoreCase))));
            var answer = new JObject { ["Success"] = true, ["Message"] = null };
            if (path == "dataobject")
                answer["DataCollection"] = new JObject { ["Id"] = kind.Substring(11), ["ObjectId"] = kind.Substring(11), ["Rows"] = find(kind) };
            else if (path.StartsWith("entity/"))
            {
                answer["Persons"] = path == "entity/organization" ? new JArray() : find("entity/person");
                answer["Organizations"] = path == "entity/person" ? new JArray() : find("entity/organization");
            }
            else
                answer[Kinds[path][2]] = find(path);
            return answer;
        }

        private static string Field(JObject row, string kind, string name)
        {
            if (name == "Key" || (Kinds.TryGetValue(kind, out var info) && name == info[1]))
                return (string)row["Index"];
            if (name.EndsWith("Id", StringComparison.OrdinalIgnoreCase))
                return (string)row["Id"];
            return Value(row, name);
        }

        private static string Value(JToken row, string name)
        {
            return (string)(((row["Attributes"] as JObject)?[name] as JObject)?["Value"]);
        }

        private static JObject Create(string kind, List<JObject> rows)
        {
            foreach (var row in rows)
            {
                row.Remove("Error");
                foreach (var reference in References)
                {
                    string value = Value(row, reference.Key);
                    if (!string.IsNullOrEmpty(value) && !reference.Value.Any(k => Rows(k).Any(r => (string)r["Index"] == value)))
                        row["Error"] = new JObject { ["Message"] = string.Format("{0} {1} does not exist.", reference.Key, value), ["Type"] = "Validation" };
                }
            }
            int failed = rows.Count(r => r["Error"] != null);
            if (failed == 0 && !store.ContainsKey(kind))
                store[kind] = new List<JObject>();
            if (failed == 0)
            {
                string counter = Kinds.TryGetValue(kind, out var info) ? info[0] : kind;
                foreach (var row in rows)
                {
                    Stamp(row);
                    row["Index"] = counters[counter] = (counters.TryGetValue(counter, out int last) ? last : 0) + 1;
                    if (info != null)
                        row["Attributes"][info[0]] = new JObject { ["Value"] = row["Index"].ToString(), ["AccessType"] = 0 };
                    store[kind].Add((JObject)row.DeepClone());
                }
            }

            return new JObject
            {
                ["Success"] = failed == 0,
                ["Message"] = failed == 0 ? rows.Count + " row(s) created." : failed + " row(s) have errors.",
                ["DataCollection"] = new JObject { ["Id"] = kind, ["ObjectId"] = kind, ["Rows"] = new JArray(rows) }
            };
        }

        // Gives a row and its child rows new Ids, the fields the client requires, and Site rows a SiteIndex.
        private static void Stamp(JObject row, string collection = null)
        {
            string id = Guid.NewGuid().ToString();
            row["Id"] = id;
            Default(row, "AccessType", 0);
            Default(row, "DataState", 0);
            Default(row, "Index", 0);
            Default(row, "IsLocked", false);
            Default(row, "Attributes", new JObject());
            Default(row, "ChildObjects", new JArray());
            var attributes = (JObject)row["Attributes"];
            attributes["ItemID"] = new JObject { ["Value"] = id, ["AccessType"] = 0 };
            if (string.Equals(collection, "Site", StringComparison.OrdinalIgnoreCase))
                attributes["SiteIndex"] = new JObject { ["Value"] = (counters["SiteIndex"] = (counters.TryGetValue("SiteIndex", out int last) ? last : 0) + 1).ToString(), ["AccessType"] = 0 };
            foreach (var child in row["ChildObjects"])
                foreach (JObject childRow in child["Rows"] as JArray ?? new JArray())
                    Stamp(childRow, (string)child["Id"] ?? (string)child["ObjectId"]);
        }

        private static List<JObject> Rows(string kind)
        {
            return store.TryGetValue(kind, out var rows) ? rows : new List<JObject>();
        }

        private static void Default(JObject row, string name, JToken value)
        {
            if (row[name] == null || row[name].Type == JTokenType.Null)
                row[name] = value;
        }

        private static JObject Failure(string message)
        {
            return new JObject { ["Success"] = false, ["Message"] = message };
        }

        // One record of each kind, so Lookup has something to copy (all with index 1; entities 1 and 2).
        private static void Seed()
        {
            Create("entity/person", new List<JObject> { Row("EntityPerson", "FirstName=Ada;LastName=Seed;Name=Ada Seed", Sites()) });
            Create("entity/organization", new List<JObject> { Row("EntityOrganization", "OrgName=Seed Ltd;Name=Seed Ltd", Sites()) });
            Create("client", new List<JObject> { Row("Client", "Number=C0001;DisplayName=Seed Client;Entity=1;InvoiceSite=1") });
            Create("matter", new List<JObject> { Row("Matter", "Number=M0001;DisplayName=Seed Matter;Client=1") });
            Create("timekeeper", new List<JObject> { Row("Timekeeper", "Number=T0001;DisplayName=Ada Seed;Entity=1") });
            Create("time/posted", new List<JObject> { Row("TimeCard", "Matter=1;Timekeeper=1;WorkDate=2024-01-02;WorkHrs=1.5;Narrative=Seed time") });
            Create("time/pending", new List<JObject> { Row("TimeCardPending", "Matter=1;Timekeeper=1;WorkDate=2024-01-02;WorkHrs=2;Narrative=Seed pending time") });
            Create("cost/posted", new List<JObject> { Row("CostCard", "Matter=1;WorkDate=2024-01-02;WorkAmt=10;Narrative=Seed cost") });
            Create("cost/pending", new List<JObject> { Row("CostCardPending", "Matter=1;WorkDate=2024-01-02;WorkAmt=20;Narrative=Seed pending cost") });
            Create("dataobject/Voucher", new List<JObject> { Row("Voucher", "Payee=1;InvNum=INV0001;InvDate=2024-01-02;Amount=100") });
            Create("dataobject/ChrgCard", new List<JObject> { Row("ChrgCard", "Matter=1;WorkDate=2024-01-02;WorkAmt=30") });
            Create("dataobject/ChrgCardPending", new List<JObject> { Row("ChrgCardPending", "Matter=1;WorkDate=2024-01-02;WorkAmt=40") });
            Create("dataobject/Payee", new List<JObject> { Row("Payee", "Name=Seed Payee;PayeeType=Vendor") });
            Create("dataobject/NewVendorPayee", new List<JObject> { Row("NewVendorPayee", "Name=Seed Vendor;VendorType=Standard") });
            Create("dataobject/CkDirect", new List<JObject> { Row("CkDirect", "Payee=1;CheckDate=2024-01-02;Amount=50") });
        }

        private static JObject Sites()
        {
            var site = Row("Site", "Street=1 Seed Street;City=Prague");
            var relate = Row("Relate", "IsDefault=1", new JObject { ["Id"] = "Site", ["ObjectId"] = "Site", ["Rows"] = new JArray(site) });
            return new JObject { ["Id"] = "Relate", ["ObjectId"] = "Relate", ["Rows"] = new JArray(relate) };
        }

        private static JObject Row(string subclassId, string attributes, params JObject[] children)
        {
            var values = new JObject();
            foreach (var pair in attributes.Split(';').Select(a => a.Split('=')))
                values[pair[0]] = new JObject { ["Value"] = pair[1], ["AliasValue"] = null, ["AccessType"] = 0 };
            return new JObject { ["SubclassId"] = subclassId, ["Attributes"] = values, ["ChildObjects"] = new JArray(children) };
        }
    }
}
