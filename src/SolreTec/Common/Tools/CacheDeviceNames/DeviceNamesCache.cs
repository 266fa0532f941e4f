/*
 * Caches device display names per client type and device id, and keeps a queue of ids whose names
 * still need fetching. GetName answers from the cache or queues the id and returns null.
 * UpdateNameId stores a fetched name and takes the id off the queue. GetRequests and
 * GetNotCachedNames expose the queue. When saving is enabled, the cache is loaded from an
 * encrypted file on construction and written back at most once every five seconds, and only after
 * a name has actually changed.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Tools.Internal;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;

// ReSharper disable InconsistentNaming

namespace SolreTec.Common.Tools.CacheDeviceNames
{
    public class DeviceNamesCache
    {
        #region Properties

        /// <summary>
        /// Names older than 24 hours are treated as missing and queued for a refresh.
        /// </summary>
        private const double TimeoutCacheHours = 24;
        private const bool EnableCrypto = true;
        private const string FileName = "idnames.cache";
        private const int TimeCacheSaveSec = 5;

        private string _path;
        private DateTime _timeLastSave;
        private bool _needSave;
        private bool _saveLogicEnable;

        #endregion


        #region INSTANCE

        /// <summary>
        /// The shared instance is created lazily with file loading and saving turned on.
        /// </summary>
        private static DeviceNamesCache _instance;

        public static DeviceNamesCache Instance =>
            _instance ?? (_instance = new DeviceNamesCache(true));

        #endregion


        #region MODULES

        private Dictionary<PClient, Dictionary<ulong, DeviceIdName>> _modules =
            new Dictionary<PClient, Dictionary<ulong, DeviceIdName>>();

        /// <summary>
        /// Pending lookups per client type. AddIdUpdatingName keeps each id listed once, and
        /// UpdateNameId removes it when a name arrives.
        /// </summary>
        private readonly Dictionary<PClient, List<ulong>> _notFoundDeviceIds =
            new Dictionary<PClient, List<ulong>>();

        public DeviceNamesCache(bool saveLogicEnable)
        {
            _saveLogicEnable = saveLogicEnable;
            _path = DataSaver.CombineEndPoint(Cfg.PathInfoFolder, FileName);
            _timeLastSave = DateTime.Now;

            if (_saveLogicEnable)
                LoadCache();
        }

        public List<DeviceNameRequest> GetRequests() => _notFoundDeviceIds
            .SelectMany(kv => kv.Value.Select(id => new DeviceNameRequest
                { Client = kv.Key, Id = id }))
            .ToList();

        /// <summary>
        /// Three cases return null and queue the id: an unknown id, an empty name, or an entry
        /// older than 24 hours. A stale name stays stored, but it is not returned until it has been
        /// fetched again.
        /// </summary>
        public string GetName(PClient clientType, ulong deviceId)
        {
            if (!_modules.ContainsKey(clientType))
                _modules.Add(clientType, new Dictionary<ulong, DeviceIdName>());

            if (!_modules[clientType].ContainsKey(deviceId))
            {
                AddIdUpdatingName(clientType, deviceId);
                return null;
            }

            if (string.IsNullOrEmpty(_modules[clientType][deviceId]?.DeviceName))
            {
                AddIdUpdatingName(clientType, deviceId);
                return null;
            }

            // CreatedTime is stored as a UTC file time. An entry created at 10:00 UTC expires once
            // UtcNow passes 10:00 on the next day.
            if (DateTime.FromFileTimeUtc(_modules[clientType][deviceId].CreatedTime)
                    .AddHours(TimeoutCacheHours) < DateTime.UtcNow)
            {
                AddIdUpdatingName(clientType, deviceId);
                return null;
            }

            SaveProcess();

            return _modules[clientType][deviceId].DeviceName;
        }

        public void UpdateNameId(PClient clientType, ulong deviceId, string name)
        {
            // Empty names are ignored, so the id stays queued.
            if (string.IsNullOrEmpty(name))
                return;

            if (!_notFoundDeviceIds.ContainsKey(clientType))
                _notFoundDeviceIds.Add(clientType, new List<ulong>());

            _notFoundDeviceIds[clientType].Remove(deviceId);

            if (!_modules.ContainsKey(clientType))
                _modules.Add(clientType, new Dictionary<ulong, DeviceIdName>());

            if (!_modules[clientType].ContainsKey(deviceId))
            {
                _modules[clientType][deviceId] = new DeviceIdName
                {
                    CreatedTime = DateTime.Now.ToFileTimeUtc(),
                    ClientType = clientType,
                    DeviceId = deviceId,
                    DeviceName = name
                };
                _needSave = true;
            }
            else
            {
                // An existing entry is rewritten through SetName. The cache is marked dirty only
                // when the name really differs.
                _needSave |= _modules[clientType][deviceId].DeviceName != name;
                _modules[clientType][deviceId].SetName(name);
            }

            SaveProcess();
        }

        public PDeviceNames GetNotCachedNames()
        {
            var names = new PDeviceNames();
            foreach (var kv in _notFoundDeviceIds)
            {
                if (_notFoundDeviceIds[kv.Key] == null) continue;
                foreach (var id in _notFoundDeviceIds[kv.Key])
                    names.DeviceIds.Add(new PDeviceId
                        { ClientId = kv.Key, DeviceId = id });
            }

            return names;
        }

        #endregion


        #region SAVE/LOAD

        /// <summary>
        /// Saves are throttled. With the last save at t, calls at t+3 s do nothing. The first call
        /// after t+5 s writes the file, provided something changed.
        /// </summary>
        private void SaveProcess()
        {
            if (_saveLogicEnable && _needSave &&
                (DateTime.Now.Subtract(_timeLastSave)).TotalSeconds > TimeCacheSaveSec)
                SaveCache();
        }

        private void AddIdUpdatingName(PClient clientType, ulong deviceId)
        {
            if (!_notFoundDeviceIds.ContainsKey(clientType))
                _notFoundDeviceIds.Add(clientType, new List<ulong>());

            if (!_notFoundDeviceIds[clientType].Contains(deviceId))
                _notFoundDeviceIds[clientType].Add(deviceId);
        }

        public void LoadCache()
        {
            // A missing file leaves the current cache as is.
            if (!DataSaver.IsExists(_path)) return;
            try
            {
                var savedNames = DataSaver.Load<List<DeviceIdName>>(_path, EnableCrypto) ??
                              new List<DeviceIdName>();
                var newModules = new Dictionary<PClient, Dictionary<ulong, DeviceIdName>>();

                foreach (var deviceIdName in savedNames)
                {
                    if (!newModules.ContainsKey(deviceIdName.ClientType))
                        newModules[deviceIdName.ClientType] = new Dictionary<ulong, DeviceIdName>();
                    newModules[deviceIdName.ClientType][deviceIdName.DeviceId] = deviceIdName;
                }

                // The loaded data replaces the whole cache at once. If an entry appears twice, the
                // later one wins, and a failed load keeps the previous cache.
                _modules = newModules;
            }
            catch (Exception ex)
            {
                Log.Error(ex);
            }
        }

        public void SaveCache()
        {
            try
            {
                var savedNames = new List<DeviceIdName>();
                foreach (var kv in _modules)
                    savedNames.AddRange(kv.Value.Values.Where(d => !string.IsNullOrEmpty(d.DeviceName)));

                // When no named entries exist, nothing is written, and the dirty flag and
                // last-save time stay as they were.
                if (savedNames.Count == 0)
                    return;

                DataSaver.Save(savedNames, _path, EnableCrypto);
                _needSave = false;
                _timeLastSave = DateTime.Now;
            }
            catch (Exception ex)
            {
                Debug.LogError(ex);
            }
        }

        #endregion
    }
}
