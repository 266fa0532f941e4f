/*
 * Pops up a win value with a pulsing scale effect. Play waits for a delay, sets the text and grows
 * the effect and text from zero, then pulses them towards 1.1 and back to 1 every second until
 * Path is replaced. Stop swells them to 1.2 and shrinks them to zero. After 0.4 seconds it hides
 * the container and calls the optional callback. Enabling the object hides the container.
 */
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools.Anims;
using org.ElvoMex.Tools.Games.Common.Tools;
using TMPro;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class WinSumEffectAnim : MonoBehaviourTool
    {
        #region SerializeField
        [SerializeField] private GameObject _effectContainer; 

        [SerializeField]
        private ScaleModule _scaleEffect;

        [SerializeField]
        private ScaleModule _scaleText;

        [SerializeField]
        private TMP_Text _tValue;
        #endregion
        
        public WinSumEffectAnim()
        {
            AddEnable(OnEnableThis);
        }

        private float _timeIdle = 1f;
        private float _timeClose = 0.4f;
        
        private void OnEnableThis()
        {
            _effectContainer.SetActive(false);
        }

        public void Play(string text, float delay)
        {
            Path = CPath.Create().Wait(delay).Action(() =>
            {
                _tValue.text = text;
                
                // Resets both to zero, so each Play starts from nothing even if an earlier effect
                // was still pulsing.
                _scaleEffect.SetScaleHard(Vector3.zero);
                _scaleText.SetScaleHard(Vector3.zero);
                
                _effectContainer.SetActive(true);
                IdleScale(true);
            });
        }

        private void IdleScale(bool isFirstToMax)
        {
            Path.Action(() =>
            {
                if (isFirstToMax)
                {
                    _scaleEffect.ScaleTo(_timeIdle * 0.5f, Vector3.one * 1.1f, EEasingType.Linear, true);
                    _scaleText.ScaleTo(_timeIdle * 0.5f, Vector3.one * 1.1f, EEasingType.Linear, true);
                }

                _scaleEffect.ScaleTo(_timeIdle * 0.5f, Vector3.one, EEasingType.Linear, false);
                _scaleText.ScaleTo(_timeIdle * 0.5f, Vector3.one, EEasingType.Linear, false);
            });
            // Appends another IdleScale after _timeIdle to the same Path, so the pulse repeats
            // until Path is replaced by Play or Stop.
            Path.Wait(_timeIdle).Action(() => IdleScale(true));
        }

        public void Stop(System.Action endAction = null)
        {
            // Replacing Path ends the idle loop. The 0.4 s wait matches the two scale steps below.
            Path = CPath.Create().Wait(_timeClose).Action(() =>
            {
                _effectContainer.SetActive(false);
                
                if (endAction != null)
                {
                    endAction.Invoke();
                }
            });
            
            // 0.3 and 0.7 of _timeClose give 0.12 s and 0.28 s, which add up to the 0.4 s wait
            // before the container is hidden.
            _scaleEffect.ScaleTo(_timeClose * 0.3f, Vector3.one * 1.2f, EEasingType.CircEaseOut, true);
            _scaleText.ScaleTo(_timeClose * 0.3f, Vector3.one * 1.2f, EEasingType.CircEaseOut, true);
            
            _scaleEffect.ScaleTo(_timeClose * 0.7f, Vector3.zero, EEasingType.CircEaseOut, false);
            _scaleText.ScaleTo(_timeClose * 0.7f, Vector3.zero, EEasingType.CircEaseOut, false);
        }
    }
}
