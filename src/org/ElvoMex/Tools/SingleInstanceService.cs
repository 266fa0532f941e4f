using System;
using org.ElvoMex.Core;
using UniRx;  // For reactive programming
using UnityEngine;  // For Unity components

namespace org.ElvoMex.Tools
{
    public class SingleInstanceService : MonoBehaviourTool
    {
        /// <summary>
        /// Serialized, so values set in the Inspector replace these three defaults on each
        /// component.
        /// </summary>
        [SerializeField] private int[] _tryingsMls = { 300, 10000, 30000 };  // Array of time intervals for checks

        private IDisposable _disposable; // Disposable object for managing subscriptions
        /// <summary>
        /// Static, so it is shared by every SingleInstanceService in the process.
        /// </summary>
        private static SingleInstanceService _instance;  // Singleton instance reference
    }
}
