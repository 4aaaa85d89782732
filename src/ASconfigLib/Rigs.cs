/*
 * JSON shape of a worker's settings as saved in rigs/<id>.json and default.json, with its
 * algorithms kept in list order.
 */
using System.Collections.Generic;
using Newtonsoft.Json;

namespace ASconfigLib
{
    public class Rigs
    {
        public int? id { get; set; }
        public int? farm_id { get; set; }
        public string name { get; set; }
        public string token { get; set; }
        public string profile { get; set; }
        public int min_diff { get; set; }
        public int pause { get; set; }
        public int interval { get; set; }
        public double pow_price { get; set; }
        public int use_pow { get; set; }
        public int ipv6 { get; set; }
        public int zil { get; set; }
        public List<Algos> algos { get; set; }
    }

    public class Algos
    {
        public string name { get; set; }
        public double hr { get; set; }
        public double pow { get; set; }
        /// <summary>
        /// fs_id and fs are never read from or written to files; Assign_FS fills them after
        /// loading.
        /// </summary>
        [JsonIgnore]
        public int? fs_id { get; set; }
        [JsonIgnore]
        public string fs { get; set; }
    }
}
