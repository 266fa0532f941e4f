/*
 * Checks that a CrossSceneCanvas object outlives a scene load that destroys the first main camera.
 * Each time it is enabled, it gives its canvas the current main camera as worldCamera.
 */
using Example;
using SolreTec.Common.GameComponents;
using UnityEngine;
using UnityEngine.SceneManagement;
using Xunit;

namespace Tests
{
    public class CrossSceneCanvasTests
    {
        private static Camera MainCamera() => new GameObject("Camera") { tag = "MainCamera" }.AddComponent<Camera>();

        [Fact]
        public void SurvivesSceneLoadsAndTakesTheMainCameraOnEnable()
        {
            EngineLoop.Reset();
            var firstCamera = MainCamera();
            var go = new GameObject("Overlay");
            // Starts inactive so the private _canvas field is set before the first enable.
            go.SetActive(false);
            var canvas = go.AddComponent<Canvas>();
            go.AddComponent<CrossSceneCanvas>().Set("_canvas", canvas);
            go.SetActive(true);
            Assert.Same(firstCamera, canvas.worldCamera);

            SceneManager.LoadScene("Game");
            EngineLoop.Frame();
            Assert.Equal("Game", SceneManager.GetActiveScene().name);
            Assert.True(firstCamera == null);
            Assert.True(canvas);

            var gameCamera = MainCamera();
            // Turning the object off and on again runs the enable that picks up the new camera.
            go.SetActive(false);
            go.SetActive(true);
            Assert.Same(gameCamera, canvas.worldCamera);
        }
    }
}
