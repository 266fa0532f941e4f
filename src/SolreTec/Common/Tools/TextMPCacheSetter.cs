using TMPro;
using UnityEngine;

namespace SolreTec.Common.Tools
{
    /// <summary>
    /// Sets a text only when it changes; while blocked it keeps the last text and shows it when
    /// unblocked.
    /// </summary>
    [RequireComponent(typeof(TMP_Text))]
    public class TextMPCacheSetter : MonoBehaviour
    {
        private string _cached;
        private bool _blockSetText;

        public bool BlockSetText
        {
            get => _blockSetText;
            set
            {
                _blockSetText = value;
                if (!value && _cached != null) Show(_cached);
            }
        }

        public void SetText(string text)
        {
            _cached = text;
            if (!_blockSetText) Show(text);
        }

        public void SetColor(Color color)
        {
            var tmp = GetComponent<TMP_Text>();
            if (!tmp.color.Equals(color)) tmp.color = color;
        }

        private void Show(string text)
        {
            var tmp = GetComponent<TMP_Text>();
            if (tmp.text != text) tmp.text = text;
        }
    }
}
