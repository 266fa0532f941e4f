using System.Collections.Generic;
using org.ElvoMex.Core;
using UnityEngine;

namespace org.ElvoMex.Tools.Lists
{
    /// <summary>
    /// Shows the list in the model's Field with copies of the prefab under the container (in list
    /// order), and follows the field's changes from Start on; unused copies are kept inactive.
    /// </summary>
    public abstract class ItemsListPoolReactive<TItem, TData> : Binder where TItem : Component, IPoolableItem<TData>
    {
        [SerializeField] private TItem _prefab;
        [SerializeField] private Transform _container;

        private readonly List<TItem> _items = new List<TItem>();

        protected abstract string Field { get; }

        /// <summary>Every copy made so far, the inactive ones too.</summary>
        protected List<TItem> GetListUI => _items;

        protected ItemsListPoolReactive() => AddStart(StartThis);

        protected virtual void StartThis()
        {
            _prefab.gameObject.SetActive(false);
            AutoBind(Constants.OnChanged(Field), UpdateList);
            UpdateList();
        }

        protected virtual void UpdateList() => RefreshList(Model.GetList<TData>(Field) ?? new List<TData>());

        protected void RefreshList(List<TData> data)
        {
            for (int i = 0; i < data.Count; i++)
            {
                if (i == _items.Count)
                    _items.Add(Instantiate(_prefab, _container != null ? _container : transform));
                _items[i].GameObject.SetActive(true);
                _items[i].SetData(data[i], i);
            }

            for (int i = data.Count; i < _items.Count; i++)
                _items[i].GameObject.SetActive(false);
        }
    }
}
