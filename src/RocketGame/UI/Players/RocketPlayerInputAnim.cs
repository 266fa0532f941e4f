/*
 * Plays a serialized AxAnim each time Show is called. RocketPlayer calls it for each device button
 * event of its player.
 */
using org.ElvoMex.Tools.Anims.AnimCore;
using UnityEngine;

namespace RocketGame.UI.Players
{
    public class RocketPlayerInputAnim : MonoBehaviour
    {
        #region Serialize Fields

        [SerializeField]
        private AxAnim anim;

        #endregion


        #region Actions

        public void Show()
        {
            anim.Play();
        }

        #endregion
    }
}
