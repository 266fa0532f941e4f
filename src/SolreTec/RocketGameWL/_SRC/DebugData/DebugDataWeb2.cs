/*
 * Debug launcher variant in which the token, currency and multi-hand flag come together from one
 * row of a billing file. On start it fills the API path list from StreamingAssets and lists the
 * billing .txt files found in a StreamingAssets folder. It then loads the selected file's rows
 * into the tokens dropdown. Changing the billing reloads the rows, and changing the row refreshes
 * the info text. The parsed rows are kept in _currentBillingRows in the same order as the tokens
 * dropdown items. Apply picks a row by that index, writes its values to GlobalModel, sets the
 * device key from the token and switches to the game-load scene.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using TMPro;
using UnityEngine;
using UnityEngine.Networking;
using UnityEngine.UI;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools;

namespace SolreTec.RocketGameWL._SRC.DebugData
{
  public class DebugDataWeb2 : MonoBehaviour
  {
    [Serializable]
    public struct DebugSelection
    {
      public string token;
      public string billing;
      public string apiPath;
      public string currency;
      public bool isMultiHands;
    }

    // ==== UI ====
    [Header("UI")]
    [SerializeField] private TMP_Dropdown _tokensDropdown;     // rows of the selected billing file
    [SerializeField] private TMP_Dropdown _billingsDropdown;   // billing files list
    [SerializeField] private TMP_Dropdown _apiPathDropdown;    // api_path.txt
    [SerializeField] private TMP_Text _infoText;               // optional: selected token params
    [SerializeField] private Button _applyButton;

    // ==== Local Files ====
    private string _apiPathFile = "DebugConfig/api_path.txt";
    /// <summary>
    /// Joined to streamingAssetsPath both as a directory path for listing and as a '/'-separated
    /// path for the request.
    /// </summary>
    private string _billingsFolder = "DebugBillings";         // StreamingAssets/<folder>/<fileName>

    // ==== Data for currently loaded billing file ====
    private readonly List<BillingRow> _currentBillingRows = new List<BillingRow>();
    private int _billingLoadId; // the newest billing file load; an older one drops its result

    /// <summary>
    /// One parsed billing-file line. default(BillingRow) has a null token and currency and isMulti
    /// false; GetSelectedRow returns it when no rows are loaded.
    /// </summary>
    private struct BillingRow
    {
      public string token;
      public string currency;
      public bool isMulti;
      public string raw; // text shown in the tokens dropdown
    }

    private void Start()
    {
      GlobalModel.Set("LoadingWindow", false);

      if (_applyButton)
        _applyButton.onClick?.AddListener(Apply);

      // The value argument is ignored; both handlers read the current selection themselves.
      if (_billingsDropdown)
        _billingsDropdown.onValueChanged.AddListener(_ => OnBillingChanged());

      if (_tokensDropdown)
        _tokensDropdown.onValueChanged.AddListener(_ => OnTokenRowChanged());

      Load();
    }

    private void OnDestroy()
    {
      if (_applyButton)
        _applyButton.onClick?.RemoveListener(Apply);

      if (_billingsDropdown)
        _billingsDropdown.onValueChanged.RemoveAllListeners();

      if (_tokensDropdown)
        _tokensDropdown.onValueChanged.RemoveAllListeners();
    }

    public void Load()
    {
      if (_applyButton)
        _applyButton.interactable = false;

      StartCoroutine(LoadAll());
    }

    public void Apply()
    {
      // The billing name is the file name without its extension, e.g. "a.txt" gives "a".
      string selectedBillingFile = Path.GetFileNameWithoutExtension(GetSelected(_billingsDropdown));
      // Token, currency and the multi flag come from the parsed row, not from the dropdown text;
      // with no rows loaded they are the default row's values.
      BillingRow row = GetSelectedRow();

      DebugSelection sel = new DebugSelection
      {
        token = row.token,
        billing = selectedBillingFile,
        apiPath = GetSelected(_apiPathDropdown),
        currency = row.currency,
        isMultiHands = row.isMulti
      };

      Debug.Log(
        $"DebugSelection: token={sel.token}; billing={sel.billing}; apiPath={sel.apiPath}; currency={sel.currency}; isMultiHands={sel.isMultiHands}");

      GlobalModel.Set("TokenHex", sel.token);
      // Both token keys get the same value. LoadGameScene reads it back from "TokenString", so
      // these Set calls must come first.
      GlobalModel.Set("TokenString", sel.token);
      GlobalModel.Set("BillingName", sel.billing);
      GlobalModel.Set("Currency", sel.currency);
      GlobalModel.Set("ApiPath", sel.apiPath);
      GlobalModel.Set("LoadingWindow", true);
      LoadGameScene();
    }

    private void LoadGameScene()
    {
      string tokenHex = GlobalModel.GetString("TokenString");
      CompleteLoadToken(KeyGenUtils.StringToByteArray(tokenHex));
    }

    private void CompleteLoadToken(byte[] token)
    {
      SolreTec.Common.KeyUtils.SetDeviceKey(token);
      SceneLogger.ChangeScene(RocketGameWL._SRC.CommonUtils.SceneSelectGameLoad);
    }

    // ------------------------- Loading -------------------------

    private IEnumerator LoadAll()
    {
      yield return LoadToDropdown(_apiPathFile, _apiPathDropdown);

      yield return LoadBillingsList();

      // Starts the first row load for the selected billing. It runs as its own coroutine and is
      // not awaited, so the apply button is enabled while rows may still be loading.
      OnBillingChanged();

      if (_applyButton)
        _applyButton.interactable = true;
    }

    private IEnumerator LoadBillingsList()
    {
      if (!_billingsDropdown) yield break;

      // The listing reads the file system synchronously; a missing folder gives an empty list.
      var files = GetBillingFilesLocal();
      if (files.Count > 0)
      {
        SetOptions(_billingsDropdown, files);
      }
      else
      {
        // GetSelectedBillingName and LoadSelectedBillingFileAndFill match this exact placeholder
        // text, so all three places must keep it identical.
        SetOptions(_billingsDropdown, new List<string> { "(no billing files)" });
        if (_infoText) _infoText.text = "No billing files found.";
      }
    }

    private List<string> GetBillingFilesLocal()
    {
      var result = new List<string>();
      string folderPath = Path.Combine(Application.streamingAssetsPath, _billingsFolder);

      if (!Directory.Exists(folderPath))
        return result;

      // Only file names are kept, sorted case-insensitively, so the dropdown order does not depend
      // on GetFiles; the name is joined to the folder again for the request.
      string[] files = Directory.GetFiles(folderPath, "*.txt");

      foreach (string filePath in files)
      {
        string fileName = Path.GetFileName(filePath);

        if (string.IsNullOrEmpty(fileName))
          continue;

        result.Add(fileName);
      }

      result.Sort(StringComparer.OrdinalIgnoreCase);
      return result;
    }

    private void OnBillingChanged()
    {
      // Every billing change starts a new load; _billingLoadId makes any earlier load still in
      // flight drop its result.
      StartCoroutine(LoadSelectedBillingFileAndFill());
    }

    private void OnTokenRowChanged()
    {
      BillingRow row = GetSelectedRow();
      if (_infoText)
      {
        // Describes the row under the current tokens selection; with no rows loaded the token and
        // currency lines are blank and the flag shows NO.
        _infoText.text =
          "Billing: " + GetSelectedBillingName() + "\n" +
          "Token: " + row.token + "\n" +
          "Currency: " + row.currency + "\n" +
          "MultiBalance: " + (row.isMulti ? "YES" : "NO");
      }
    }

    private string GetSelectedBillingName()
    {
      string billingFileName = GetSelected(_billingsDropdown);
      if (string.IsNullOrEmpty(billingFileName) || billingFileName == "(no billing files)")
        return "";

      return Path.GetFileNameWithoutExtension(billingFileName);
    }

    private IEnumerator LoadSelectedBillingFileAndFill()
    {
      // Taking the id and clearing the rows both happen before any yield, so from here on
      // GetSelectedRow returns the default row until this load fills the list.
      int loadId = ++_billingLoadId;
      _currentBillingRows.Clear();

      if (!_billingsDropdown || !_tokensDropdown)
        yield break;

      string billingFileName = GetSelected(_billingsDropdown);

      if (string.IsNullOrEmpty(billingFileName) || billingFileName == "(no billing files)")
      {
        SetOptions(_tokensDropdown, new List<string> { "(empty)" });
        if (_infoText) _infoText.text = "Select billing file.";
        yield break;
      }

      // TrimEnd drops a trailing slash or backslash from the folder name so the joined path has a
      // single separator.
      string relativePath = _billingsFolder.TrimEnd('/', '\\') + "/" + billingFileName;
      string fullPath = Application.streamingAssetsPath + "/" + relativePath;

      using (UnityWebRequest req = UnityWebRequest.Get(fullPath))
      {
        yield return req.SendWebRequest();
        // A newer load started during the request, so this one exits without touching the
        // dropdown, the rows or the info text, even when its own request failed.
        if (loadId != _billingLoadId)
          yield break;

        if (req.result != UnityWebRequest.Result.Success)
        {
          Debug.LogError($"Failed to load billing file {relativePath}: {req.error}");
          SetOptions(_tokensDropdown, new List<string> { $"ERR: {billingFileName}" });
          if (_infoText) _infoText.text = "Failed to load: " + billingFileName;
          yield break;
        }

        // Fills _currentBillingRows in place, so the list that Apply and the handlers read is the
        // one filled here.
        ParseBillingRows(req.downloadHandler.text, _currentBillingRows);

        if (_currentBillingRows.Count == 0)
        {
          SetOptions(_tokensDropdown, new List<string> { "(empty)" });
          if (_infoText) _infoText.text = "Billing '" + GetSelectedBillingName() + "' is empty.";
          yield break;
        }

        // Dropdown items are built in row order, which lets GetSelectedRow map the dropdown index
        // straight to a row.
        var display = new List<string>(_currentBillingRows.Count);
        for (int i = 0; i < _currentBillingRows.Count; i++)
          display.Add(_currentBillingRows[i].raw);

        SetOptions(_tokensDropdown, display);
        // Called directly so the info text follows the new list even when SetOptions raised no
        // value change.
        OnTokenRowChanged();
      }
    }

    private static void ParseBillingRows(string text, List<BillingRow> outRows)
    {
      outRows.Clear();

      // Lines go through ParseLines first, so blank lines, comments, a leading dash and
      // surrounding quotes are handled before the ';' split.
      var lines = ParseLines(text);
      for (int i = 0; i < lines.Count; i++)
      {
        string line = lines[i];
        var parts = line.Split(';');
        // Lines with fewer than two fields are skipped; fields after the third are ignored.
        if (parts.Length >= 2)
        {
          string token = parts[0].Trim();
          string currency = parts[1].Trim();

          bool multi = false;
          if (parts.Length >= 3)
          {
            string perhandStr = parts[2].Trim();
            if (!string.IsNullOrEmpty(perhandStr))
            {
              // The third field counts as true for 1, true, yes or y in any case; any other text,
              // or a missing field, gives false.
              if (string.Equals(perhandStr, "1", StringComparison.OrdinalIgnoreCase)) multi = true;
              else if (string.Equals(perhandStr, "true", StringComparison.OrdinalIgnoreCase)) multi = true;
              else if (string.Equals(perhandStr, "yes", StringComparison.OrdinalIgnoreCase)) multi = true;
              else if (string.Equals(perhandStr, "y", StringComparison.OrdinalIgnoreCase)) multi = true;
            }
          }

          // A row with an empty token is dropped even when it has a currency.
          if (!string.IsNullOrEmpty(token))
          {
            outRows.Add(new BillingRow
            {
              token = token,
              currency = currency,
              isMulti = multi,
              raw = token + ";" + currency + ";" + (multi ? "true" : "false")
            });
          }
        }
      }
    }

    private IEnumerator LoadToDropdown(string relativePath, TMP_Dropdown dd)
    {
      if (dd == null) yield break;

      string fullPath = Application.streamingAssetsPath + "/" + relativePath;

      using (UnityWebRequest req = UnityWebRequest.Get(fullPath))
      {
        yield return req.SendWebRequest();

        if (req.result != UnityWebRequest.Result.Success)
        {
          Debug.LogError($"Failed to load {relativePath}: {req.error}");
          // A failed load leaves a single "ERR: <path>" option, which GetSelected then returns as
          // the API path.
          SetOptions(dd, new List<string> { $"ERR: {relativePath}" });
          yield break;
        }

        var lines = ParseLines(req.downloadHandler.text);

        if (lines.Count == 0) lines.Add("(empty)");

        SetOptions(dd, lines);
      }
    }

    // ------------------------- Helpers -------------------------

    private static List<string> ParseLines(string text)
    {
      List<string> result = new List<string>();
      if (string.IsNullOrEmpty(text))
        return result;

      text = text.Replace("\r\n", "\n").Replace("\r", "\n");
      string[] rows = text.Split(new[] { '\n' }, StringSplitOptions.None);

      foreach (string row in rows)
      {
        string line = row.Trim();
        if (string.IsNullOrEmpty(line)) continue;
        if (line.StartsWith("#")) continue;

        if (line.StartsWith("-"))
          line = line.Substring(1).Trim();

        // Quotes are removed only when the same kind opens and closes the line, e.g. 'x' becomes x
        // but 'x" is kept.
        if ((line.StartsWith("\"") && line.EndsWith("\"")) ||
            (line.StartsWith("'") && line.EndsWith("'")))
          line = line.Substring(1, line.Length - 2).Trim();

        if (!string.IsNullOrEmpty(line))
          result.Add(line);
      }

      return result;
    }

    private static void SetOptions(TMP_Dropdown dd, List<string> options)
    {
      dd.ClearOptions();
      dd.AddOptions(options);
      // Resetting to index 0 makes the first item the selection after every refill, so a reload
      // never keeps an old index.
      dd.value = 0;
      dd.RefreshShownValue();
    }

    private static string GetSelected(TMP_Dropdown dd)
    {
      if (dd == null || dd.options == null || dd.options.Count == 0)
        return "";

      int idx = Mathf.Clamp(dd.value, 0, dd.options.Count - 1);
      return dd.options[idx].text ?? "";
    }

    private BillingRow GetSelectedRow()
    {
      if (_currentBillingRows.Count == 0)
        return default(BillingRow);

      // Clamped to the row count so an index past the rows still picks a valid row; without a
      // tokens dropdown the first row is used.
      int idx = _tokensDropdown ? Mathf.Clamp(_tokensDropdown.value, 0, _currentBillingRows.Count - 1) : 0;
      return _currentBillingRows[idx];
    }
  }
}
