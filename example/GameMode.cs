using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading;
using GameServer;
using org.ElvoMex.Core;
using SolreTec;
using SolreTec.Common.Device;
using SolreTec.Common.Internal.Middleware;
using SolreTec.TestBots;
using UnityEngine;
using UnityEngine.SceneManagement;
using Object = UnityEngine.Object;

namespace Example
{
	/// <summary>
	/// `game`: the terminal game (its scene, started by RocketGameMain) against the game server stand-in, started
	/// here on the port that TestServerData/settings.yaml names. Standard input is the seats' keypads ("1 first",
	/// "2 second", "1 down", "1 up", "wait 3" seconds, "wait Bet|Play|Win" for the
	/// round's next phase, "quit"); the screen's texts are printed when they change.
	/// </summary>
	public static class GameMode
	{
		private static readonly Dictionary<string, ECustomInputCode> Buttons = new()
		{
			["first"] = ECustomInputCode.FirstButton, ["second"] = ECustomInputCode.SecondButton, ["double"] = ECustomInputCode.DoubleButton,
			["down"] = ECustomInputCode.ScrollMoveDown, ["up"] = ECustomInputCode.ScrollMoveUp,
		};

		private static volatile string _phase = "";

		public static void Run(string root, int seats, int restartEvery)
		{
			Application.dataPath = Path.Combine(root, "Assets");
			PlayerPrefs.FilePath = Path.Combine(root, "TestServerData", "PlayerPrefs.json");
			TestCfg.LoadSettings();
			// Quicker flights, more jackpots and smaller balances than the stand-in's defaults, so that a short run shows them and errors.
			using var server = GameServerHost.Start(new GameServerOptions
			{
				Port = TestCfg.Settings.Port, RestartEvery = restartEvery, Growth = 0.02, StartBalance = 2000,
				GlobalJackpotChance = 0.3, CommunityJackpotChance = 0.5
			});
			var screen = Console.Out;
			screen.WriteLine($"Game server stand-in on {server.Url}, a restart event every {restartEvery} rounds; {seats} seats.");
			screen.WriteLine("Keys: '<seat> first|second|down|up|double', 'wait <seconds>', 'wait Bet|Play|Win', 'quit' (or end of input).");

			using var log = new StreamWriter(Path.Combine(TestCfg.Path, "Game.log")) { AutoFlush = true };
			Console.SetOut(log);
			Console.SetError(log);
			var lines = new ConcurrentQueue<string>();
			bool inputEnded = false;
			new Thread(() =>
			{
				for (string line; (line = Console.In.ReadLine()?.Trim()) != null && line != "quit";)
				{
					if (line.StartsWith("wait ") && float.TryParse(line[5..], out float s))
						Thread.Sleep(TimeSpan.FromSeconds(s));
					else if (line.StartsWith("wait "))
					{
						while (_phase == line[5..]) Thread.Sleep(50);
						while (_phase != line[5..]) Thread.Sleep(50);
					}
					else if (line.Length > 0)
						lines.Enqueue(line);
				}
				inputEnded = true;
			}) { IsBackground = true }.Start();
			Console.CancelKeyPress += (_, e) => { e.Cancel = true; inputEnded = true; };

			try
			{
				var keypads = new Keypads(seats);
				GameScene scene = null;
				var shown = new Dictionary<string, string>();
				SceneManager.sceneLoaded += (s, _) =>
				{
					scene = GameScene.Build(keypads, seats);
					shown.Clear();
					screen.WriteLine($"==== scene {s.name} loaded");
				};
				SceneManager.LoadScene(GameScene.Name);
				var clock = Stopwatch.StartNew();
				double end = double.MaxValue;
				while (clock.Elapsed.TotalSeconds < end)
				{
					EngineLoop.RunRealtime(0.25f);
					while (lines.TryDequeue(out string line))
					{
						screen.WriteLine($"{Time(scene)} > {line}");
						string[] p = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
						if (p.Length == 2 && int.TryParse(p[0], out int seat) && seat >= 1 && seat <= seats && Buttons.TryGetValue(p[1], out var code))
							keypads.Press(seat, code);
						else
							screen.WriteLine("  (unknown input)");
					}
					if (inputEnded && lines.IsEmpty && end == double.MaxValue)
						end = clock.Elapsed.TotalSeconds + 3;
					Show(scene, shown, screen);
				}
				Object.Destroy(scene.Main.transform.parent.gameObject);
				EngineLoop.Frame();
			}
			finally
			{
				Console.SetOut(screen);
				Console.SetError(screen);
			}
		}

		private static string Time(GameScene scene) => Regex.Replace(scene.Clock.text ?? "", "<[^>]+>", "");

		/// <summary>Prints the lines of the screen that changed (the take button's counter aside), behind the clock's time.</summary>
		private static void Show(GameScene scene, Dictionary<string, string> shown, TextWriter screen)
		{
			var state = SettingsHolder.Instance.Model.Get<MwGameState>("State");
			_phase = state?.Status.ToString() ?? "";
			var lines = new List<(string key, string text, string full)>
			{
				("round", state == null ? "" : $"round {state.Id}: {state.Status}" + (state.Status == ZalmeNo.Internal.Proto.Stellar.PEventGameState.Win ? " at " + GameUtils.FormatKfFast(state.KfValue) : ""), null),
				("history", "history: " + string.Join(" ", scene.HistoryTexts()), null),
				("bettors", "bettors: " + string.Join(" | ", scene.BettorTexts().Take(6)) + (scene.BettorTexts().Count > 6 ? $" (+{scene.BettorTexts().Count - 6})" : ""), null),
				("jackpots", "jackpots: " + string.Join(" | ", scene.JackpotTexts()), null),
				("ufo", "community jackpot: " + scene.UfoText(), null),
			};
			for (int i = 1; i <= scene.Seats.Count; i++)
			{
				var t = scene.SeatTexts(i);
				string text = $"P{i} [{(t["status"] == "" ? "-" : t["status"])}] balance {t["balance"]} | bet {t["bet"]}" + (t["win"].Trim() != "" ? " | win " + t["win"] : "") +
				              (t["error"] != "" ? " | error: " + t["error"] : "") + (t["winSum"] != "" ? " | win sum " + t["winSum"] : "");
				lines.Add(("P" + i, text, t["take"] != "" ? text + " | " + Regex.Replace(t["take"], "<[^>]+>", "") : null));
			}

			foreach (var (key, text, full) in lines)
			{
				if (shown.TryGetValue(key, out string last) && last == text)
					continue;
				shown[key] = text;
				screen.WriteLine($"{Time(scene)} {full ?? text}");
			}
		}
	}
}
