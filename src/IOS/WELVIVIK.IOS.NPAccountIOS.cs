/*
 * Declares an iOS account type that extends the editor account class. It adds only a static
 * dictionary from long keys to objects, which all instances share.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using SimpleJSON;

using WELVIVIK.Auth;
using WELVIVIK.Editor;

namespace WELVIVIK.IOS
{
    public class NPAccountIOS : NPAccountEditor
    {
        private static Dictionary<long, System.Object> actions = new Dictionary<long, System.Object>();
    }
}
