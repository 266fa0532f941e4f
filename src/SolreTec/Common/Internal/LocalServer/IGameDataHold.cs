/*
 * Keyed store for game data: save, load or remove one entry, or load every entry as a Dictionary
 * of key to data.
 */
using System.Collections.Generic;

namespace SolreTec.Common.Internal.LocalServer
{
    public interface IGameDataHold<T, TK>
    {
        void SaveData(T key, TK data);
        TK LoadData(T key);
        void RemoveData(T key);
        Dictionary<T, TK> LoadAllData();
    }
}
