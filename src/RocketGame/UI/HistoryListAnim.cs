/*
 * Shows the latest values from the Model's History list as a horizontal strip, and slides it by
 * one slot when a new value arrives. OnHistoryChanged creates items as needed, sizes them so
 * targetCount of them fit across the mask, and then either animates or redraws in place. _last
 * holds the previously shown values so a change can be detected. CalcVisibleItems can derive
 * targetCount from the mask width, and it reruns OnHistoryChanged on screen-ratio changes.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using UnityEngine;
using UnityEngine.UI;

namespace RocketGame.UI
{
    public class HistoryListAnim : Binder
    {
        public AHistoryItem proto;
        public RectTransform rtAnim;
        public RectTransform rtMask;

        public float spacing = 1;
        public float paddingSide = 4;
        [SerializeField] private bool _calcCountFromSize;
        [SerializeField] private float _itemWidth;
        public float timeAnim = 0.5f;
        public int targetCount = 10;
        [Range(0, 1)] public float timeEnableNewElement = 0.75f;

        /// <summary>
        /// Upper bound for targetCount when it is derived from the mask width.
        /// </summary>
        [SerializeField] private int _maxtargetCount = 10;
        
        protected readonly List<AHistoryItem> items = new List<AHistoryItem>();
        private List<long> _last = new List<long>();
        /// <summary>
        /// Negative half of an item width; a slide moves the strip from _offset to -_offset.
        /// </summary>
        private float _offset;
        
        public HistoryListAnim()
        {
            AddAwake(Init);
        }

        public void Init()
        {
            proto.gameObject.SetActive(false);

            // Falls back to this object's RectTransform when none is assigned.
            if (rtAnim == null)
            {
                rtAnim = GetComponent<RectTransform>();
            }
        }

        protected override void BindOnStart()
        {
            base.BindOnStart();

            AutoBind("OnHistoryChanged", OnHistoryChanged);
            AutoBind("OnScreenRatioChanged", CalcVisibleItems);
            
            CalcVisibleItems();
            OnHistoryChanged();
        }

        public virtual void OnHistoryChanged()
        {
            List<long> all = Model.GetList<long>("History", new List<long>());
            List<long> shown = (all.Count > targetCount) ? all.Take(targetCount).ToList() : all;
            // When the list is full, one extra item is kept so the value leaving the strip can
            // still be drawn during a slide.
            int targetVisible = (shown.Count == targetCount) ? targetCount + 1 : shown.Count;

            // Items are only added here, never removed.
            while (items.Count < targetVisible)
            {
                AHistoryItem item = Instantiate(proto, transform, false);
                item.gameObject.SetActive(true);
                items.Add(item);
            }

            // Example: mask width 500, spacing 1, paddingSide 4 and targetCount 10 give 500 − (9 +
            // 8) = 483 and an item width of 48.3. The strip becomes 548.3 wide and _offset is
            // −24.15.
            float availableWidth = rtMask.rect.width - (spacing * (targetCount - 1) + paddingSide * 2);
            float itemSize = availableWidth / targetCount;
            
            items.ForEach(i => i.RectTransformItem.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, itemSize));
            rtAnim.SetSizeWithCurrentAnchors(RectTransform.Axis.Horizontal, rtMask.rect.width + itemSize);

            _offset = -itemSize / 2;
            
            // A slide runs only when the previous and current lists are both full and differ.
            // Otherwise the values are written directly and the strip is parked at -_offset.
            if (_last.Count == targetCount && shown.Count == targetCount && !_last.SequenceEqual(shown))
            {
                // The previous last value is appended, so the extra item at the far end still
                // shows it while sliding.
                var values = new List<long>(shown) { _last.Last() };
                Anim(values);
            }
            else
            {
                rtAnim.localPosition = new Vector2(-_offset, rtAnim.localPosition.y);
                SetValues(shown);
                LayoutRebuilder.ForceRebuildLayoutImmediate(rtAnim);
            }

            _last.Clear();
            _last.AddRange(shown);
        }

        public void Anim(List<long> values)
        {
            // The steps run in order. First the position and values are reset with the first item
            // hidden. The strip then slides for timeEnableNewElement of timeAnim, the first item
            // is revealed, and the slide finishes. With timeAnim 0.5 and 0.75, that is 0.375 s and
            // then 0.125 s.
            Path = CPath.Create();
            
            Path.Action(() => {
                rtAnim.localPosition = new Vector2(_offset, rtAnim.localPosition.y);
                SetValues(values);
                items.First().Disable();
            })
            .EasingLinear(timeAnim * timeEnableNewElement, 0, timeEnableNewElement, f =>
            {
                rtAnim.localPosition = new Vector2(Mathf.Lerp(_offset, -_offset, f), rtAnim.localPosition.y);
            })
            .Action(() => {
                items.First().Enable();
            })
            .EasingLinear(timeAnim * (1 - timeEnableNewElement), timeEnableNewElement, 1, f =>
            {
                rtAnim.localPosition = new Vector2(Mathf.Lerp(_offset, -_offset, f), rtAnim.localPosition.y);
            });
        }

        protected virtual void SetValues(List<long> values)
        {
            // items must hold at least values.Count entries; OnHistoryChanged creates them before
            // any call here.
            for (int j = 0; j < values.Count; j++)
            {
                items[j].SetValue(values[j]);
            }
        }

        private void CalcVisibleItems()
        {
            if (!_calcCountFromSize)
            {
                OnHistoryChanged();
                return;
            }
            
            // The count is computed in a path action after a Wait step, not at the moment of the
            // call.
            CreateNewPath().Wait().Action(() =>
            {
                // Example: width 500, paddingSide 4, spacing 1 and _itemWidth 48 give floor(493 /
                // 49) = 10, which is then capped by _maxtargetCount.
                targetCount = Math.Min(_maxtargetCount, Mathf.FloorToInt((rtMask.rect.width - paddingSide * 2 + spacing) / (_itemWidth + spacing)));
                OnHistoryChanged();
            });
        }
    }
}
