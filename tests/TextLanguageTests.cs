/*
 * Tests that the text system picks its language from stored preferences and loads translation
 * tables from the streaming assets folder. Each test gets a fresh temporary folder that also holds
 * the prefs file. The constructor resets the engine loop and clears the global Language value, and
 * Dispose resets again, unsets the streaming assets path and deletes the folder. The first test
 * uses real tables found above the build output, and the second writes its own es, en and common
 * tables.
 */
using System;
using System.Globalization;
using System.IO;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools.TextLang;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;
using Text = org.ElvoMex.Core.Translation.Text;

namespace Tests
{
    public class TextLanguageTests : IDisposable
    {
        /// <summary>
        /// A new GUID per instance keeps repeated or parallel runs from sharing a prefs file or a
        /// table folder.
        /// </summary>
        private readonly string _dir = Path.Combine(Path.GetTempPath(), "texts-" + Guid.NewGuid().ToString("N"));

        public TextLanguageTests()
        {
            EngineLoop.Reset();
            Directory.CreateDirectory(_dir);
            PlayerPrefs.FilePath = Path.Combine(_dir, "prefs.json");
            // Cleared so that a language set by an earlier test cannot carry over.
            GlobalModel.Set("Language", "");
        }

        public void Dispose()
        {
            EngineLoop.Reset();
            Application.streamingAssetsPath = null;
            Directory.Delete(_dir, true);
        }

        [Fact]
        public void StoredPreferenceIsLoadedAtOnceAndAfterEachScene()
        {
            var dir = AppContext.BaseDirectory;
            while (!Directory.Exists(Path.Combine(dir, "StreamingAssets", "Translation"))) dir = Path.GetDirectoryName(dir);
            Application.streamingAssetsPath = Path.Combine(dir, "StreamingAssets");
            PlayerPrefs.SetString("Lang", "pt");

            // The stored "pt" is expected to apply as soon as the component is added, before any
            // frame runs.
            new GameObject("Texts").AddComponent<InitTextSystem>();
            Assert.Equal("GANHOU", Text.Get("app.game.bots.win"));
            Assert.Equal("pt", GlobalModel.GetString("Language"));

            SceneManager.LoadScene("Game");
            // One frame after the scene load, Portuguese must still resolve, and rich-text markup
            // inside an argument is expected to pass through unchanged.
            EngineLoop.Frame();
            Assert.Equal("JOGADOR 3", Text.Get("app.game.player_num", 3));
            Assert.Equal("RETIRAR <mspace=20>1.00</mspace>", Text.Get("app.game.grab", "<mspace=20>1.00</mspace>"));
        }

        [Fact]
        public void TablesFallBackInOrderAndPluralsStayEnglish()
        {
            var tables = Directory.CreateDirectory(Path.Combine(_dir, "Translation")).FullName;
            File.WriteAllText(Path.Combine(tables, "es.json"), "{\"a\": \"A es\"}");
            File.WriteAllText(Path.Combine(tables, "en.json"), "{\"a\": \"A en\", \"b\": \"{0} {0:plural:one|other} {1:point()} {2:template()}\"}");
            File.WriteAllText(Path.Combine(tables, "common.json"), "{\"c\": \"C\"}");
            Application.streamingAssetsPath = _dir;
            GlobalModel.Set("Language", "es");
            // The last assert expects "1.5", where de-DE would print "1,5", so initialising must
            // leave the current culture using a dot.
            CultureInfo.CurrentCulture = new CultureInfo("de-DE");
            CultureInfo.CurrentUICulture = new CultureInfo("fr");

            new InitTextModule().Init();

            Assert.Equal("A es", Text.Get("a"));
            // The es table lacks b, so en.json supplies it. {0} prints 0, the plural picks "other"
            // for 0, point() turns 12345 into 123.45, and template() looks up key c in common.json
            // to get "C".
            Assert.Equal("0 other 123.45 C", Text.Get("b", 0, 12345, "c"));
            // A key absent from every table comes back as the key itself.
            Assert.Equal("missing", Text.Get("missing"));
            Assert.Equal("1.5", 1.5.ToString());
        }
    }
}
