using System;
using SolreTec.Common.Device;

namespace SolreTec.Common.GameComponents.Colors
{
    /// <summary>What a player colour shows.</summary>
    [Serializable]
    public class PlayerColorData<T>
    {
        public EPlayerColor Type;
        public T Data;
    }
}
