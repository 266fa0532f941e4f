// Stand-in for the game's server: its settings (socket, round timings, balances, bots, jackpots).
namespace GameServer
{
	public class GameServerOptions
	{
		public int Port = 5080;                 // 0 picks a free port (read it back from GameServerHost.Port)
		public string Path = "/ws";             // the client's default WebSocket path (WebHelper.GetWebSocketUrl)
		public int LengthPrefix = 4;            // bytes of little-endian length before each frame's packet (TcpConfig.InsertLenghtToPacket)
		public int GzipOver;                    // answers whose payload is larger are gzipped; 0 never
		public int TickMs = 100;
		public int BetMs = 5000;
		public int WinMs = 3000;
		public double Growth = 0.01;            // the multiplier is 100 * e^(Growth * tick)
		public long MinCrash = 100, MaxCrash = 100000;
		public long StartBalance = 100000;
		public ulong[] Bets = { 100, 200, 500, 1000, 2000, 5000 };
		public string ValueFormat = "{Value:0.00} {Cur}";
		public string Currency = "EUR";
		public int Bots = 6;                    // at most this many other bettors a round
		public int HistorySize = 20;
		public int JackpotPercent = 5;          // of each bet, into every jackpot whose minimum bet it reaches
		public double GlobalJackpotChance = 0.05, CommunityJackpotChance = 0.1;   // per round
		public int RestartEvery;                // a restart event after every this many rounds; 0 never
	}
}
