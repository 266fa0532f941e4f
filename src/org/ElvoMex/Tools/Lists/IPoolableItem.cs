using UnityEngine;

namespace org.ElvoMex.Tools.Lists
{
    /// <summary>An item view that a list pool reuses for the data at a position.</summary>
    public interface IPoolableItem<T>
    {
        GameObject GameObject { get; }

        void SetData(T data, int index);
    }
}
