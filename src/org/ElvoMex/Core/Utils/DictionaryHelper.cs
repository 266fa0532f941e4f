using System.Collections.Generic;

namespace org.ElvoMex.Core.Utils
{
    public static class DictionaryHelper
    {
        /// <summary>A new dictionary with the entries of both; on a shared key the first one's value wins.</summary>
        public static Dictionary<string, object> UnionDictionaries(Dictionary<string, object> first,
            Dictionary<string, object> second)
        {
            var result = new Dictionary<string, object>(second);
            foreach (var pair in first)
                result[pair.Key] = pair.Value;
            return result;
        }
    }
}
