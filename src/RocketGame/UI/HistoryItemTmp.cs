/*
 * TextMeshPro form of a history entry. Text goes to tValue, and each stage swaps in the background
 * sprite, font material and optional extra object from its datas entry.
 */
using System;
using System.Collections.Generic;
using TMPro;
using UnityEngine;

namespace RocketGame.UI
{
    public class HistoryItemTmp : AHistoryItem
    {
        [SerializeField] private TMP_Text tValue;
        [SerializeField] private List<RocketHistoryData> datas;

        protected override void SetText(string text)
        {
            tValue.text = text;
        }

        protected override void SetTextMaterial(Material mat)
        {
            tValue.fontMaterial = mat;
        }

        protected override void ApplyStage(int stage)
        {
            // All extra objects are hidden first, so only the current stage's object stays active.
            // datas needs an entry for every stage index from 0 to 3.
            datas.ForEach(d => d.SetActiveObject(false));

            RocketHistoryData data = datas[stage];

            iBg.sprite = data.sprite;

            SetTextMaterial(data.fontMaterial);
            
            data.SetActiveObject(true);
        }

        [Serializable]
        private class RocketHistoryData
        {
            public Sprite sprite;
            public Material fontMaterial;
            public GameObject addObject;

            public void SetActiveObject(bool isActive)
            {
                // A stage may have no extra object.
                if (addObject != null)
                {
                    addObject.SetActive(isActive);
                }
            }
        }
    }
}
