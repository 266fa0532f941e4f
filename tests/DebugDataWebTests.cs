/*
 * Runs the two debug launcher components against the StreamingAssets folder at the solution root.
 * Each launcher fills its dropdowns from text lists and enables the apply button once loading
 * ends. On apply, it writes the chosen token, billing, API path and currency into GlobalModel,
 * sets the device key and loads the SelectGameLoad scene. The constructor and Dispose give each
 * test a reset engine loop and restore the streaming path.
 */
using System;
using System.IO;
using System.Linq;
using Example;
using org.ElvoMex.Core.Settings;
using SolreTec.Common;
using SolreTec.RocketGameWL._SRC.DebugData;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;

namespace Tests
{
    /// <summary>Job 3: the web debug launchers over the StreamingAssets lists that ship at the repository root.</summary>
    public class DebugDataWebTests : IDisposable
    {
        public DebugDataWebTests()
        {
            EngineLoop.Reset();
            string root = AppContext.BaseDirectory;
            while (!File.Exists(Path.Combine(root, "RocketGame.sln"))) root = Path.GetDirectoryName(root);
            Application.streamingAssetsPath = Path.Combine(root, "StreamingAssets");
        }

        public void Dispose()
        {
            // Clears the shared static path so it does not carry into other test classes.
            Application.streamingAssetsPath = null;
            EngineLoop.Reset();
        }

        /// <summary>
        /// Shared ending of both launcher tests. The button must already be interactable, one frame
        /// after the click lets the scene load finish, and the LoadingWindow flag must be set.
        /// </summary>
        private static void ApplyAndLoad(Button apply)
        {
            Assert.True(apply.interactable);
            apply.onClick.Invoke();
            EngineLoop.Frame();
            Assert.Equal("SelectGameLoad", SceneManager.GetActiveScene().name);
            Assert.True(GlobalModel.GetBool("LoadingWindow"));
        }

        [Fact]
        public void DebugDataWebLoadsTheListsAndAppliesTheChoice()
        {
            var web = new GameObject("Web").AddComponent<DebugDataWeb>();
            var lists = new[] { "_tokensDropdown", "_billingsDropdown", "_apiPathDropdown", "_currencyDropdown" }
                .Select(f => web.Child<TMP_Dropdown>(f)).ToArray();
            var apply = web.Child<Button>("_applyButton");
            // Loading runs over frames, so frames run until the button is enabled and every
            // dropdown has options.
            Example.Program.RunUntil(() => apply.interactable && lists.All(d => d.options.Count > 0));
            Assert.Equal(new[] { "demo", "test" }, lists[1].options.Select(o => o.text));

            // Index 1 is the second option of each list, so each value asserted below comes from a
            // second option.
            foreach (var d in lists) d.value = 1;
            ApplyAndLoad(apply);
            Assert.Equal("fedcba9876543210fedcba9876543210", GlobalModel.GetString("TokenString"));
            Assert.Equal("test", GlobalModel.GetString("BillingName"));
            Assert.Equal("http://localhost:5080/ws", GlobalModel.GetString("ApiPath"));
            Assert.Equal("USD", GlobalModel.GetString("Currency"));
            Assert.Equal("FEDCBA9876543210FEDCBA9876543210", Convert.ToHexString(KeyUtils.DeviceKey));
        }

        [Fact]
        public void DebugDataWeb2FillsTokenRowsFromTheChosenBillingFile()
        {
            var web = new GameObject("Web2").AddComponent<DebugDataWeb2>();
            var tokens = web.Child<TMP_Dropdown>("_tokensDropdown");
            var billings = web.Child<TMP_Dropdown>("_billingsDropdown");
            web.Child<TMP_Dropdown>("_apiPathDropdown");
            var info = web.Child<TextMeshProUGUI>("_infoText");
            var apply = web.Child<Button>("_applyButton");
            Example.Program.RunUntil(() => apply.interactable && tokens.options.Count > 0);
            // DebugDataWeb2 lists the billing files themselves and fills the token dropdown from
            // the chosen file, here the first one with two rows.
            Assert.Equal(new[] { "demo.txt", "test.txt" }, billings.options.Select(o => o.text));
            Assert.Equal(2, tokens.options.Count);

            // Picking the second file reloads the token rows, and the info text naming it marks
            // the reload as done.
            billings.value = 1;
            Example.Program.RunUntil(() => info.text.StartsWith("Billing: test"));
            // A row holds the token, the currency and a third field, separated by semicolons;
            // apply takes the currency from the row, since this launcher has no currency list.
            Assert.Equal(new[] { "aabbccddeeff00112233445566778899;EUR;true" }, tokens.options.Select(o => o.text));

            ApplyAndLoad(apply);
            Assert.Equal("aabbccddeeff00112233445566778899", GlobalModel.GetString("TokenString"));
            Assert.Equal("test", GlobalModel.GetString("BillingName"));
            Assert.Equal("EUR", GlobalModel.GetString("Currency"));
            Assert.Equal("http://127.0.0.1:5080/ws", GlobalModel.GetString("ApiPath"));
            Assert.Equal("AABBCCDDEEFF00112233445566778899", Convert.ToHexString(KeyUtils.DeviceKey));
        }

        [Fact]
        public void AMissingListShowsItsError()
        {
            // With an empty folder as the streaming path, no list file exists. The dropdown shows
            // an ERR entry naming the missing file, and the apply button still becomes
            // interactable.
            string dir = Directory.CreateTempSubdirectory().FullName;
            Application.streamingAssetsPath = dir;
            try
            {
                var web = new GameObject("Web").AddComponent<DebugDataWeb>();
                var tokens = web.Child<TMP_Dropdown>("_tokensDropdown");
                var apply = web.Child<Button>("_applyButton");
                Example.Program.RunUntil(() => apply.interactable && tokens.options.Count > 0);
                Assert.Equal("ERR: DebugConfig/tokens.txt", tokens.options.Single().text);
            }
            finally { Directory.Delete(dir, true); }
        }
    }
}
