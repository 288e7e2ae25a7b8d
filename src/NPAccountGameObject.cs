using System;
using SimpleJSON;
using UnityEngine;

namespace WELVIVIK
{
    /// <summary>
    /// Component of Toy's "NPAccount" GameObject. Toy.PushInit hands it the action to run when a
    /// push arrives.
    /// </summary>
    public class NPAccountGameObject : MonoBehaviour
    {
        private Action<JSONNode> pushAction;

        public void setPushAction(Action<JSONNode> action)
        {
            pushAction = action;
        }
    }
}
