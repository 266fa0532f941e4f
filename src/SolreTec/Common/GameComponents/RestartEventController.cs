/*
 * Listens for game events and, when one carries a restart, notifies the state machine and then
 * switches scenes. It either reloads the current scene or goes to the game-select loader. The
 * current scene name is recorded in the global model before leaving.
 */
using System;
using org.ElvoMex.Core;
using org.ElvoMex.Core.Path;
using org.ElvoMex.Tools;
using ZalmeNo.Internal.Proto.Stellar;
using UnityEngine;
using UnityEngine.SceneManagement;

namespace SolreTec.Common.GameComponents
{
    public class RestartEventController : Binder
    {
        [SerializeField]
        private bool _restartThisScene;

        protected override void BindOnStart()
        {
            base.BindOnStart();
            AutoBind<PGameEvent>("OnGameEvent", OnGameEvent);
        }

        #region OnEvent
        
        protected void OnGameEvent(PGameEvent ev)
        {
            // Only events whose Restart part is set trigger anything. All other game events are
            // ignored here.
            if (ev.Restart != null)
            {
                Settings.Fsm.Invoke("OnRestartEvent");
                // The scene change runs from a path, after the state machine has already been sent
                // OnRestartEvent.
                Path = CPath.Create()
                    .Action(() =>
                    {
                        Log.Error("RestartEventController.OnGameEvent: Restarting scene");
                        ChangeScene();
                    });
            }
        }
        
        #endregion

        protected void ChangeScene()
        {
            // Recorded before the switch, so the next scene can read which game scene was active.
            Settings.GlobalModel.Set("ReturnGameScene", SceneManager.GetActiveScene().name);
            SceneLogger.ChangeScene(_restartThisScene ? SceneManager.GetActiveScene().name : CommonUtils.SceneSelectGameLoad);
        }
    }
}
