/*
 * Writes messages with a "TOY LOG => " prefix to the Unity console, but only while the static
 * isDebug flag is true, and it starts false.
 */
using UnityEngine;

namespace WELVIVIK.Editor.Util
{
    public class OBSARIAToyLogger
    {
        public static bool isDebug = false;

        public static void Log ( string text )
        {
            if (isDebug)
            {
                Debug.Log("TOY LOG => " + text);
            }
        }
    }
}
