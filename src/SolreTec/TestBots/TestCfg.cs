/*
 * Holds the test-bot settings as a plain object with defaults and stores them as YAML in
 * TestServerData, one folder above the Unity data folder. LoadSettings replaces the static
 * Settings with the file's contents, or writes a file of defaults when none exists. Other classes
 * read TestCfg.Settings and TestCfg.Path directly, so anything that reads them before LoadSettings
 * sees the defaults.
 */
using System.IO;
using UnityEngine;
using YamlDotNet.Serialization;
using YamlDotNet.Serialization.NamingConventions;

namespace SolreTec.TestBots
{
    /// <summary>
    /// YAML keys match the property names exactly, because no naming convention is configured. Keys
    /// missing from the file keep the defaults shown here, and the YAML library's default
    /// deserializer throws on a key that matches no property. BetRate, CancelRate and RateReconnect
    /// are compared against random 0 to 100 values, so they act as percentages.
    /// </summary>
    public class TestSettings
    {
        public string Host { get; set; } = "203.0.113.10";
        public int Port { get; set; } = 9002;

        public int MaxDevices { get; set; } = 800;
        public int BetRate { get; set; } = 70;
        public int CancelRate { get; set; }
        public float MaxWaitBet { get; set; } = 8;
        public int MinBet { get; set; } = 100;
        public int MaxBet { get; set; } = 1000;
        public float MaxWaitTake { get; set; } = 15;

        public bool TakeByKf { get; set; } = true;
        public long MinTakeKf { get; set; } = 300;
        public long MaxTakeKf { get; set; } = 1000;
        public float MaxWaitCancelBet { get; set; } = 2;

        public bool PlayerAdditionalStats { get; set; } = true;
        public bool FastLoggerEnable { get; set; } = false;

        public float TimeToReconnect { get; set; } = 10;

        public float TimeDelayInitBots { get; set; } = 0.03f;
        public int SkipDevices { get; set; }
        public string GameModule { get; set; } = "crash";
        public int MaxPlayers { get; set; } = 1;
        public bool FileDebug { get; set; } = true;
        public bool ConsoleDebug { get; set; } = false;
        public string BillingName { get; set; } = "demobill_individual";
        public int RateReconnect { get; set; } = 0;
        public bool SetMaxBetForTestFinal { get; set; } = false;
        public bool RandomToken { get; set; } = true;
        public bool ResetTokenAfterBalance { get; set; } = true;
        public bool EnableRealReconnects { get; set; } = false;
        /// <summary>
        /// Lists only a subset of the settings.
        /// </summary>
        public override string ToString()
        {
            return $"Host: {Host}, Port: {Port}, CancelRate: {CancelRate}, FastLoggerEnable: {FastLoggerEnable}, " +
                   $"MaxDevices: {MaxDevices}, BetRate: {BetRate}, MaxWaitBet: {MaxWaitBet}, MaxWaitTake: {MaxWaitTake}, " +
                   $"MaxWaitCancelBet: {MaxWaitCancelBet}, PlayerAdditionalStats: {PlayerAdditionalStats}, ConsoleDebug: {ConsoleDebug}, " +
                   $"SkipDevices: {SkipDevices}";
        }

        /// <summary>
        /// Multi-line summary; for example, SkipDevices 100 with MaxDevices 800 prints "Devices:
        /// 100 - 900".
        /// </summary>
        public string ToMainString()
        {
            return $"Port: {Port}" +
                   $"\nHost: {Host}" +
                   $"\nDevices: {SkipDevices} - {SkipDevices + MaxDevices}" +
                   $"\nCancelRate:{CancelRate}" +
                   $"\nBetRate: {BetRate}" +
                   $"\nRandomToken: {RandomToken}"+
                   $"\nResetTokenAfterBalance: {ResetTokenAfterBalance}";
        }
    }

    public class TestCfg
    {
        /// <summary>
        /// Replaced as a whole by LoadSettings, so code holding the old instance does not see
        /// reloaded values.
        /// </summary>
        public static TestSettings Settings = new TestSettings();
        public static bool EnableInfoLogs = true;
        public static bool EnableErrorLogs = true;
        public static string Path = System.IO.Path.Combine(Application.dataPath, "..", "TestServerData");
        public static string PathResult;
        /// <summary>
        /// EmitDefaults makes the saved file list every property, including those still at their
        /// defaults, which gives a complete template to edit.
        /// </summary>
        private static Serializer _serializer = new SerializerBuilder().EmitDefaults().Build();
        private static Deserializer _deserializer = new DeserializerBuilder().Build();

        public static void LoadSettings()
        {
            var settingsPath = System.IO.Path.Combine(Path, "settings.yaml");
            if (File.Exists(settingsPath))
            {
                var text = File.ReadAllText(settingsPath);
                Settings = _deserializer.Deserialize<TestSettings>(text);
                return;
            }

            // With no file, the defaults are restored and saved so that an editable file exists
            // for the next run.
            Settings = new TestSettings();
            SaveSettings();
        }

        /// <summary>
        /// Creates the folder if needed and overwrites any existing file.
        /// </summary>
        public static void SaveSettings()
        {
            var settingsPath = System.IO.Path.Combine(Path, "settings.yaml");
            var text = _serializer.Serialize(Settings);
            Directory.CreateDirectory(Path);
            File.WriteAllText(settingsPath, text);
        }
    }
}
