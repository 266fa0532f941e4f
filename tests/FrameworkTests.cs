/*
 * Tests framework rules through small components. It covers FSM state timers and event routing,
 * and a model binding that stops once its GameObject is destroyed. It also covers an indexed view
 * that rebinds when its index changes, a clock text refreshed on the first frame and then about
 * once a second, and a looping colour animation halted by Stop. Several tests install a model or
 * FSM in the shared SettingsHolder and reset the engine loop at start and end.
 */
using System.Collections.Generic;
using Example;
using org.ElvoMex.Core;
using org.ElvoMex.Core.FiniteStateMachine;
using org.ElvoMex.Core.Model;
using org.ElvoMex.Core.Settings;
using org.ElvoMex.Tools.Anims;
using SolreTec;
using SolreTec.Common.GameComponents;
using SolreTec.Common.GameComponents.Players;
using SolreTec.Common.Tools;
using TMPro;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;
using Xunit;
using ZalmeNo.Internal.Proto.Stellar;

namespace Tests
{
    /// <summary>The framework's rules, through the components that rest on them.</summary>
    public class FrameworkTests
    {
        /// <summary>A state that leaves for another one a while after each enter and logs the FSM events it gets.</summary>
        private class TimedState : AState
        {
            private readonly string _name;

            public TimedState(string name, string next, float after, List<string> log)
            {
                _name = name;
                AddEnter(() => log.Add("enter " + name));
                // The timer restarts on each enter, so a state re-entered later again waits its
                // full delay.
                AddOne(() => Parent.Change(next), after);
                Bind("OnRestartEvent", () => log.Add(name + " restart"));
                Bind<int, string>("Ping", (n, s) => log.Add($"{name} ping {n}{s}"));
            }

            public override string StateName => _name;
        }

        [Fact]
        public void StateTimersStartAgainOnEachEnterAndEventsReachTheCurrentState()
        {
            var log = new List<string>();
            var fsm = new FSM();
            fsm.Add(new TimedState("TakeAuto", "Wait", 5, log));
            fsm.Add(new TimedState("Wait", "TakeAuto", 1, log));
            // Trace: TakeAuto leaves at 5 s (4.5 + 0.5) and Wait leaves 1 s later at 6 s. TakeAuto
            // then needs a full 5 s again, so it is still current at 10.5 s and leaves at 11 s.
            // Each Ping reaches whichever state is current at that moment.
            fsm.Start("TakeAuto");

            fsm.DoUpdate(4.5f);
            fsm.Invoke("Ping", 1, "a");
            fsm.DoUpdate(0.5f);
            fsm.Invoke("Ping", 2, "b");
            fsm.DoUpdate(1f);
            fsm.DoUpdate(4.5f);
            Assert.Equal("TakeAuto", fsm.CurrentState.StateName);
            fsm.DoUpdate(0.5f);

            Assert.Equal(new[]
            {
                "enter TakeAuto", "TakeAuto ping 1a", "enter Wait", "Wait ping 2b", "enter TakeAuto", "enter Wait"
            }, log);
        }

        [Fact]
        public void AutoBindStopsWhenTheViewIsDestroyed()
        {
            EngineLoop.Reset();
            var log = new List<string>();
            var model = new SimpleModel();
            SettingsHolder.Instance.Model = model;
            SettingsHolder.Instance.Fsm = new FSM();
            // A state that never times out, so its only log entries are its entry and the restart
            // event.
            SettingsHolder.Instance.Fsm.Add(new TimedState("Main", "Main", float.MaxValue, log));
            SettingsHolder.Instance.Fsm.Start("Main");
            new GameObject("Restart").AddComponent<RestartEventController>();
            EngineLoop.Frame();

            var restart = new PGameEvent { Restart = new PGameEventRestart() };
            model.EventManager.Invoke("OnGameEvent", restart);
            // The restart event makes the controller load the select-game scene with
            // ReturnGameScene cleared, and two frames complete it.
            EngineLoop.RunFrames(2);
            Assert.Equal(CommonUtils.SceneSelectGameLoad, SceneManager.GetActiveScene().name);
            Assert.Equal("", GlobalModel.GetString("ReturnGameScene"));

            // This second event comes after the scene load destroyed the controller, so nothing
            // forwards it and the log keeps a single restart.
            model.EventManager.Invoke("OnGameEvent", restart);
            Assert.Equal(new[] { "enter Main", "Main restart" }, log);
            EngineLoop.Reset();
        }

        [Fact]
        public void IndexedViewFollowsItsPlaceUntilDestroyed()
        {
            EngineLoop.Reset();
            var model = new SimpleModel();
            SettingsHolder.Instance.Model = model;
            var text = new GameObject("Text", typeof(RectTransform), typeof(TextMeshProUGUI)).GetComponent<TMP_Text>();
            var box = new GameObject("Box");
            var go = new GameObject("Error");
            go.SetActive(false);
            // Private fields are set while the object is inactive, before its enable runs; the
            // error box starts hidden.
            var error = go.AddComponent<PlayerError>().Set("_errorText", text).Set("_errorContainer", box);
            go.SetActive(true);
            Assert.False(box.activeSelf);

            error.Index = 1;
            model.Set("P1Error", "PILOT LOST");
            model.Set("P1ErrorVisible", true);
            // With Index 1 the view reads P1Error and shows ROCKET LOST for PILOT LOST, so the
            // text is mapped rather than copied.
            Assert.Equal("ROCKET LOST", text.text);
            Assert.True(box.activeSelf);

            error.Index = 2;
            // After the index changes to 2, P1 keys no longer reach the view and P2Error does.
            model.Set("P1Error", "P1");
            model.Set("P2Error", "P2");
            Assert.Equal("P2", text.text);

            Object.Destroy(go);
            EngineLoop.Frame();
            // Once destroyed and a frame has run, further changes to P2Error leave the text as it
            // was.
            model.Set("P2Error", "late");
            Assert.Equal("P2", text.text);
            EngineLoop.Reset();
        }

        [Fact]
        public void LoopWithNegativeDelayRunsOnTheFirstFrameThenEveryInterval()
        {
            EngineLoop.Reset();
            var text = new GameObject("Clock", typeof(RectTransform), typeof(TextMeshProUGUI)).GetComponent<TMP_Text>();
            text.gameObject.AddComponent<LocalTime>();

            // The first 0.1 s frame sets the time. After clearing, running to 0.9 s shows no
            // update, and crossing to 1.1 s updates again.
            EngineLoop.Frame(0.1f);
            Assert.Matches(@"^<mspace=14>\d\d:\d\d:\d\d</mspace>$", text.text);
            text.text = "";
            EngineLoop.Run(0.8f, 0.1f);
            Assert.Equal("", text.text);
            EngineLoop.Run(0.2f, 0.1f);
            Assert.NotEqual("", text.text);
            EngineLoop.Reset();
        }

        [Fact]
        public void LoopingPathRepeatsAndStopsWhenReplaced()
        {
            EngineLoop.Reset();
            var go = new GameObject("Glow", typeof(RectTransform), typeof(Image));
            go.SetActive(false);
            // Linear keys from 0 to 1 over a 1-second duration make the red channel equal the time
            // elapsed within each loop pass.
            var animator = go.AddComponent<ImageColorAnimator>()
                .Set("_animationCurve", new AnimationCurve(new Keyframe(0, 0, 1, 1, 0, 0), new Keyframe(1, 1, 1, 1, 0, 0)))
                .Set("_defaultColor", new Color(0, 0, 0, 1)).Set("_targetColor", Color.white)
                .Set("_durationAnimation", 1f).Set("_loop", true).Set("_playOnEnable", true)
                .Set("_easingType", EEasingType.Linear);
            var image = go.GetComponent<Image>();
            go.SetActive(true);

            EngineLoop.Run(0.5f, 0.1f);
            Assert.Equal(0.5f, image.color.r, 3);
            EngineLoop.Run(0.7f, 0.1f);
            // Trace: at 1.2 s the loop has wrapped once, so red is back at 0.2 rather than held at
            // 1.
            Assert.Equal(0.2f, image.color.r, 3);

            // After Stop, further frames leave the colour where it stopped.
            animator.Stop();
            EngineLoop.Run(0.5f, 0.1f);
            Assert.Equal(0.2f, image.color.r, 3);
            EngineLoop.Reset();
        }
    }
}
