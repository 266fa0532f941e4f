/*
 * Checks that only one SceneLogger stays alive and that a scene change requested through it is
 * logged and carried out on the next frame. Console output is captured in a StringWriter for the
 * test, then restored along with a reset engine loop in the finally block.
 */
using System;
using System.IO;
using System.Text.RegularExpressions;
using org.ElvoMex.Tools;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class SceneLoggerTests
    {
        [Fact]
        public void OneLoggerSurvivesAndLogsTheRequestBeforeTheSwap()
        {
            EngineLoop.Reset();
            var output = new StringWriter();
            var console = Console.Out;
            Console.SetOut(output);
            try
            {
                var logger = new GameObject("Logger").AddComponent<SceneLogger>();
                var duplicate = new GameObject("Logger2").AddComponent<SceneLogger>();
                // The frame lets the second logger start up, and the assertion expects the
                // duplicate to be destroyed by then; a destroyed Unity object compares equal to
                // null.
                EngineLoop.Frame();
                Assert.True(duplicate == null);

                SceneLogger.ChangeScene("Lobby");
                // The request alone does not swap scenes, so the active scene name stays empty
                // until a frame runs.
                Assert.Equal("", SceneManager.GetActiveScene().name);
                EngineLoop.Frame();

                Assert.True(logger);
                Assert.Equal("Lobby", SceneManager.GetActiveScene().name);
                // These two lines must make up the whole output, in this order: the load request
                // first, then the swap from the empty scene name to Lobby. \r?\n accepts either
                // line ending.
                Assert.Matches(new Regex(@"^Start Load Scene Lobby\r?\nSwap Scene from \[\] to \[Lobby\]\r?\n$"), output.ToString());
            }
            finally
            {
                Console.SetOut(console);
                EngineLoop.Reset();
            }
        }
    }
}
