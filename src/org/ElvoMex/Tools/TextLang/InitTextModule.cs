using System.Globalization;
using System.Threading;
using org.ElvoMex.Core;
using org.ElvoMex.Core.SmartFormat;
using org.ElvoMex.Core.Translation;
using org.ElvoMex.Core.Settings;
using UnityEngine;
using Text = org.ElvoMex.Core.Translation.Text;

namespace org.ElvoMex.Tools.TextLang
{
    // Module for initializing text and language settings
    public class InitTextModule
    {
        /// <summary>
        /// A stored "Lang" preference wins; otherwise "en".
        /// </summary>
        private string DefaultLang => PlayerPrefs.HasKey("Lang") ? PlayerPrefs.GetString("Lang") : "en";

        // Initializes the text module with default settings
        public void Init()
        {
            // Add custom SmartFormat extensions for point and template formatting
            SmartFormat.Smart.Default.AddExtensions(new PointFormater());
            SmartFormat.Smart.Default.AddExtensions(new TemplateFormater());

            // Retrieve the current language setting; default to English if not set
            string currentLanguage = GlobalModel.GetString("Language", "");
            if (string.IsNullOrEmpty(currentLanguage))
            {
                currentLanguage = DefaultLang;
                // Writes the default back, so later calls find a stored language and skip this
                // branch.
                GlobalModel.Set("Language", DefaultLang);
            }
            
            // Set fallback languages based on the current language
            string[] languages = { "en", "common" };
            string defaultTwoLetterLanguage = "en";
            // Only "es", "pt" and "pt-br" get their own table, and "pt" maps to "pt-br". Every
            // other code uses only "en" and "common".
            switch (currentLanguage)
            {
                case "es":
                    languages = new []{ "es", "en", "common" };
                    break;
                case "pt":
                case "pt-br":
                    languages = new []{ "pt-br", "en", "common" };
                    break;
            }
            
            Text.Init(languages);
            
            // Set default language for formatting plural forms
            // Plural rules stay English whatever language was chosen.
            CultureInfo.DefaultThreadCurrentUICulture = new CultureInfo(defaultTwoLetterLanguage);

            // Only the calling thread is affected. Formatting there uses en-US rules, e.g. 1.5
            // rather than 1,5.
            Thread.CurrentThread.CurrentCulture = new CultureInfo("en-US");
            Thread.CurrentThread.CurrentUICulture = new CultureInfo("en-US");
            
            Log.Debug("Set Language " + currentLanguage);
        }
    }
}
