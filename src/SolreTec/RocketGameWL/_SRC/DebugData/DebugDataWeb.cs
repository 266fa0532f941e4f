/*
 * Debug launcher screen that reads four text lists from StreamingAssets into dropdowns, one after
 * another, and keeps the apply button disabled until all four loads have finished. Apply reads the
 * chosen entries and writes them into the shared GlobalModel settings. It then turns the token
 * text into bytes for the device key and switches to the game-load scene. ParseLines turns a file
 * into option strings, SetOptions replaces a dropdown's items, and GetSelected reads one back;
 * both loading and applying use these helpers.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Text;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using UnityEngine.Serialization;
using org.ElvoMex.Tools;

namespace SolreTec.RocketGameWL._SRC.DebugData
{
    public class DebugDataWeb : MonoBehaviour
    {
        /// <summary>
        /// Paths are relative to Application.streamingAssetsPath and are joined to it with '/' in
        /// LoadToDropdown.
        /// </summary>
        private string _tokensFile = "DebugConfig/tokens.txt";
        private string _billingsFile = "DebugConfig/billings.txt";
        private string _apiPathFile = "DebugConfig/api_path.txt";
        private string _currencyFile = "DebugConfig/currency.txt";

        [Serializable]
        public struct DebugSelection
        {
            public string token;
            public string billing;
            public string apiPath;
            public string currency;
            public bool isMultiHands;
        }

        [FormerlySerializedAs("tokensDropdown")]
        [Header("UI")] [SerializeField] private TMP_Dropdown _tokensDropdown;
        [FormerlySerializedAs("billingsDropdown")] [SerializeField] private TMP_Dropdown _billingsDropdown;
        [FormerlySerializedAs("apiPathDropdown")] [SerializeField] private TMP_Dropdown _apiPathDropdown;
        [FormerlySerializedAs("currencyDropdown")] [SerializeField] private TMP_Dropdown _currencyDropdown;

        [FormerlySerializedAs("isMultiHandsToggle")] [SerializeField] private Toggle _isMultiHandsToggle;

        [FormerlySerializedAs("applyButton")] [SerializeField] private Button _applyButton;

        private void Start()
        {
            // Cleared when this screen starts and set back to true in Apply just before the scene
            // change.
            org.ElvoMex.Core.Settings.GlobalModel.Set("LoadingWindow", false);

            _applyButton.onClick?.AddListener(Apply);

            Load();
        }

        private void OnDestroy()
        {
            _applyButton.onClick?.RemoveListener(Apply);
        }

        public void Load()
        {
            if (_applyButton)
                _applyButton.interactable = false;

            StartCoroutine(LoadAll());
        }

        public void Apply()
        {
            // Each field is the shown text of the selected option, so an "ERR: ..." or "(empty)"
            // placeholder is passed on as-is. isMultiHands is false when the toggle is not
            // assigned.
            DebugSelection sel = new DebugSelection
            {
                token = GetSelected(_tokensDropdown),
                billing = GetSelected(_billingsDropdown),
                apiPath = GetSelected(_apiPathDropdown),
                currency = GetSelected(_currencyDropdown),
                isMultiHands = _isMultiHandsToggle && _isMultiHandsToggle.isOn,
            };

            Debug.Log(
                $"DebugSelection: token={sel.token}; billing={sel.billing}; apiPath={sel.apiPath}; currency={sel.currency}; isMultiHands={sel.isMultiHands}");
            // The same token text is stored under both keys; isMultiHands is only logged here and
            // is not stored.
            org.ElvoMex.Core.Settings.GlobalModel.Set("TokenHex", sel.token);
            org.ElvoMex.Core.Settings.GlobalModel.Set("TokenString", sel.token);
            org.ElvoMex.Core.Settings.GlobalModel.Set("BillingName", sel.billing);
            org.ElvoMex.Core.Settings.GlobalModel.Set("Currency", sel.currency);
            org.ElvoMex.Core.Settings.GlobalModel.Set("ApiPath", sel.apiPath);
            org.ElvoMex.Core.Settings.GlobalModel.Set("LoadingWindow", true);
            // Must run after the Set calls, because LoadGameScene reads the token back from
            // GlobalModel rather than from sel.
            LoadGameScene();
        }

        private void LoadGameScene()
        {
            string tokenHex = org.ElvoMex.Core.Settings.GlobalModel.GetString("TokenString");
            CompleteLoadToken(KeyGenUtils.StringToByteArray(tokenHex));
        }

        private void CompleteLoadToken(byte[] token)
        {
            SolreTec.Common.KeyUtils.SetDeviceKey(token);
            org.ElvoMex.Tools.SceneLogger.ChangeScene(SolreTec.RocketGameWL._SRC.CommonUtils.SceneSelectGameLoad);
        }

        // ------------------------- Loading -------------------------

        private IEnumerator LoadAll()
        {
            // Each load is awaited before the next starts, so the files are fetched one at a time
            // and the button becomes usable only after the last one ends, whether it succeeded or
            // failed.
            yield return LoadToDropdown(_tokensFile, _tokensDropdown);
            yield return LoadToDropdown(_billingsFile, _billingsDropdown);
            yield return LoadToDropdown(_apiPathFile, _apiPathDropdown);
            yield return LoadToDropdown(_currencyFile, _currencyDropdown);

            if (_applyButton)
                _applyButton.interactable = true;
        }

        private IEnumerator LoadToDropdown(string relativePath, TMP_Dropdown dd)
        {
            // An unassigned dropdown is skipped without sending a request.
            if (dd == null) yield break;

            string fullPath = Application.streamingAssetsPath + "/" + relativePath;

            using (UnityWebRequest req = UnityWebRequest.Get(fullPath))
            {
                yield return req.SendWebRequest();

                if (req.result != UnityWebRequest.Result.Success)
                {
                    Debug.LogError($"Failed to load {relativePath}: {req.error}");
                    // On failure the dropdown gets a single "ERR: <path>" option instead of
                    // keeping its old items.
                    SetOptions(dd, new List<string> { $"ERR: {relativePath}" });
                    yield break;
                }

                var lines = ParseLines(req.downloadHandler.text);

                // Keeps the dropdown non-empty so it still has a shown value.
                if (lines.Count == 0) lines.Add("(empty)");

                SetOptions(dd, lines);
            }
        }

        // ------------------------- Helpers -------------------------

        private static List<string> ParseLines(string text)
        {
            List<string> result = new List<string>();
            if (string.IsNullOrEmpty(text))
                return result;

            // Turns Windows and old Mac line endings into '\n' so a single split covers all three.
            text = text.Replace("\r\n", "\n").Replace("\r", "\n");
            string[] rows = text.Split(new[] { '\n' }, StringSplitOptions.None);

            foreach (string row in rows)
            {
                string line = row.Trim();
                if (string.IsNullOrEmpty(line)) continue;
                // The comment check runs before the dash is removed, so "- #x" is kept as "#x".
                if (line.StartsWith("#")) continue;

                if (line.StartsWith("-"))
                    line = line.Substring(1).Trim();

                // Example: the row   - "abc"   trims to - "abc", loses the dash to give "abc" with
                // its quotes, then loses the quotes to give abc.
                if ((line.StartsWith("\"") && line.EndsWith("\"")) ||
                    (line.StartsWith("'") && line.EndsWith("'")))
                    line = line.Substring(1, line.Length - 2).Trim();

                // A row that held only a dash or a pair of quotes is empty by now and is dropped.
                if (!string.IsNullOrEmpty(line))
                    result.Add(line);
            }

            return result;
        }

        private static void SetOptions(TMP_Dropdown dd, List<string> options)
        {
            dd.ClearOptions();
            dd.AddOptions(options);
            // Selects the first item so the shown value matches the new list; RefreshShownValue
            // updates the caption.
            dd.value = 0;
            dd.RefreshShownValue();
        }

        private static string GetSelected(TMP_Dropdown dd)
        {
            if (dd == null || dd.options == null || dd.options.Count == 0)
                return "";

            // Clamping keeps a stale value inside the option range; an unassigned or empty
            // dropdown yields an empty string.
            int idx = Mathf.Clamp(dd.value, 0, dd.options.Count - 1);
            return dd.options[idx].text ?? "";
        }
    }
}
