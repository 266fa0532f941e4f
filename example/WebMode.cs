using System;
using System.Linq;
using org.ElvoMex.Core.Settings;
using SolreTec.Common;
using SolreTec.RocketGameWL._SRC.DebugData;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

namespace Example
{
	/// <summary>`web`: the web build's debug launchers, DebugDataWeb then DebugDataWeb2, over StreamingAssets.</summary>
	public static class WebMode
	{
		public static void Run()
		{
			SceneManager.sceneLoaded += (scene, _) => Console.WriteLine("Scene loaded: " + scene.name);

			Console.WriteLine("== DebugDataWeb");
			var web = new GameObject("DebugDataWeb").AddComponent<DebugDataWeb>();
			var lists = new[] { "_tokensDropdown", "_billingsDropdown", "_apiPathDropdown", "_currencyDropdown" }
				.Select(f => web.Child<TMP_Dropdown>(f)).ToArray();
			var multi = web.Child<Toggle>("_isMultiHandsToggle");
			var apply = web.Child<Button>("_applyButton");
			Program.RunUntil(() => apply.interactable && lists.All(d => d.options.Count > 0));
			Array.ForEach(lists, Show);
			Console.WriteLine("Choosing the second of each list, multi-hands on; Apply");
			foreach (var d in lists) d.value = 1;
			multi.isOn = true;
			Applied(apply);

			Console.WriteLine("== DebugDataWeb2");
			var web2 = new GameObject("DebugDataWeb2").AddComponent<DebugDataWeb2>();
			var tokens = web2.Child<TMP_Dropdown>("_tokensDropdown");
			var billings = web2.Child<TMP_Dropdown>("_billingsDropdown");
			var apiPath = web2.Child<TMP_Dropdown>("_apiPathDropdown");
			var info = web2.Child<TextMeshProUGUI>("_infoText");
			apply = web2.Child<Button>("_applyButton");
			Program.RunUntil(() => apply.interactable && tokens.options.Count > 0);
			Show(billings);
			Show(apiPath);
			Show(tokens);
			Console.WriteLine("Info: " + info.text.Replace("\n", "; "));
			Console.WriteLine("Choosing billing " + billings.options[1].text + " and the second API path; Apply");
			billings.value = 1;
			apiPath.value = 1;
			Program.RunUntil(() => info.text.StartsWith("Billing: " + billings.options[1].text.Replace(".txt", "")));
			Show(tokens);
			Console.WriteLine("Info: " + info.text.Replace("\n", "; "));
			Applied(apply);
		}

		private static void Show(TMP_Dropdown d) =>
			Console.WriteLine($"{d.name}: {string.Join(" | ", d.options.Select(o => o.text))}");

		private static void Applied(Button apply)
		{
			apply.onClick.Invoke();
			EngineLoop.Frame();
			foreach (var key in new[] { "TokenString", "BillingName", "Currency", "ApiPath", "LoadingWindow" })
				Console.WriteLine($"GlobalModel {key} = {GlobalModel.Get<object>(key)}");
			Console.WriteLine("Device key: " + Convert.ToHexString(KeyUtils.DeviceKey));
		}
	}
}
