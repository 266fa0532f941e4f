using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core.Utils;
using org.ElvoMex.Tools;

namespace org.ElvoMex.Core.Model
{
    /// <summary>
    /// Named fields; Set raises On{key}Changed on the EventManager, once for handlers without
    /// arguments and handlers that take the new value.
    /// </summary>
    public class DynamicModel
    {
        private readonly Dictionary<string, object> _fields;

        public EventManager EventManager { get; } = new EventManager();

        public DynamicModel(Dictionary<string, object> fields)
        {
            _fields = fields ?? new Dictionary<string, object>();
        }

        #region Get

        public bool ContainsKey(string key) => _fields.ContainsKey(key);

        /// <summary>The value as T, or the default when the key is missing or null.</summary>
        public T Get<T>(string key, T defaultValue = default) =>
            _fields.TryGetValue(key, out var value) ? StaticUtils.Cast(value, defaultValue) : defaultValue;

        public int GetInt(string key, int defaultValue = 0) => Get(key, defaultValue);

        public long GetLong(string key, long defaultValue = 0) => Get(key, defaultValue);

        public bool GetBool(string key, bool defaultValue = false) => Get(key, defaultValue);

        public string GetString(string key, string defaultValue = null) => Get(key, defaultValue);

        public List<T> GetList<T>(string key, List<T> defaultValue = null) => Get(key, defaultValue);

        public int[] GetArrayOfInt(string key, params int[] defaultValue)
        {
            var value = Get<object>(key);
            if (value is int[] array) return array;
            if (value is IEnumerable items) return items.Cast<object>().Select(Convert.ToInt32).ToArray();
            return defaultValue;
        }

        #endregion

        #region Set

        public void Set(string key, object value)
        {
            _fields[key] = value;
            Refresh(key);
        }

        /// <summary>Stores the value without raising the change event.</summary>
        public void SilentSet(string key, object value) => _fields[key] = value;

        /// <summary>Raises the change event of the key with its current value.</summary>
        public void Refresh(string key) => EventManager.Invoke(Constants.OnChanged(key), Get<object>(key));

        #endregion
    }
}
