using System.Collections.Generic;
using org.ElvoMex.Core;
using UnityEngine;

namespace org.ElvoMex.Tools.Lists
{
    /// <summary>
    /// Shows a list as copies of a template item, one under the other from the template's place
    /// (a rect height and the spacing apart); a copy keeps its slot while it stays shown.
    /// </summary>
    public abstract class RectItemsLinkedListPool<TItem, TData> : Binder where TItem : Component, IPoolableItem<TData>
    {
        [SerializeField] private TItem _prefab;
        [SerializeField] private float _spacing;

        private readonly List<TItem> _items = new List<TItem>();

        /// <summary>Every copy made so far, the inactive ones too.</summary>
        protected List<TItem> GetListUI => _items;

        protected void DisablePrefab() => _prefab.gameObject.SetActive(false);

        /// <summary>The local position of the slot.</summary>
        protected Vector3 GetPosItem(int index)
        {
            var rect = (RectTransform)_prefab.transform;
            return rect.localPosition - new Vector3(0, (rect.rect.height + _spacing) * index, 0);
        }

        protected virtual void SetInfo(TItem itemUI, TData itemData, int index) => itemUI.SetData(itemData, index);

        protected void RefreshList(List<TData> data)
        {
            for (int i = 0; i < data.Count; i++)
            {
                bool made = i == _items.Count;
                if (made)
                    _items.Add(Instantiate(_prefab, _prefab.transform.parent));
                var item = _items[i];
                if (made || !item.GameObject.activeSelf)
                {
                    item.transform.localPosition = GetPosItem(i);
                    item.GameObject.SetActive(true);
                }
                SetInfo(item, data[i], i);
            }

            for (int i = data.Count; i < _items.Count; i++)
                _items[i].GameObject.SetActive(false);
        }
    }
}
