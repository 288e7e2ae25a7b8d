using System;
using System.Diagnostics;
using System.Threading;
using UnityEngine;
using WELVIVIK;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace ToyTests
{
    /// <summary>
    /// Does the engine's part for the tests: a fresh device (empty PlayerPrefs), and frames run while
    /// a test waits.
    /// </summary>
    public static class Host
    {
        static Host()
        {
            PlayerPrefs.DeleteAll();
        }

        public static Toy Toy
        {
            get { return Toy.Instance; }
        }

        public static void RunFramesUntil(Func<bool> done)
        {
            Stopwatch watch = Stopwatch.StartNew();
            while (!done())
            {
                Assert.True(watch.Elapsed < TimeSpan.FromSeconds(10), "timed out");
                MonoBehaviour.RunFrame();
                Thread.Sleep(5);
            }
        }

        /// <summary>
        /// Makes the call, checks that its callback does not run inside it, then runs frames until
        /// it has run.
        /// </summary>
        public static T Call<T>(Action<Action<T>> call) where T : OBSARIAResult
        {
            T answer = null;
            call(result => answer = result);
            Assert.Null(answer);
            RunFramesUntil(() => answer != null);
            return answer;
        }
    }
}
