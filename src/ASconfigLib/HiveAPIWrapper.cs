/*
 * Static client for the HiveOS API and the update address, keeping the session's state in shared
 * static fields. Every API method goes through Call, which sends the token as a Bearer header,
 * GETs without a body and POSTs JSON with one, and turns a WebException into a shown error and
 * null; the getters then replace their list only when an answer came back. Assign_FS matches the
 * selected worker's algorithms against CUR_FS, so GetFS must run first, and Check_Algos and
 * SaveRig write that worker to rigs/<id>.json under the working directory.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Windows.Forms;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;

namespace ASconfigLib
{
    public static class HiveAPIWrapper
    {
        public static string API_URL = ConfigurationManager.AppSettings["API_URL"];
        /// <summary>
        /// A missing key leaves this null, which Download treats like an empty address and so
        /// fetches nothing.
        /// </summary>
        public static string UPDATE_URL = ConfigurationManager.AppSettings["UPDATE_URL"];
        /// <summary>
        /// Under Application.StartupPath, unlike the rig and template files, which are resolved
        /// against the working directory.
        /// </summary>
        public static string ACC_FILE = Application.StartupPath + ASconfig.Program.slash() + "accounts.json";

        public static string Token;
        public static string OWNER_ID;
        public static string FARM_ID;
        public static string WORKER_ID;
        public static Rigs SEL_WORKER;
        /// <summary>
        /// Compact JSON of the worker as SaveRig last wrote it.
        /// </summary>
        public static string COMPARE_WORKER;
        public static List<Accounts> Acc_list = new List<Accounts>();
        public static List<Farms> ALL_FARM = new List<Farms>();
        public static List<Owners> ALL_OWNERS = new List<Owners>();
        public static List<Workers> CUR_WORKERS = new List<Workers>();
        public static List<FlightSheets> CUR_FS = new List<FlightSheets>();

        // Calls the API; on a refusal or no answer shows the error and returns null.
        private static string Call(string token, string path, string body)
        {
            // Only WebException is caught; any other exception reaches the caller.
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    client.Headers[HttpRequestHeader.Authorization] = "Bearer " + token;
                    // Without a body this is a GET; UploadString POSTs the body, and only that
                    // path sets the JSON content type.
                    if (body == null)
                    {
                        return client.DownloadString(API_URL + path);
                    }
                    client.Headers[HttpRequestHeader.ContentType] = "application/json";
                    return client.UploadString(API_URL + path, body);
                }
            }
            catch (WebException e)
            {
                string message = e.Message;
                // An HTTP error carries a response whose body is appended, e.g. a refusal's
                // {"message":"Unauthenticated."}; with no response only the exception text is
                // shown.
                if (e.Response != null)
                {
                    using (StreamReader reader = new StreamReader(e.Response.GetResponseStream()))
                    {
                        message += Environment.NewLine + reader.ReadToEnd();
                    }
                }
                MessageBox.Show(message, "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                return null;
            }
        }

        public static bool CheckToken(string login, string token)
        {
            // Valid means only that the profile request was answered; the answer's content is not
            // read.
            return Call(token, "/account/profile", null) != null;
        }

        public static bool GetFarms(string token)
        {
            string answer = Call(token, "/farms", null);
            if (answer == null) { return false; }
            ALL_FARM = JObject.Parse(answer)["data"].ToObject<List<Farms>>();
            // The sentinel id -1 "All owners" always comes first, then each owner once, by id, in
            // the order of its first farm.
            ALL_OWNERS = new List<Owners> { new Owners { id = -1, name = "All owners" } };
            foreach (Farms farm in ALL_FARM)
            {
                // e.g. farm Garage owned by Alice becomes "Garage (Alice)".
                farm.full_name = farm.name + " (" + farm.owner.name + ")";
                if (!ALL_OWNERS.Exists(o => o.id == farm.owner.id))
                {
                    ALL_OWNERS.Add(farm.owner);
                }
            }
            return true;
        }

        public static bool GetWorkers(string token, string farm_id)
        {
            string answer = Call(token, "/farms/" + farm_id + "/workers", null);
            if (answer == null) { return false; }
            CUR_WORKERS = JObject.Parse(answer)["data"].ToObject<List<Workers>>();
            return true;
        }

        public static bool GetFS(string token, string farm_id)
        {
            string answer = Call(token, "/farms/" + farm_id + "/fs", null);
            if (answer == null) { return false; }
            CUR_FS = JObject.Parse(answer)["data"].ToObject<List<FlightSheets>>();
            return true;
        }

        public static bool SendData(string token, string farm_id, string worker_id, string cmd)
        {
            // e.g. cmd "ls" gives {"command":"exec","data":{"cmd":"ls"}}; true means only that the
            // API answered.
            string body = JsonConvert.SerializeObject(new { command = "exec", data = new { cmd = cmd } });
            return Call(token, "/farms/" + farm_id + "/workers/" + worker_id + "/command", body) != null;
        }

        // Reads a file at the update address; null when it can't be had.
        private static string Download(string name)
        {
            if (string.IsNullOrEmpty(UPDATE_URL)) { return null; }
            try
            {
                using (WebClient client = new WebClient())
                {
                    client.Encoding = Encoding.UTF8;
                    return client.DownloadString(UPDATE_URL + "/" + name);
                }
            }
            catch (WebException)
            {
                return null;
            }
        }

        public static string GetVersion()
        {
            string version = Download("version");
            // Trimmed so a trailing newline does not count: "1.0.0\n" gives "1.0.0".
            return version == null ? null : version.Trim();
        }

        public static void GetDefault()
        {
            string json = Download("default.json");
            if (json == null) { return; }
            try
            {
                Rigs template = JsonConvert.DeserializeObject<Rigs>(json);
                // Accepted only if it parses with at least one algorithm; broken JSON or
                // {"algos":[]} keeps the local default.json.
                if (template == null || template.algos == null || template.algos.Count == 0) { return; }
            }
            catch (JsonException)
            {
                return;
            }
            // Overwrites default.json in the working directory with the text exactly as
            // downloaded.
            File.WriteAllText("default.json", json);
        }

        // Flight sheets are named "Autoswitch Algorithm PROFILE", or "Autoswitch Algorithm" without a profile.
        public static void Assign_FS()
        {
            foreach (Algos algo in SEL_WORKER.algos)
            {
                string fs_name = "Autoswitch " + algo.name;
                if (!string.IsNullOrEmpty(SEL_WORKER.profile))
                {
                    fs_name += " " + SEL_WORKER.profile;
                }
                // Exact, case-sensitive match: algorithm kawpow with profile nvidia looks for
                // "Autoswitch kawpow nvidia".
                List<FlightSheets> found = CUR_FS.FindAll(f => f.name == fs_name);
                // Reset on each pass so an earlier profile's match cannot linger; several matches
                // give "More than one" with no id.
                algo.fs_id = null;
                algo.fs = "Not found";
                if (found.Count == 1)
                {
                    algo.fs_id = found[0].id;
                    algo.fs = "Found";
                }
                else if (found.Count > 1)
                {
                    algo.fs = "More than one";
                }
            }
        }

        public static void Check_Algos()
        {
            Rigs template = JsonConvert.DeserializeObject<Rigs>(File.ReadAllText("default.json"));
            // Rebuilds the list in template order, each template algorithm taking the worker's
            // first entry of that name or else the template's own; worker entries the template
            // lacks are dropped. E.g. saved [gone, kawpow 30.5] gives the template list with
            // kawpow kept at 30.5 and no gone.
            SEL_WORKER.algos = template.algos.Select(a => SEL_WORKER.algos.Find(r => r.name == a.name) ?? a).ToList();
            // The rigs folder must already exist, since File.WriteAllText creates no folders.
            File.WriteAllText("rigs/" + WORKER_ID + ".json", JsonConvert.SerializeObject(SEL_WORKER, Formatting.Indented));
        }

        public static void SaveRig()
        {
            // fs_id and fs are JsonIgnore, so flight-sheet results are neither saved nor part of
            // the snapshot.
            File.WriteAllText("rigs/" + SEL_WORKER.id + ".json", JsonConvert.SerializeObject(SEL_WORKER, Formatting.Indented));
            COMPARE_WORKER = JsonConvert.SerializeObject(SEL_WORKER);
        }
    }
}
