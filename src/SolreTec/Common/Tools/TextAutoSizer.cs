using org.ElvoMex.Extensions;
using TMPro;
using UnityEngine;

namespace SolreTec.Common.Tools
{
    /// <summary>
    /// Sets a text at its preferred font size, smaller when the seen characters would be wider
    /// than the rect.
    /// </summary>
    [RequireComponent(typeof(TMP_Text))]
    public class TextAutoSizer : MonoBehaviour
    {
        [SerializeField] private float _preferredSize = 36;

        /// <summary>The mean character width as a part of the font size.</summary>
        [SerializeField] private float _charWidth = 0.6f;

        public float PreferredSize => _preferredSize;

        public void SetText(string text)
        {
            var tmp = GetComponent<TMP_Text>();
            tmp.text = text;
            float width = text.StripRichText().Length * _preferredSize * _charWidth;
            float room = ((RectTransform)transform).rect.width;
            tmp.fontSize = width > room ? _preferredSize * room / width : _preferredSize;
        }
    }
}
