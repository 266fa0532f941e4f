using System.Collections.Generic;
using System.IO;
using System.Text.Json;
using UnityEngine;

namespace org.ElvoMex.Core.Translation
{
    /// <summary>
    /// The translation tables, StreamingAssets/Translation/{language}.json (key: text), in the
    /// order given to Init: a key missing in one is looked up in the next.
    /// </summary>
    public static class Text
    {
        private static List<Dictionary<string, string>> _tables = new List<Dictionary<string, string>>();

        public static void Init(string[] languages)
        {
            var tables = new List<Dictionary<string, string>>();
            foreach (string language in languages)
            {
                string file = System.IO.Path.Combine(Application.streamingAssetsPath, "Translation", language + ".json");
                if (File.Exists(file))
                    tables.Add(JsonSerializer.Deserialize<Dictionary<string, string>>(File.ReadAllText(file)));
                else
                    Log.Warn("No translation table " + file);
            }
            _tables = tables;
        }

        /// <summary>The text of the key formatted with the arguments by SmartFormat; the key itself when no table has it.</summary>
        public static string Get(string key, params object[] args)
        {
            foreach (var table in _tables)
                if (table.TryGetValue(key, out string text))
                    return global::SmartFormat.Smart.Format(text, args);
            Log.Warn("No translation of " + key);
            return key;
        }
    }
}
