using System;
using System.Collections;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using org.ElvoMex.Tools;
using org.ElvoMex.Tools.Anims.AnimCore;
using org.ElvoMex.Tools.TextLang;
using RocketGame;
using RocketGame.UI;
using RocketGame.UI.Jp;
using RocketGame.UI.Players;
using SolreTec.Common.Device;
using SolreTec.Common.GameComponents;
using SolreTec.Common.GameComponents.Players;
using SolreTec.Common.GameComponents.StellarLogo;
using SolreTec.Common.Tools;
using SolreTec.SingleGameCommon.Players;
using TMPro;
using UnityEngine;
using UnityEngine.Events;

namespace Example
{
	/// <summary>
	/// The terminal game's scene as a designer builds it: the start object first, a seat per device with its
	/// views, the history strip, the bettors list with its jackpot popup, the jackpot bar, the community
	/// jackpot, the restart controller, logo and clock. Empty serialized fields get what the editor would
	/// give them (a child with the component, a new asset, an empty list).
	/// </summary>
	public class GameScene
	{
		public const string Name = "RocketGame";
		private static readonly EPilotPlayerStateType[] Panels = (EPilotPlayerStateType[])Enum.GetValues(typeof(EPilotPlayerStateType));

		public RocketGameMain Main;
		public readonly List<Component> Seats = new();
		public HistoryListAnim History;
		public BotListPool Bettors;
		public JackpotBar Jackpots;
		public UFODrop Ufo;
		public TMP_Text Clock;

		public static GameScene Build(IMultiDeviceModule devices, int seats)
		{
			var s = new GameScene();
			new GameObject("InitTextSystem").AddComponent<InitTextSystem>();
			var root = new GameObject(Name, typeof(RectTransform));
			root.SetActive(false);
			s.Main = Add<RocketGameMain>(root.transform, "Main");
			s.Main.Devices = devices;
			var seatsArea = Add<RectTransform>(root.transform, "Seats");
			for (int i = 1; i <= seats; i++)
			{
				var player = Add<RocketPlayer>(seatsArea, "Seat" + i);
				var main = player.gameObject.AddComponent<RocketPlayerMain>().Set("_player", player);
				Fill(main, main);
				s.Main.Get<List<PlayerMain>>("_players").Add(main);
				// The balance's counter animates the balance's own text.
				Add<RocketPlayerBalance>(player.transform, "Balance", b =>
				{
					var text = Add<TextMPCacheSetter>(b.transform, "Text");
					b.Set("_tBalance", text).Set("_tBalanceAnim", text.gameObject.AddComponent<TextAnimCounterMP>());
				});
				var top = Add<RocketPlayerTopPanel>(player.transform, "TopPanel");
				var panels = Panels.Select(state => Add<RectTransform>(top.transform, state.ToString())).ToArray();
				foreach (var state in Panels)
				{
					panels[(int)state].gameObject.SetActive(false);
					Item(top, "panels", ("panelType", state), ("panel", panels[(int)state].gameObject), ("DontDisableTypes", new EPilotPlayerStateType[0]));
				}
				Add<RocketGrab>(panels[(int)EPilotPlayerStateType.Play], "Take");
				Add<RocketPlayerWinInfo>(panels[(int)EPilotPlayerStateType.WinInfo], "WinInfo");
				foreach (var type in new[] { typeof(PlayerBet), typeof(PlayerError), typeof(RocketPlayerFilling), typeof(PlayerAnchor) })
					Add(player.transform, type.Name, type);
				s.Seats.Add(player);
			}

			s.History = Add<HistoryListAnim>(root.transform, "History");
			for (int i = 0; i < 4; i++)
				Item(s.History.proto, "datas");
			s.Bettors = Add<BotListPool>(root.transform, "Bettors");
			s.Bettors.Get<ABot>("_prefab").gameObject.AddComponent<MoveableItem>();
			s.Bettors.Get<JackpotStar>("_starPrefab").gameObject.SetActive(false);
			s.Jackpots = Add<JackpotBar>(root.transform, "Jackpots");
			s.Ufo = Add<CommunityJackpotView>(root.transform, "CommunityJackpot").Get<UFODrop>("UFO");
			Add<RestartEventController>(root.transform, "Restart").Set("_restartThisScene", true);
			Add<StellarLogo>(root.transform, "Logo");
			s.Clock = Add<LocalTime>(root.transform, "Clock").GetComponent<TMP_Text>();
			root.SetActive(true);
			return s;
		}

		#region Screen

		/// <summary>The seat's texts: status (its top panel), balance, bet, win, take, error and win sum.</summary>
		public Dictionary<string, string> SeatTexts(int place)
		{
			var seat = Seats[place - 1];
			string Shown(Component view, string container, string text) =>
				(container == null ? view.gameObject : view.Get<GameObject>(container)).activeInHierarchy ? Text(view, text) : "";
			var top = In<RocketPlayerTopPanel>(seat);
			return new Dictionary<string, string>
			{
				["status"] = string.Join(",", top.Get<IList>("panels").Cast<object>().Where(p => p.Get<GameObject>("panel").activeSelf).Select(p => p.Get<object>("panelType"))),
				["balance"] = Text(In<RocketPlayerBalance>(seat), "_tBalance"),
				["bet"] = Text(In<PlayerBet>(seat), "_tBet"),
				["win"] = Shown(In<RocketPlayerWinInfo>(seat), null, "_tKf") + " " + Shown(In<RocketPlayerWinInfo>(seat), null, "_tWin"),
				["take"] = Shown(In<RocketGrab>(seat), null, "_textAutoSizer"),
				["error"] = Shown(In<PlayerError>(seat), "_errorContainer", "_errorText"),
				["winSum"] = Shown(In<WinSumEffectAnim>(seat), "_effectContainer", "_tValue"),
			};
		}

		/// <summary>The community jackpot's drop.</summary>
		public string UfoText() => Text(Ufo, "_text");

		/// <summary>The crash multipliers the strip shows, newest first.</summary>
		public List<string> HistoryTexts() =>
			Active<HistoryItemTmp>(History).Take(History.targetCount).Select(h => Text(h, "tValue")).ToList();

		/// <summary>The bettors' rows: name, status and amount.</summary>
		public List<string> BettorTexts() =>
			Active<BotRocket>(Bettors).Select(b => $"{Text(b, "_tName")} {Text(b, "_tStatus")} {Text(b, "_tValue")}").ToList();

		/// <summary>The jackpot bar's items (name, value, state), then the global jackpot popup when it is open.</summary>
		public List<string> JackpotTexts()
		{
			var list = Active<JackpotItemView>(Jackpots).Select(v => $"{Text(v, "_tName")} {Text(v, "_tValue")} {v.CurrentStateType}").ToList();
			var popup = Bettors.Get<JackpotBotPanelView>("_jackpotBotPanel");
			if (popup.Get<GameObject>("_contentContainer").activeSelf)
				list.Add($"popup: {Text(popup, "_nameText")} {Text(popup, "_valueText")} to {Text(popup, "_playerNameText")}");
			return list;
		}

		private static T In<T>(Component under) => under.GetComponentsInChildren<T>(true)[0];

		private static IEnumerable<T> Active<T>(Component under) where T : Component => under.GetComponentsInChildren<T>();

		private static string Text(Component view, string field)
		{
			object v = view.Get<object>(field);
			return (v as TMP_Text ?? ((Component)v).GetComponent<TMP_Text>()).text ?? "";
		}

		#endregion

		#region Designer

		private static readonly Dictionary<Type, Type> Concrete = new()
		{
			[typeof(TMP_Text)] = typeof(TextMeshProUGUI), [typeof(AxAnim)] = typeof(AxAnimBlendScale), [typeof(AxAnimBlend)] = typeof(AxAnimBlendScale),
			[typeof(AHistoryItem)] = typeof(HistoryItemTmp), [typeof(ABot)] = typeof(BotRocket),
		};

		private static T Add<T>(Transform parent, string name, Action<T> setup = null) where T : Component =>
			(T)Add(parent, name, typeof(T), c => setup?.Invoke((T)c));

		/// <summary>A child with the component (and the ones it requires), set up, then its empty fields filled.</summary>
		private static Component Add(Transform parent, string name, Type type, Action<Component> setup = null)
		{
			type = Concrete.GetValueOrDefault(type, type);
			var go = new GameObject(name.TrimStart('_'), typeof(RectTransform));
			go.transform.SetParent(parent);
			if (typeof(Transform).IsAssignableFrom(type))
				return go.transform;
			foreach (RequireComponent r in type.GetCustomAttributes(typeof(RequireComponent), true))
				go.AddComponent(Concrete.GetValueOrDefault(r.requiredComponent, r.requiredComponent));
			var c = go.AddComponent(type);
			setup?.Invoke(c);
			Fill(c, c);
			return c;
		}

		/// <summary>Gives each empty serialized field of the game's object what the editor would.</summary>
		private static void Fill(Component owner, object target)
		{
			var game = typeof(RocketGameMain).Assembly;
			for (var t = target.GetType(); t != null && t.Assembly == game; t = t.BaseType)
				foreach (var f in t.GetFields(BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly))
				{
					if (!(f.IsPublic || f.IsDefined(typeof(SerializeField))) || f.GetValue(target) != null)
						continue;
					var ft = f.FieldType;
					object v = ft == typeof(GameObject) ? Add(owner.transform, f.Name, typeof(Transform)).gameObject
						: typeof(Component).IsAssignableFrom(ft) ? Add(owner.transform, f.Name, ft)
						: typeof(ScriptableObject).IsAssignableFrom(ft) ? Activator.CreateInstance(ft, true)
						: ft == typeof(AnimationCurve) ? new AnimationCurve(new Keyframe(0, 0), new Keyframe(1, 1))
						: ft.IsArray ? Array.CreateInstance(ft.GetElementType(), 0)
						: ft.IsGenericType && ft.GetGenericTypeDefinition() == typeof(List<>) ? Activator.CreateInstance(ft)
						: ft.Assembly == game && ft.IsDefined(typeof(SerializableAttribute)) ? Activator.CreateInstance(ft, true) : null;
					if (v != null && v.GetType().Assembly == game && !(v is Component))
						Fill(owner, v);
					if (v != null)
						f.SetValue(target, v);
				}
		}

		/// <summary>Appends an element with these fields to the list field.</summary>
		private static void Item(object owner, string list, params (string field, object value)[] values)
		{
			var items = owner.Get<IList>(list);
			var item = Activator.CreateInstance(items.GetType().GetGenericArguments()[0], true);
			foreach (var (field, value) in values)
				item.Set(field, value);
			items.Add(item);
		}

		#endregion
	}

	/// <summary>The seats' keypads (the device's part): presses queued from any thread, read by the game each frame.</summary>
	public class Keypads : IMultiDeviceModule
	{
		private class Keypad : APlayerDevice, ICustomDevice
		{
			public long Id { get; init; }
			public string Name => "Keypad " + Id;
			public string Location => "";
			public EDeviceType DeviceType => EDeviceType.Joystick;
			public APlayerDevice PlayerDevice { get => this; set { } }
			public override bool IsConnected => true;
		}

		private readonly List<ICustomDevice> _keypads;
		private readonly ConcurrentQueue<DeviceInputEvent> _input = new();

		public Keypads(int count) => _keypads = Enumerable.Range(1, count).Select(i => (ICustomDevice)new Keypad { Id = i }).ToList();

		/// <summary>The button of the seat's keypad goes down and up.</summary>
		public void Press(int seat, ECustomInputCode code)
		{
			_input.Enqueue(new DeviceInputEvent { Device = _keypads[seat - 1], Code = code, Down = true });
			_input.Enqueue(new DeviceInputEvent { Device = _keypads[seat - 1], Code = code, Down = false });
		}

		public void InitInputState(GameObject go, UnityAction updateDevices) { }

		public List<ICustomDevice> UpdateDeviceList() => _keypads;

		public List<DeviceInputEvent> UpdateInput()
		{
			var list = new List<DeviceInputEvent>();
			while (_input.TryDequeue(out var e))
				list.Add(e);
			return list;
		}

		public void Dispose() { }
	}
}
