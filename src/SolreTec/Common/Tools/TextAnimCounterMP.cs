using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using SolreTec;
using TMPro;
using UnityEngine;

namespace SolreTec.Common.Tools
{
    /// <summary>
    /// A money text that counts to a new value, flashes its colour and pulses its scale.
    /// </summary>
    [RequireComponent(typeof(TMP_Text))]
    public class TextAnimCounterMP : MonoBehaviourTool
    {
        [SerializeField] private Color _flashColor = new Color(1f, 0.92f, 0.016f);

        private TMP_Text _text;
        private Color _color;
        private long _value;
        private string _currency;
        private CPath _colorPath;
        private CPath _scalePath;

        private TMP_Text Text
        {
            get
            {
                if (_text == null)
                {
                    _text = GetComponent<TMP_Text>();
                    _color = _text.color;
                }
                return _text;
            }
        }

        public void SetHardText(long value)
        {
            Path = null;
            Show(value);
        }

        /// <summary>Counts from the shown value to the target in time, after the delay.</summary>
        public void SetTextAnim(float time, long target, string currency, float delay)
        {
            _currency = currency;
            long from = _value;
            Path = CPath.Create().Wait(delay).Tween(time, t => Show(from + (long)((target - from) * (double)t)));
        }

        /// <summary>Fades from the flash colour back to the text's colour.</summary>
        public void ColorAnim(float time)
        {
            var text = Text;
            _colorPath?.StopPath();
            _colorPath = CreateNewPath().Tween(time, t => text.color = Color.Lerp(_flashColor, _color, t));
        }

        /// <summary>Scales up to scale, holds, and scales back to 1.</summary>
        public void ScaleAnim(float up, float hold, float down, float scale)
        {
            _scalePath?.StopPath();
            _scalePath = CreateNewPath().EasingLinear(up, 1, scale, SetScale).Wait(hold).EasingLinear(down, scale, 1, SetScale);
        }

        private void SetScale(float scale) => transform.localScale = Vector3.one * scale;

        private void Show(long value)
        {
            _value = value;
            Text.text = GameUtils.GetFormattedValueString(value, _currency);
        }
    }
}
