// Stand-in for the game's server: rocket rounds, devices with balances per place, bets, other bettors and jackpots.
using System;
using System.Collections.Generic;
using System.Linq;
using Google.Protobuf;
using ZalmeNo.Internal.Proto.Stellar;

namespace GameServer
{
	internal class RocketRounds
	{
		private const ulong BotIdBase = 1000000;
		private static readonly PPilotGameRequest PushInfo = new() { StateInfo = true, JackpotsInfo = true, PlayersInfo = true, HistoryInfo = true };

		private class Device
		{
			public ulong Id;
			public ByteString Token;
			public string Name;
			public readonly SortedDictionary<uint, long> Balances = new();
			public readonly List<Jackpot> Jackpots = new();
		}

		private class Jackpot
		{
			public PEventJackpot P;
			public long Seed, DropAt;
		}

		private class Bet
		{
			public PPilotBet P;
			public Device Device;   // null for another bettor (bot)
			public ulong BotId;
			public PClient Client = PClient.Pilot;
			public long TakeAt, CreatedAt, WinAt;
		}

		private readonly GameServerOptions _o;
		private readonly Random _rng = new();
		private readonly Dictionary<ByteString, Device> _devices = new();
		private readonly List<Bet> _bets = new();
		private readonly List<long> _history = new();
		private readonly List<Func<Device, PGameEvent>> _events = new();
		private readonly Jackpot _global;
		private PEventGameState _phase;
		private ulong _round, _nextBetId;
		private long _tick, _value, _crash, _phaseStart, _phaseEnd, _phaseTicks;

		public RocketRounds(GameServerOptions options)
		{
			_o = options;
			_global = NewJackpot(3, "Mega", 0, 50000, PEventJackpotType.Global);
			StartBet();
		}

		private static long Now => DateTimeOffset.UtcNow.ToUnixTimeMilliseconds();

		#region Rounds
		public void Tick()
		{
			_tick++;
			if (_phase == PEventGameState.Play)
			{
				_value = Kf(_tick);
				if (_value >= _crash)
					Crash();
				else
					foreach (var b in _bets.Where(b => b.Device == null && b.P.Status == PPilotBetStatus.Accept && b.TakeAt <= _value))
						Win(b, _value);
			}
			else if (--_phaseTicks <= 0)
			{
				if (_phase == PEventGameState.Bet)
					SetPhase(PEventGameState.Play, 0);
				else
					StartBet();
			}
		}

		private long Kf(long tick) => (long)Math.Min(_crash, 100 * Math.Exp(_o.Growth * tick));

		private void SetPhase(PEventGameState phase, int ms)
		{
			_phase = phase;
			_tick = 0;
			_phaseStart = Now;
			_phaseEnd = ms > 0 ? _phaseStart + ms : 0;
			_phaseTicks = Math.Max(1, ms / _o.TickMs);
		}

		private void StartBet()
		{
			_bets.Clear();
			_round++;
			_value = 100;
			_crash = Math.Clamp((long)(97 / (1 - _rng.NextDouble())), _o.MinCrash, _o.MaxCrash);
			SetPhase(PEventGameState.Bet, _o.BetMs);
			var bots = new HashSet<ulong>();
			for (int n = _rng.Next(_o.Bots + 1); bots.Count < n;)
				bots.Add(BotIdBase + (ulong)_rng.Next(_o.Bots * 5));
			foreach (var id in bots)
				_bets.Add(new Bet
				{
					P = NewBet((uint)_rng.Next(1, 9), _o.Bets[_rng.Next(_o.Bets.Length)]), BotId = id, CreatedAt = Now,
					Client = _rng.Next(3) == 0 ? PClient.Mobile : PClient.Pilot, TakeAt = _rng.Next(110, 500)
				});
		}

		private void Crash()
		{
			_value = _crash;
			foreach (var b in _bets.Where(b => b.P.Status == PPilotBetStatus.Accept))
				b.P.Status = PPilotBetStatus.Lose;
			_history.Insert(0, _crash);
			if (_history.Count > _o.HistorySize)
				_history.RemoveAt(_history.Count - 1);
			SetPhase(PEventGameState.Win, _o.WinMs);
			RoundJackpots();
			if (_o.RestartEvery > 0 && _round % (ulong)_o.RestartEvery == 0)
				_events.Add(_ => new PGameEvent { Restart = new PGameEventRestart() });
		}

		private PPilotBet NewBet(uint place, ulong amount) =>
			new() { Id = ++_nextBetId, Place = place, Bet = amount, StateId = _round, Status = PPilotBetStatus.Accept };

		private void Win(Bet b, long kf)
		{
			b.P.Kf = (ulong)kf;
			b.P.Win = b.P.Bet * (ulong)kf / 100;
			b.P.Status = PPilotBetStatus.Win;
			b.WinAt = Now;
			if (b.Device != null)
				b.Device.Balances[b.P.Place] += (long)b.P.Win;
		}
		#endregion

		#region Jackpots
		private Jackpot NewJackpot(ulong id, string name, ulong minBet, long seed, PEventJackpotType type = PEventJackpotType.Local)
		{
			var j = new Jackpot { P = new PEventJackpot { JackpotId = id, JackpotName = name, Order = (uint)id, MinBet = minBet, JpType = type }, Seed = seed };
			Reset(j);
			return j;
		}

		private void Reset(Jackpot j)
		{
			j.P.Accumulate = (ulong)j.Seed;
			j.DropAt = j.Seed + (long)(j.Seed * (0.5 + 1.5 * _rng.NextDouble()));
		}

		private void Contribute(Device dev, uint place, ulong bet)
		{
			foreach (var j in dev.Jackpots.Append(_global).Where(j => bet >= j.P.MinBet))
				j.P.Accumulate += bet * (ulong)_o.JackpotPercent / 100;
			foreach (var j in dev.Jackpots.Where(j => (long)j.P.Accumulate >= j.DropAt))
			{
				var jp = j.P.Clone();
				long amount = (long)jp.Accumulate;
				dev.Balances[place] += amount;
				Reset(j);
				_events.Add(d => d == dev ? new PGameEvent { Jackpot = new PGameEventJackpot { Jackpot = jp, Amount = amount, Place = place } } : null);
			}
		}

		private void RoundJackpots()
		{
			var players = _bets.Where(b => b.Device != null).ToList();
			_global.P.Accumulate += (ulong)_rng.Next(200);   // the other shops' bets
			if (_rng.NextDouble() < _o.GlobalJackpotChance)
			{
				var w = players.Count > 0 && _rng.Next(2) == 0 ? players[_rng.Next(players.Count)] : null;
				var jp = _global.P.Clone();
				long amount = (long)jp.Accumulate;
				string shop = w?.Device.Name ?? "Shop " + _rng.Next(1, 100);
				var client = w?.Client ?? (PClient)_rng.Next(1, 3);
				if (w != null)
					w.Device.Balances[w.P.Place] += amount;
				Reset(_global);
				_events.Add(d =>
				{
					var j = jp.Clone();
					j.DeviceId = d == w?.Device ? w.P.Place : 0;
					return new PGameEvent { GlobalJackpot = new PGameEventGlobalJackpot { Jackpot = j, Amount = amount, ShopName = shop, ClientId = client } };
				});
			}

			if (players.Count > 0 && _rng.NextDouble() < _o.CommunityJackpotChance)
			{
				var ev = new PGameEventCommunityJackpots();
				foreach (var b in players)
				{
					long amount = (long)b.P.Bet * _rng.Next(1, 6);
					b.Device.Balances[b.P.Place] += amount;
					ev.Jackpots.Add(new PEventCommunityJackpot { Token = b.Device.Token, Place = b.P.Place, Amount = amount });
					ev.TotalWin += amount;
				}
				_events.Add(_ => new PGameEvent { CommunityJackpots = ev });
			}
		}
		#endregion

		#region Requests
		public PClientResponse Handle(PClientRequest req)
		{
			var res = new PClientResponse { Trx = req.Trx, Token = req.Token, PlaceId = req.PlaceId, Module = req.Module };
			if (req.Ping != null)
				res.Ping = new PPing { Time = req.Ping.Time };
			if (req.Token.IsEmpty)
			{
				res.Status = PStatus.AnyErrors;
				res.StatusDescription = "no token";
				if (req.Connection != null)
					res.Connection = new PConnection { Type = req.Connection.Type, Result = PResult.Error };
				if (req.Pilot != null)
					res.Pilot = new PPilotGameResponse { Status = PPilotStatus.AuthError, StatusDescription = "no token" };
				return res;
			}

			var dev = DeviceOf(req.Token);
			res.DeviceId = dev.Id;
			if (req.Connection != null)
			{
				res.Connection = new PConnection { Type = req.Connection.Type, Result = PResult.Success };
				res.Device = new PDevice { DeviceId = dev.Id, ClientId = PClient.Pilot, Name = dev.Name };
			}

			if (req.Names != null)
			{
				res.Names = new PDeviceNames();
				foreach (var d in req.Names.DeviceIds)
					res.Names.DeviceIds.Add(new PDeviceId { ClientId = d.ClientId, DeviceId = d.DeviceId, Name = NameOf(d.DeviceId) });
			}

			for (uint p = 1; p <= (req.PlayersCount?.PlayerCount ?? 0); p++)
				Touch(dev, p);
			if (req.PlaceId > 0 || dev.Balances.Count == 0)
				Touch(dev, Math.Max(1u, req.PlaceId));
			if (req.Pilot != null)
				res.Pilot = Pilot(dev, req.Pilot);
			AddBalances(res, dev);
			return res;
		}

		public PClientResponse Push(ByteString token)
		{
			var dev = DeviceOf(token);
			var res = new PClientResponse { Token = token, DeviceId = dev.Id, Module = PModule.PGamesPilot, Pilot = Pilot(dev, PushInfo) };
			AddBalances(res, dev);
			return res;
		}

		public List<PClientResponse> Events(ByteString token)
		{
			var dev = DeviceOf(token);
			return _events.Select(e => e(dev)).Where(e => e != null)
				.Select(e => new PClientResponse { Token = token, DeviceId = dev.Id, Module = PModule.PGamesPilot, Event = e }).ToList();
		}

		public void ClearEvents() => _events.Clear();

		private Device DeviceOf(ByteString token)
		{
			if (!_devices.TryGetValue(token, out var d))
			{
				d = new Device { Id = (ulong)_devices.Count + 1, Token = token };
				d.Name = "Terminal " + d.Id;
				d.Jackpots.Add(NewJackpot(1, "Mini", 0, 1000));
				d.Jackpots.Add(NewJackpot(2, "Major", 500, 5000));
				_devices[token] = d;
			}
			return d;
		}

		private string NameOf(ulong id) =>
			id >= BotIdBase ? "Pilot " + (id - BotIdBase) : _devices.Values.FirstOrDefault(d => d.Id == id)?.Name ?? "";

		private void Touch(Device dev, uint place) => dev.Balances.TryAdd(place, _o.StartBalance);

		private void AddBalances(PClientResponse res, Device dev)
		{
			foreach (var kv in dev.Balances)
				res.Balances.Add(new PBalance { Place = kv.Key, Currency = _o.Currency, Value = (ulong)kv.Value });
		}

		private PPilotGameResponse Pilot(Device dev, PPilotGameRequest p)
		{
			var r = new PPilotGameResponse { Status = PPilotStatus.Ok };
			if (p.Bet != null)
				PlaceBet(dev, p.Bet, r);
			else if (p.UnBet != null)
				Cancel(dev, p.UnBet, r);
			else if (p.Take != null)
				Take(dev, p.Take, r);
			if (p.Ping != null)
				r.Ping = new PPilotPing { Time = p.Ping.Time };
			if (p.StateInfo)
				r.State = new PPilotState
				{
					GameState = _phase, Id = _round, UniqueId = _round, Tick = (ulong)_tick, Value = (ulong)_value, TickInterval = (ulong)_o.TickMs,
					StartTime = _phaseStart, CurrentTime = Now, EndTime = _phaseEnd
				};
			if (p.GameInfo || p.Info != null)
			{
				r.Info = new PPilotInfo { ValueFormat = _o.ValueFormat, DefaultBet = _o.Bets[0], Language = "en" };
				r.Info.Bets.Add(_o.Bets);
			}
			if (p.JackpotsInfo)
			{
				r.Jackpots = new PEventJackpots();
				r.Jackpots.Jackpots.Add(dev.Jackpots.Append(_global).Select(j => j.P.Clone()));
			}
			if (p.PlayersInfo)
				r.Bots.Add(_bets.Select(b => new PPilotBot
				{
					Id = b.Device?.Id ?? b.BotId, Place = b.P.Place, Bet = b.P.Bet, Win = b.P.Win, Kf = b.P.Kf, Round = _round,
					CreatedAt = b.CreatedAt, WinAt = b.WinAt, IsPlayer = b.Device != null, ClientId = b.Client
				}));
			if (p.HistoryInfo)
				r.History.Add(_history);
			r.CurrentBets = new PPilotBets();
			r.CurrentBets.Bets.Add(_bets.Where(b => b.Device == dev).Select(b => b.P.Clone()));
			return r;
		}

		private Bet Find(Device dev, uint place, ulong id) =>
			_bets.FirstOrDefault(b => b.Device == dev && b.P.Place == place && b.P.Status == PPilotBetStatus.Accept && (id == 0 || b.P.Id == id));

		private static void Fail(PPilotGameResponse r, PPilotStatus status, string text)
		{
			r.Status = status;
			r.StatusDescription = text;
		}

		private void PlaceBet(Device dev, PPilotBet q, PPilotGameResponse r)
		{
			Touch(dev, q.Place);
			if (_phase != PEventGameState.Bet)
				Fail(r, PPilotStatus.WrongState, "wrong phase for action");
			else if (q.Bet == 0)
				Fail(r, PPilotStatus.Error, "no bet amount");
			else if (Find(dev, q.Place, 0) != null)
				Fail(r, PPilotStatus.MoreOneBet, "bet already placed on this place");
			else if (dev.Balances[q.Place] < (long)q.Bet)
				Fail(r, PPilotStatus.InsufficientBalance, "insufficient balance");
			else
			{
				var b = new Bet { P = NewBet(q.Place, q.Bet), Device = dev, CreatedAt = Now };
				_bets.Add(b);
				dev.Balances[q.Place] -= (long)q.Bet;
				Contribute(dev, q.Place, q.Bet);
				r.Bet = b.P.Clone();
			}
		}

		private void Cancel(Device dev, PPilotUnBet q, PPilotGameResponse r)
		{
			var b = Find(dev, q.Place, q.Id);
			if (_phase != PEventGameState.Bet)
				Fail(r, PPilotStatus.WrongState, "wrong phase for action");
			else if (b == null)
				Fail(r, PPilotStatus.WrongBetState, "no bet placed on this place");
			else
			{
				_bets.Remove(b);
				b.P.Status = PPilotBetStatus.Cancel;
				dev.Balances[b.P.Place] += (long)b.P.Bet;
				r.UnBet = new PPilotUnBet { Id = b.P.Id, Place = b.P.Place };
				r.Bet = b.P.Clone();
			}
		}

		private void Take(Device dev, PPilotTake q, PPilotGameResponse r)
		{
			var b = Find(dev, q.Place, q.Id);
			if (_phase != PEventGameState.Play)
				Fail(r, PPilotStatus.WrongState, "wrong phase for action");
			else if (b == null)
				Fail(r, PPilotStatus.WrongBetState, "no bet placed on this place");
			else
			{
				long tick = Math.Min((long)q.Tick, _tick);
				Win(b, Kf(tick));
				r.Take = new PPilotTake { Id = b.P.Id, Place = b.P.Place, Tick = (ulong)tick, StateKf = b.P.Kf, Value = b.P.Win };
				r.Bet = b.P.Clone();
			}
		}
		#endregion
	}
}
