/*
 * Fetches the user's information with one request built from the session's external auth token. It
 * tags the result as a get-user-info request and passes it to the caller on the main thread
 * through OBSARIAToyMainThread. The singleton keeps no state of its own.
 */
using System;
using UnityEngine;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Util;
using WELVIVIK.Editor.Network;
using WELVIVIK.Auth;

namespace WELVIVIK.Editor.Auth {
	public class OBSARIAToyUserManager {
	
		private static volatile OBSARIAToyUserManager instance;
		private static readonly System.Object syncRoot = new System.Object();

		private OBSARIAToyUserManager () {
		}
		
		public static OBSARIAToyUserManager Instance {
				get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToyUserManager();
                        }
                    }

                    return instance;
                }
		}


		/* User Infomation */
		public void GetUserInfo (Action<OBSARIAToyUserInfoResult> action) {
			
			// The token is read from the current Session at call time, so it reflects whatever the
			// session holds then.
			OBSARIAToyGetUserInfoRequest request = new OBSARIAToyGetUserInfoRequest (OBSARIAToySessionManager.Instance.Session.externalAuthToken);
			
			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyUserInfoResult>(request,(userInfoResult)=>{
				
				userInfoResult.requestTag = NPRequestTypeTag.NPRequestTypeGetUserInfo;
				OBSARIAToyMainThread.Execute<OBSARIAToyUserInfoResult>(action,userInfoResult);
				
			});
		}
	}

}
