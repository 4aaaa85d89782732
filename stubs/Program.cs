// A stand-in for the HiveOS API v2, which commands real mining rigs and can't be reached here.
// It serves, on 127.0.0.1, only the calls that ASconfig makes, from the accounts and farms in
// farm.json, and the update address's version and default.json from the data folder.
// It runs no command: it appends each one it accepts, with its farm and worker, to the log file.
// Usage: mono HiveApiStub.exe <port> <command log file> <data folder>
using System;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace HiveApiStub
{
    internal static class Program
    {
        static JObject data;
        static string log;
        static string folder;

        static void Main(string[] args)
        {
            log = args[1];
            folder = args[2];
            data = JObject.Parse(File.ReadAllText(Path.Combine(folder, "farm.json")));
            HttpListener listener = new HttpListener();
            listener.Prefixes.Add("http://127.0.0.1:" + args[0] + "/");
            listener.Start();
            Console.WriteLine("Stand-in HiveOS API listening on http://127.0.0.1:" + args[0] + "/api/v2");
            while (true)
            {
                HttpListenerContext context = listener.GetContext();
                JToken answer;
                int status = Handle(context.Request, out answer);
                byte[] body = Encoding.UTF8.GetBytes(answer.Type == JTokenType.String ? (string)answer : answer.ToString(Formatting.None));
                context.Response.StatusCode = status;
                context.Response.ContentType = answer.Type == JTokenType.String ? "text/plain" : "application/json";
                context.Response.OutputStream.Write(body, 0, body.Length);
                context.Response.Close();
            }
        }

        static int Refuse(int status, string message, out JToken answer)
        {
            answer = new JObject { ["message"] = message };
            return status;
        }

        static int Handle(HttpListenerRequest request, out JToken answer)
        {
            string[] parts = request.Url.AbsolutePath.Trim('/').Split('/');
            if (request.HttpMethod == "GET" && parts.Length == 1 && (parts[0] == "version" || parts[0] == "default.json"))
            {
                answer = File.ReadAllText(Path.Combine(folder, parts[0]));
                return 200;
            }
            if (parts.Length < 3 || parts[0] != "api" || parts[1] != "v2")
            {
                return Refuse(404, "Not found", out answer);
            }
            JObject me = data["accounts"].Cast<JObject>().FirstOrDefault(a => "Bearer " + a["token"] == request.Headers["Authorization"]);
            if (me == null)
            {
                return Refuse(401, "Unauthenticated.", out answer);
            }
            var farms = data["farms"].Cast<JObject>();
            Func<JObject, bool> visible = f => (int)f["owner"] == (int)me["id"] || f["shared"].Any(id => (int)id == (int)me["id"]);
            if (request.HttpMethod == "GET" && parts.Length == 4 && parts[2] == "account" && parts[3] == "profile")
            {
                answer = new JObject { ["id"] = me["id"], ["login"] = me["login"], ["name"] = me["name"] };
                return 200;
            }
            if (parts[2] != "farms")
            {
                return Refuse(404, "Not found", out answer);
            }
            if (request.HttpMethod == "GET" && parts.Length == 3)
            {
                answer = new JObject { ["data"] = new JArray(farms.Where(visible).Select(f => Farm(f, me))) };
                return 200;
            }
            JObject farm = farms.FirstOrDefault(f => (string)f["id"] == parts[3]);
            if (farm == null)
            {
                return Refuse(404, "Farm not found", out answer);
            }
            if (!visible(farm))
            {
                return Refuse(403, "You have no access to this farm", out answer);
            }
            if (request.HttpMethod == "GET" && parts.Length == 5 && (parts[4] == "workers" || parts[4] == "fs"))
            {
                answer = new JObject { ["data"] = farm[parts[4]] };
                return 200;
            }
            if (request.HttpMethod != "POST" || parts.Length != 7 || parts[4] != "workers" || parts[6] != "command")
            {
                return Refuse(404, "Not found", out answer);
            }
            if (!farm["workers"].Any(w => (string)w["id"] == parts[5]))
            {
                return Refuse(404, "Worker not found", out answer);
            }
            JObject command = JObject.Parse(new StreamReader(request.InputStream, Encoding.UTF8).ReadToEnd());
            if ((string)command["command"] != "exec" || command["data"]?["cmd"] == null)
            {
                return Refuse(422, "Only exec with data.cmd is accepted", out answer);
            }
            JObject entry = new JObject { ["farm_id"] = farm["id"], ["worker_id"] = int.Parse(parts[5]), ["cmd"] = command["data"]["cmd"] };
            File.AppendAllText(log, entry.ToString(Formatting.None) + "\n");
            answer = new JObject { ["data"] = entry };
            return 200;
        }

        static JObject Farm(JObject farm, JObject me)
        {
            JObject owner = data["accounts"].Cast<JObject>().First(a => a["id"].Equals(farm["owner"]));
            return new JObject
            {
                ["id"] = farm["id"],
                ["name"] = farm["name"],
                ["owner"] = new JObject { ["id"] = owner["id"], ["login"] = owner["login"], ["name"] = owner["name"], ["me"] = owner == me }
            };
        }
    }
}
