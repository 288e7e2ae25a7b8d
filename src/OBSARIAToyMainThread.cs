using System;
using System.Collections.Generic;
using UnityEngine;

namespace WELVIVIK
{
    /// <summary>
    /// Runs calls on Unity's main thread. Execute only queues the call, from any thread; the queue
    /// is run by Update on the next frame, so a call never runs inside Execute. Calls queued while
    /// the queue runs wait for the frame after.
    /// </summary>
    public class OBSARIAToyMainThread : MonoBehaviour
    {
        private static OBSARIAToyMainThread instance;
        private static readonly object syncRoot = new object();
        private static Queue<Action> actions = new Queue<Action>();

        /// <summary>
        /// Creates the GameObject that runs the queue. Later calls do nothing.
        /// </summary>
        public static void Initialize(bool dontDestroyOnLoad)
        {
            lock (syncRoot)
            {
                if (instance != null)
                {
                    return;
                }
                GameObject mainThreadObject = new GameObject("OBSARIAToyMainThread", typeof(OBSARIAToyMainThread));
                instance = mainThreadObject.GetComponent<OBSARIAToyMainThread>();
                if (dontDestroyOnLoad)
                {
                    DontDestroyOnLoad(mainThreadObject);
                }
            }
        }

        public static void Execute(Action action)
        {
            lock (syncRoot)
            {
                actions.Enqueue(action);
            }
        }

        public static void Execute<T>(Action<T> action, T arg)
        {
            Execute(() => { action(arg); });
        }

        private void Update()
        {
            Queue<Action> frameActions;
            lock (syncRoot)
            {
                frameActions = actions;
                actions = new Queue<Action>();
            }
            foreach (Action action in frameActions)
            {
                action();
            }
        }
    }
}
