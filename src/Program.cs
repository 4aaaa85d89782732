/*
 * Starts the Windows Forms application on the Main form and supplies the text helpers used to
 * build and transfer worker configuration. Gen_conf and Pow_conf read the worker held in
 * HiveAPIWrapper.SEL_WORKER and render it as KEY=value lines with a quoted per-algorithm object,
 * so SEL_WORKER must be set before either is called. Base64Encode and Base64Decode convert between
 * UTF-8 text and Base64, and CompressUtil adds GZip on top of Base64 so compressed bytes can
 * travel as a string.
 */
using System;
using System.Windows.Forms;
using Newtonsoft.Json;
using System.IO;
using System.IO.Compression;
using ASconfigLib;
using System.Collections.Generic;

namespace ASconfig
{
    internal static class Program
    {
        /// <summary>
        /// Главная точка входа для приложения.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            // Must run before any window is created, so it stays ahead of Application.Run.
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Main());
        }

        /// <summary>
        /// Picks the path separator by searching the OS version string for "Windows", giving a
        /// backslash there and a forward slash on every other system.
        /// </summary>
        public static string slash()
        {
            string s = "/";
            if (System.Environment.OSVersion.VersionString.Contains("Windows"))
            {
                s = "\\";
            }
            return s;
        }

        public static string Base64Encode(string plainText)
        {
            var plainTextBytes = System.Text.Encoding.UTF8.GetBytes(plainText);
            return System.Convert.ToBase64String(plainTextBytes);
        }
        /// <summary>
        /// Throws FormatException when the input is not valid Base64.
        /// </summary>
        public static string Base64Decode(string base64EncodedData)
        {
            var base64EncodedBytes = System.Convert.FromBase64String(base64EncodedData);
            return System.Text.Encoding.UTF8.GetString(base64EncodedBytes);
        }
        /// <summary>
        /// PROFILE and TOKEN are written inside double quotes, numeric settings bare, and SEND_MSG
        /// is written as 0 whatever the worker holds.
        /// </summary>
        public static string Gen_conf()
        {
            string conf = "";

            conf += "#Set the PROFILE variable if you want to create several different FS for one algorithm\n";
            conf += "PROFILE=\"" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.profile + "\"\n\n\n";
            conf += "#ID of your FARM. (Not rig/worker ID!!!)\n\n";
            conf += "FARM_ID=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.farm_id.ToString() + "\n\n";
            
            conf += "# Personal API token. Must be generated in your account settings in the web interface.\n";
            conf += "TOKEN=\"" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.token + "\"\n\n";

            conf += "#Profitability threshold (%). Recommended 5\n";
            conf += "MIN_DIFF=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.min_diff.ToString() + "\n\n";

            conf += "# Pause when switching miners (sec). Recommended 10\n";
            conf += "PAUSE=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.pause.ToString() + "\n\n";

            conf += "# Profit checks interval (sec). Recommended 60\n";
            conf += "INTERVAL=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.interval.ToString() + "\n\n";

            conf += "# If you do not want to be notified of errors in the work of Autoswitch, set SEND_MSG=0\n";
            conf += "SEND_MSG=0\n\n";

            conf += "#If you want mining Zilliqa, set ZIL=1\n";
            conf += "ZIL=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.zil.ToString() + "\n\n";
            // BENCHMARK is one single-quoted object with an entry per algorithm; two algorithms a
            // and b with hashrates 10 and 20 give '{ "a":10 , "b":20 }' spread over lines, with
            // each comma on its own line between entries, and an empty list gives just '{' and
            // '}'.
            conf += "BENCHMARK='{\n";
            for (int i = 0; i < ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos.Count; ++i)
            {
                conf += "\"" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos[i].name + "\":" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos[i].hr.ToString() + "\n";
                // The comma goes after every entry but the last, keeping the object free of a
                // trailing comma.
                if (i < ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos.Count-1)
                {
                   conf += ",\n";
                }
            }
            conf += "}'\n";
            return conf;
        }
        /// <summary>
        /// Uses the same entry and comma layout as BENCHMARK, but with each algorithm's power draw,
        /// and the text ends right after the closing }' with no newline.
        /// </summary>
        public static string Pow_conf()
        {
            string conf = "#Price Of Electricity (USD/kWh)\n";
            conf += "POW_PRICE=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.pow_price.ToString() + "\n\n";

            conf += "#If you do not want to use energy costs in the calculations set to USE_POW=0. For use, set to USE_POW=1\n";
            conf += "USE_POW=" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.use_pow.ToString()+"\n\n";

            conf += "# Energy consumption per Algo (W)\n\n";

            conf += "POW='{\n";
            for (int i = 0; i < ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos.Count; ++i)
            {
                conf += "\"" + ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos[i].name + "\":"+ ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos[i].pow.ToString() + "\n";
                if (i < ASconfigLib.HiveAPIWrapper.SEL_WORKER.algos.Count - 1)
                {
                    conf += ",\n";
                }
            }
            conf += "}'";

            return conf;
        }

        /// <summary>
        /// Compress produces Base64 of GZip data and DecompressBytes reverses both steps, so only
        /// strings made by Compress (or equivalent GZip plus Base64) can be decompressed.
        /// </summary>
        public static class CompressUtil
        {
            public static string Compress(string inputText)
            {
                return Compress(System.Text.Encoding.UTF8.GetBytes(inputText));
            }

            public static string Compress(byte[] inputBytes)
            {
                byte[] gzBuffer;

                using (MemoryStream ms = new MemoryStream())
                {
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Compress))
                    {
                        zip.Write(inputBytes, 0, inputBytes.Length);
                        // Closing the GZip stream writes its final block and footer; reading the
                        // buffer before this would give incomplete data.
                        zip.Close();
                    }

                    // MemoryStream.ToArray still returns the bytes after the stream has been
                    // closed by the GZip stream.
                    gzBuffer = ms.ToArray();
                }

                return System.Convert.ToBase64String(gzBuffer);
            }

            public static string DecompressText(string compressedText)
            {
                return System.Text.Encoding.UTF8.GetString(DecompressBytes(compressedText));
            }

            public static byte[] DecompressBytes(string compressedText)
            {
                byte[] decompressed;
                using (MemoryStream ms = new MemoryStream(System.Convert.FromBase64String(compressedText)))
                {
                    using (GZipStream zip = new GZipStream(ms, CompressionMode.Decompress))
                    {
                        using (MemoryStream decompresss = new MemoryStream())
                        {
                            // Copies until the end of the GZip data, so output of any size is
                            // collected in memory.
                            zip.CopyTo(decompresss);
                            decompressed = decompresss.ToArray();
                        }
                    }
                }
                return decompressed;
            }
        }
    }
}
