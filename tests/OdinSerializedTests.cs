/*
 * Checks that Object.Instantiate carries dictionary fields on components derived from
 * SerializedMonoBehaviourTool and SerializedBinder. It also checks that the copy's
 * after-deserialize hook runs once, that Transform references are remapped into the copy, and that
 * the copy gets its own dictionaries.
 */
using System.Collections.Generic;
using org.ElvoMex.Tools;
using UnityEngine;
using Xunit;

namespace Tests
{
    public class OdinSerializedTests
    {
        private class ToolHolder : SerializedMonoBehaviourTool
        {
            [SerializeField] public Dictionary<string, Transform> Map;
            public int Restored;

            /// <summary>
            /// Counts calls so the test can see the hook ran exactly once on the copy.
            /// </summary>
            protected override void OnAfterDeserialize() => Restored++;
        }

        private class BinderHolder : SerializedBinder
        {
            [SerializeField] public Dictionary<int, string> Names;
        }

        [Fact]
        public void InstantiateCarriesFieldsUnityCannotThroughOdin()
        {
            EngineLoop.Reset();
            var go = new GameObject("Holder");
            var child = new GameObject("Child").transform;
            child.SetParent(go.transform);
            var tool = go.AddComponent<ToolHolder>();
            tool.Map = new Dictionary<string, Transform> { ["child"] = child };
            go.AddComponent<BinderHolder>().Names = new Dictionary<int, string> { [1] = "one" };

            var copy = Object.Instantiate(go);

            var toolCopy = copy.GetComponent<ToolHolder>();
            Assert.Equal(1, toolCopy.Restored);
            // The stored child Transform must be the copy's child, whose parent is the copy's root
            // rather than the original.
            Assert.Same(copy.transform, toolCopy.Map["child"].parent);
            Assert.Equal("one", copy.GetComponent<BinderHolder>().Names[1]);
            // The copy holds its own dictionary instance, not the original's reference.
            Assert.NotSame(tool.Map, toolCopy.Map);
        }
    }
}
