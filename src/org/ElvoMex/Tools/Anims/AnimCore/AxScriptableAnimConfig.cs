using UnityEngine;

namespace org.ElvoMex.Tools.Anims.AnimCore
{
    /// <summary>The curves of an AxScriptableAnim over time in seconds, shared as an asset.</summary>
    [CreateAssetMenu(menuName = "Anims/ScriptableAnim", fileName = "ScriptableAnim")]
    public class AxScriptableAnimConfig : ScriptableObject
    {
        public AnimationCurve Scale = new AnimationCurve(new Keyframe(0, 1), new Keyframe(1, 1));

        public bool Loop;
    }
}
