/*
 * Keeps this canvas alive across scene loads and, each time it is enabled, points it at whichever
 * camera is currently tagged main.
 */
using UnityEngine;

namespace SolreTec.Common.GameComponents
{
    public class CrossSceneCanvas : MonoBehaviour
    {
        #region Properties

        [SerializeField]
        private Canvas _canvas;

        #endregion


        #region MonoBehaviour

        private void Awake()
        {
            DontDestroyOnLoad(gameObject);
        }

        private void OnEnable()
        {
            // Camera.main can be a different camera after a scene change, so the canvas is rebound
            // on every enable rather than once in Awake.
            _canvas.worldCamera = Camera.main;
        }

        #endregion
    }
}
