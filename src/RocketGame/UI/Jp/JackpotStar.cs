/*
 * Flies a star in a straight line and reports its arrival and its end through two callbacks.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using UnityEngine;

namespace RocketGame.UI.Jp
{
    /// <summary>A star that flies from a won jackpot to the bettors list.</summary>
    public class JackpotStar : MonoBehaviourTool
    {
        [SerializeField] private float _flyTime = 0.8f;
        [SerializeField] private float _fadeTime = 0.3f;

        public void Play(Vector3 from, Vector3 to, Action onArrived, Action onFinished)
        {
            // The star is placed at from first, then flies linearly over _flyTime; onArrived runs
            // on arrival and onFinished after a further _fadeTime.
            transform.position = from;
            Path = CPath.Create()
                .EasingLinear(_flyTime, 0, 1, t => transform.position = Vector3.Lerp(from, to, t))
                .Action(onArrived)
                .Wait(_fadeTime)
                .Action(onFinished);
        }
    }
}
