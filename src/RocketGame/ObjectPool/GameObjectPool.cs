/*
 * A stack-based pool of Unity components: Rent reuses the last returned item or instantiates the
 * prefab under the parent, and Return deactivates an item for later reuse.
 */
using System.Collections.Generic;
using UnityEngine;

namespace RocketGame.ObjectPool
{
    /// <summary>Copies of a prefab under a parent, deactivated on return and reused.</summary>
    public class GameObjectPool<T> where T : Component
    {
        private readonly T _prefab;
        private readonly Transform _parent;
        private readonly Stack<T> _free = new Stack<T>();

        public GameObjectPool(T prefab, Transform parent)
        {
            _prefab = prefab;
            _parent = parent;
        }

        public T Rent()
        {
            // The stack is last in, first out, so the item returned most recently is reused first.
            var item = _free.Count > 0 ? _free.Pop() : Object.Instantiate(_prefab, _parent);
            item.gameObject.SetActive(true);
            return item;
        }

        public void Return(T item)
        {
            item.gameObject.SetActive(false);
            _free.Push(item);
        }
    }
}
