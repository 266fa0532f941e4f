using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools.Anims;
using UnityEngine;

namespace org.ElvoMex.Tools.Games.Common.Tools
{
    /// <summary>
    /// Eases the transform's local scale; tweens queue one after another.
    /// </summary>
    public class ScaleModule : MonoBehaviourTool
    {
        public void SetScaleHard(Vector3 scale)
        {
            Path = null;
            transform.localScale = scale;
        }

        /// <summary>Scales to the target in time; clearQueue drops the queued tweens, else this one waits for them.</summary>
        public void ScaleTo(float time, Vector3 target, EEasingType easing, bool clearQueue)
        {
            if (clearQueue || Path == null || !Path.IsPlaying)
                Path = CPath.Create();
            Vector3 from = default;
            Path.Action(() => from = transform.localScale);
            EasingTools.GetEasingFunc(easing).Invoke(Path, time, 0, 1,
                t => transform.localScale = Vector3.Lerp(from, target, t));
        }
    }
}
