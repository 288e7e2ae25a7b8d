/*
 * Holds the current login session and a separate temporary session. Only the current session is
 * stored, as encrypted JSON in player prefs under a key built from the common data's service ID.
 * The constructor loads the stored session, or creates and saves an empty one bound to that
 * service ID. Callers such as the authentication and terms managers write fields straight into
 * Session and then call SaveSession. RemoveSession deletes the stored entry and resets both
 * sessions; ClearTempSession resets only the temporary one.
 */
using System;
using UnityEngine;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Util;
using WELVIVIK.Editor.Network;
using SimpleJSON;

namespace WELVIVIK.Editor.Common {
	public class OBSARIAToySessionManager
    {
		private static volatile OBSARIAToySessionManager instance;
		private static readonly System.Object syncRoot = new System.Object();

		/* Member */
		string sessionKey;
		private OBSARIAToySession session;
		private OBSARIAToySession tempSession;
		private string serviceId;

		/// <summary>
		/// Reads OBSARIAToyCommonDataManager, so building this singleton also builds that one.
		/// </summary>
		private OBSARIAToySessionManager() {
			serviceId = OBSARIAToyCommonDataManager.Instance.CommonData.serviceId;
			tempSession = new OBSARIAToySession();

			// The service ID prefix gives each service its own stored session.
			sessionKey = serviceId + OBSARIACrypto.Encrypt (OBSARIAToyCryptType.Common, "toysession");

			LoadSession ();
		}

		public static OBSARIAToySessionManager Instance {
				get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToySessionManager();
                        }
                    }

                    return instance;
                }
		}

		/// <summary>
		/// Returns the live object, so changes made through it are seen by every caller but are
		/// stored only by SaveSession.
		/// </summary>
		public OBSARIAToySession Session {
			get {
				return session;
			}
			set {
				session = value;
			}
		}
		public OBSARIAToySession TempSession {
			get {
				return tempSession;
			}
			set {
				tempSession = value;
			}
		}


		/// <summary>
		/// Writes the whole current session, replacing any earlier stored value.
		/// </summary>
		public void SaveSession () {
			var json = JsonUtility.ToJson (session);
			var encrypt = OBSARIACrypto.Encrypt (OBSARIAToyCryptType.Common, json);
			OBSARIAToyPlayerPrefsUtil.Instance.SetString (sessionKey, encrypt);
			OBSARIAToyPlayerPrefsUtil.Instance.Save ();
		}

		/// <summary>
		/// Both new sessions get the service ID. Nothing is written back until the next
		/// SaveSession.
		/// </summary>
		public void RemoveSession () {
			OBSARIAToyPlayerPrefsUtil.Instance.DeleteKey (sessionKey);
			session = new OBSARIAToySession ();
			session.serviceId = serviceId;
			tempSession = new OBSARIAToySession ();
			tempSession.serviceId = serviceId;
		}

		public void ClearTempSession () {
			// The new temporary session is given no service ID.
			tempSession = new OBSARIAToySession ();
		}

		private void LoadSession () {

			if (false == OBSARIAToyPlayerPrefsUtil.Instance.HasKey (sessionKey)) {
				// A new session keeps the service ID, so the check below passes on the next load.
				session = new OBSARIAToySession ();
				session.serviceId = serviceId;
				SaveSession ();
				return;
			}

			var decrypt = OBSARIACrypto.Decrypt (OBSARIAToyCryptType.Common, OBSARIAToyPlayerPrefsUtil.Instance.GetString (sessionKey));
			OBSARIAToyLogger.Log ("session - loaded");

			// The service ID check below reads the stored session's own serviceId field.
			session = JsonUtility.FromJson<OBSARIAToySession> (decrypt);

			// A session saved under another service ID is reset and saved again as empty, with
			// this service ID.
			if (false == String.Equals (OBSARIAToyCommonDataManager.Instance.CommonData.serviceId, session.serviceId)) {
				/* 다른 ID로 세션이 저장되어있을 경우. 세션 초기화 */
				OBSARIAToyPlayerPrefsUtil.Instance.DeleteKey (sessionKey);
				session = new OBSARIAToySession ();
				session.serviceId = serviceId;
				SaveSession ();
			}
		}
		

	}
}
