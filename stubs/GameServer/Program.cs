// Stand-in for the game's server: the console program, e.g. `dotnet run --project stubs/GameServer -- --port 5080 --path /ws`.
using System;

namespace GameServer
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			var o = new GameServerOptions();
			for (int i = 0; i < args.Length; i += 2)
			{
				string v = i + 1 < args.Length ? args[i + 1] : "";
				switch (args[i])
				{
					case "--port": o.Port = int.Parse(v); break;
					case "--path": o.Path = v; break;
					case "--prefix": o.LengthPrefix = int.Parse(v); break;
					case "--gzip-over": o.GzipOver = int.Parse(v); break;
					case "--tick": o.TickMs = int.Parse(v); break;
					case "--bet": o.BetMs = int.Parse(v); break;
					case "--win": o.WinMs = int.Parse(v); break;
					case "--balance": o.StartBalance = long.Parse(v); break;
					case "--bots": o.Bots = int.Parse(v); break;
					case "--restart-every": o.RestartEvery = int.Parse(v); break;
					default:
						Console.Error.WriteLine($"unknown argument {args[i]}; known: --port --path --prefix --gzip-over --tick --bet --win (ms) --balance --bots --restart-every (rounds)");
						return 2;
				}
			}

			using var host = GameServerHost.Start(o);
			Console.WriteLine($"Game server stand-in on {host.Url} (Ctrl+C stops)");
			host.WaitForShutdown();
			return 0;
		}
	}
}
