/*
 * Shows the local wall-clock time as HH:mm:ss in a TextMeshPro text. It looks up the text
 * component at start and then rewrites it from a repeating loop registered in the constructor.
 */
using System;
using org.ElvoMex.Core;
using TMPro;
using UnityEngine;

namespace SolreTec.Common.GameComponents
{
    [RequireComponent(typeof(TMP_Text))]
    public class LocalTime : MonoBehaviourTool
    {
        #region Fields

        private TMP_Text _text;

        /// <summary>
        /// The TextMeshPro mspace tag gives every character the same width, so the clock does not
        /// jitter as its digits change. {0} receives the time string.
        /// </summary>
        public string format = "<mspace=14>{0}</mspace>";

        #endregion

        public LocalTime()
        {
            AddStart(StartThis);
            // The text is first looked up in StartThis, so RefreshThis relies on that start step
            // having run before it.
            AddLoop(RefreshThis, 1, -1);
        }

        private void StartThis()
        {
            _text = GetComponent<TMP_Text>();
        }

        private void RefreshThis()
        {
            _text.text = string.Format(format, DateTime.Now.ToString("HH:mm:ss"));
        }
    }
}
