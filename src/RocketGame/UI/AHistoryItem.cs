/*
 * Base class for a history entry that displays a number. SetValue rewrites the text only when the
 * value changes, and on every call picks one of four display stages from the value. Subclasses
 * render the result through SetText, SetTextMaterial and ApplyStage. Enable and Disable are
 * guarded by a flag, so repeated calls do nothing.
 */
using org.ElvoMex.Tools.Anims.AnimCore;
using SolreTec;
using UnityEngine;
using UnityEngine.UI;

namespace RocketGame.UI
{
    public abstract class AHistoryItem : MonoBehaviour
    {
        public Image iBg;
        public AxAnim open;

        private RectTransform _rectTransform;

        public RectTransform RectTransformItem
        {
            get
            {
                // Looked up on first access and cached, so GetComponent runs only while the field
                // is unset.
                if (_rectTransform == null)
                {
                    _rectTransform = GetComponent<RectTransform>();
                }
                return _rectTransform;
            }
        }

        private long _lastValue;

        /// <summary>
        /// Stage thresholds: below 200 is stage 0, 200 to 499 is stage 1, 500 to 799 is stage 2,
        /// and 800 or more is stage 3. For example, 350 gives stage 1. A custom text is applied
        /// only when kf differs from the previous call.
        /// </summary>
        public virtual void SetValue(long kf, string custom = null)
        {
            if (_lastValue != kf)
            {
                _lastValue = kf;
                SetText(custom ?? GameUtils.FormatKfFast(kf));
            }

            if (kf < 200)
            {
                ApplyStage(0);
                return;
            }

            if (kf < 500)
            {
                ApplyStage(1);
                return;
            }

            if (kf < 800)
            {
                ApplyStage(2);
                return;
            }

            ApplyStage(3);
        }

        protected abstract void SetText(string text);
        protected abstract void SetTextMaterial(Material mat);

        protected virtual void ApplyStage(int stage) {}

        public void Enable() {
            if (_isEnabled) {
                return;
            }

            _isEnabled = true;
            open.Play();
        }

        public void Disable() {
            if (!_isEnabled) {
                return;
            }

            _isEnabled = false;
            // Hiding collapses the scale to zero instead of deactivating the object, so the object
            // stays active.
            transform.localScale = Vector3.zero;
        }

        private bool _isEnabled = true;
    }
}
