using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using GameServer;
using SolreTec.TestBots;
using TMPro;
using UnityEngine;
using Object = UnityEngine.Object;

namespace Example
{
	/// <summary>`bots`: the load-test bots (TestBotMainRocket and its five text panels) against the game server
	/// stand-in, started here on the port that TestServerData/settings.yaml names.</summary>
	public static class BotsMode
	{
		private static readonly string[] Panels = { "_mainData", "_playerStats", "_gameResultStats", "_playerStates", "_problemBets" };

		public static void Run(string root, float seconds)
		{
			Application.dataPath = Path.Combine(root, "Assets");   // as in Unity, so TestServerData/ lies beside it
			PlayerPrefs.FilePath = Path.Combine(root, "TestServerData", "PlayerPrefs.json");
			TestCfg.LoadSettings();
			// Quicker rounds than the stand-in's default (3 s bets, the multiplier doubling in 3.5 s), so that a short run has several.
			using var server = GameServerHost.Start(new GameServerOptions { Port = TestCfg.Settings.Port, BetMs = 3000, WinMs = 1500, Growth = 0.02 });
			var screen = Console.Out;
			screen.WriteLine($"Game server stand-in on {server.Url}; bots for {seconds} s (Ctrl+C ends them)");

			// Unity's Debug output goes to the player log; the console shows the screen.
			using var log = new StreamWriter(Path.Combine(TestCfg.Path, "Player.log")) { AutoFlush = true };
			Console.SetOut(log);
			Console.SetError(log);
			bool stop = false;
			Console.CancelKeyPress += (_, e) => { e.Cancel = true; stop = true; };
			try
			{
				var main = new GameObject("TestBotMain").AddComponent<TestBotMainRocket>();
				var panels = Panels.Select(f => main.Child<TextMeshProUGUI>(f)).ToArray();
				var clock = Stopwatch.StartNew();
				while (!stop && clock.Elapsed.TotalSeconds < seconds)
				{
					EngineLoop.RunRealtime((float)Math.Min(5, seconds - clock.Elapsed.TotalSeconds));
					screen.WriteLine($"==== {clock.Elapsed:mm\\:ss}");
					foreach (var p in panels)
						screen.WriteLine($"-- {p.name}\n{Regex.Replace(p.text ?? "", "<[^>]+>", "").TrimEnd()}");
				}
				Object.Destroy(main.gameObject);
				EngineLoop.Frame();
			}
			finally
			{
				Console.SetOut(screen);
				Console.SetError(screen);
			}
			screen.WriteLine("Results in " + Path.GetFullPath(TestCfg.PathResult));
		}
	}
}
