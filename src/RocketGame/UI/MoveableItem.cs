using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using UnityEngine;

namespace RocketGame.UI
{
    /// <summary>Moves a list item to its slot: at once, or over a time that grows with the slot's index.</summary>
    public class MoveableItem : MonoBehaviourTool
    {
        [SerializeField] private float _time = 0.3f;
        [SerializeField] private float _delayByIndex = 0.05f;

        public void MoveTo(Vector3 pos, bool hard, int index)
        {
            if (hard)
            {
                Path = null;
                transform.localPosition = pos;
                return;
            }

            Vector3 from = transform.localPosition;
            Path = CPath.Create().Wait(_delayByIndex * index)
                .EasingLinear(_time, 0, 1, t => transform.localPosition = Vector3.Lerp(from, pos, t));
        }
    }
}
