/*
 * Returns a new random GUID in its default hyphenated 36-character text form.
 */
using System;
using UnityEngine;

namespace WELVIVIK.Editor.Util
{
    public static class OBSARIAToyUtil
    {
        // ---- UUID
        public static string MakeUUID()
        {
            return Guid.NewGuid().ToString();
        }
    }
}
