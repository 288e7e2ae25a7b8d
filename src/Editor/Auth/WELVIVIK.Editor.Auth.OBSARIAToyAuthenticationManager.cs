/*
 * Handles login, logout and unregister by sending requests through the request manager and passing
 * each result back through OBSARIAToyMainThread.Execute. Login accepts only the guest type. Any
 * other type gets an immediate error result that still carries that type's request tag. A guest
 * login copies the returned identifiers into the session manager's Session. It then saves the
 * session if the returned terms list already counts as agreed; otherwise it asks
 * OBSARIAToyTermsManager to show the terms and copies any failure into the login result. Logout
 * and unregister only tag the result and forward it.
 */
using System;
using System.Security.Cryptography;
using UnityEngine;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Util;
using WELVIVIK.Editor.Network;
using WELVIVIK.Auth;

namespace WELVIVIK.Editor.Auth {
	/// <summary>
	/// Singleton; the private constructor stops other code from creating a second instance.
	/// </summary>
	public class OBSARIAToyAuthenticationManager {
	
		private static volatile OBSARIAToyAuthenticationManager instance;
		private static readonly System.Object syncRoot = new System.Object();

		private OBSARIAToyAuthenticationManager () {
		}

		/// <summary>
		/// Double-checked locking: the outer null test skips the lock once an instance exists. The
		/// inner test stops two threads that both saw null from each creating one.
		/// </summary>
		public static OBSARIAToyAuthenticationManager Instance {
				get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToyAuthenticationManager();
                        }
                    }

                    return instance;
                }
		}
		
		/* ================== Login methods =================== */
		// default guest login
		public void Login(Action<OBSARIAToyLoginResult> action) {

			Login (NPLoginType.NPLoginTypeGuest,action);

		}

		public void Login(NPLoginType loginType,Action<OBSARIAToyLoginResult> action) {
			// 게스트가 아닌 로그인
			/* 업체 로그인 처리 - 프로토타입에서는 업체계정 로그인 처리 안함. */
			if (loginType != NPLoginType.NPLoginTypeGuest) {
				// The rejected type never reaches the network; the caller gets errorCode 90000
				// straight away.
				OBSARIAToyLoginResult toyLoginResult = new OBSARIAToyLoginResult ();
				toyLoginResult.errorCode= 90000;
				toyLoginResult.errorText = "Not supported login type.";
				toyLoginResult.errorDetail = "Not supported login type.";
				// The tag is set on the error too, so the caller can tell which login request
				// failed.
				toyLoginResult.requestTag = OBSARIAToyRequestManager.Instance.convertLoginTypeToRequestTypeTag(loginType);
				OBSARIAToyMainThread.Execute<OBSARIAToyLoginResult>(action,toyLoginResult);
				return;
			}

			ToyLogin (loginType, (loginResult) => {

				// The tag is set here, after ToyLogin has finished, so it covers results from the
				// immediate path and from the terms path alike.
				loginResult.requestTag = OBSARIAToyRequestManager.Instance.convertLoginTypeToRequestTypeTag(loginType);

				// ToyLogin reports from inside the network callback, so the result is handed over
				// through OBSARIAToyMainThread before the caller sees it.
				OBSARIAToyMainThread.Execute<OBSARIAToyLoginResult>(action,loginResult);
			});

		}

		private void ThirdPartyLogin (NPLoginType loginType,Action<OBSARIAToyLoginResult> action) {
			// 소셜 - 하지만 Editor 에서는 WELVIVIK 로그인만 한다.
		}

		/// <summary>
		/// Resolves a login in one of three ways. A non-zero errorCode is passed back with no
		/// session change. An agreed terms list saves the session at once. Otherwise the terms flow
		/// decides the outcome.
		/// </summary>
		private void ToyLogin (NPLoginType loginType,Action<OBSARIAToyLoginResult> action, String id = "", String pw = "") {

			// The login type is sent as its integer enum value.
			OBSARIAToyLoginRequest request = new OBSARIAToyLoginRequest("","",(int)loginType,null,null);

			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyLoginResult>(request,(loginResult) => {

				// Any non-zero code counts as failure, and the session is left as it was.
				if(0 != loginResult.errorCode) {
					action(loginResult);
					return;
				}

				// Writes into the live Session object. Nothing reaches player prefs until
				// SaveSession is called.
				SaveTempSession(loginType, loginResult);
				
				// bolt 응답 확인처리
				OBSARIAToySessionManager sessionManager = OBSARIAToySessionManager.Instance;

				// IsAgree also returns true for a null or empty list, so a response without terms
				// takes this branch.
				if(OBSARIAToyTermsManager.Instance.IsAgree(loginResult.result.termsAgree)) {
					// Only after terms are agreed is the session saved.
					sessionManager.SaveSession();
					action(loginResult);
				} else {
					// On the terms path, a refusal or a failed agreement is returned in loginResult's
					// error fields.
					OBSARIAToyTermsManager.Instance.ShowTerms(loginResult.result.termsAgree, (agreeResult) => {
						if(0 != agreeResult.errorCode) {
							sessionManager.ClearTempSession();
							loginResult.errorCode = agreeResult.errorCode;
							loginResult.errorText = agreeResult.errorText;
							loginResult.errorDetail = agreeResult.errorDetail;
						}
						if(null != action) {
							action(loginResult);
						}
					});
				}

			});

		}

		/// <summary>
		/// Forwards whatever comes back, success or error, tagged as logout. The session manager is
		/// not touched here.
		/// </summary>
		public void Logout(Action<OBSARIAToyResult> action) {

			OBSARIAToyLogoutRequest request = new OBSARIAToyLogoutRequest ();


			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyResult>(request,(toyResult)=>{

				toyResult.requestTag = NPRequestTypeTag.NPRequestTypeLogout;
				OBSARIAToyMainThread.Execute<OBSARIAToyResult>(action,toyResult);

			});

		}

		/// <summary>
		/// Like Logout, this only tags and forwards the result and leaves the stored session as it
		/// is.
		/// </summary>
		public void Unregister(Action<OBSARIAToyResult> action) {

			OBSARIAToyUnregisterRequest request = new OBSARIAToyUnregisterRequest ();

			
			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyResult>(request,(toyResult)=>{
				
				toyResult.requestTag = NPRequestTypeTag.NPRequestTypeUnregisterSVC;
				OBSARIAToyMainThread.Execute<OBSARIAToyResult>(action,toyResult);
				
			});

		}



		/* ================== Private methods =================== */


		
		private void SaveTempSession(NPLoginType loginType, OBSARIAToyLoginResult loginResult, string emailId="") {
			
			OBSARIAToyLoginResult.ResultSet  resultSet = loginResult.result;
			// A null result set leaves the session unchanged.
			if ( null != resultSet ) {
				/* session에 정보 세팅 */
				OBSARIAToySession session = OBSARIAToySessionManager.Instance.Session;
				session.npsn = resultSet.npSN;
				session.npToken = resultSet.npToken;
				session.umkey = resultSet.umKey;
				session.type = (int)loginType;
				// The guest login path passes no email, so emailId is set to the default "".
				session.emailId = emailId;
			}
		}
		
	}

}
