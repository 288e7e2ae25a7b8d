/*
 * Keeps one device-wide common data record in player prefs, stored as encrypted JSON under a key
 * built from the service ID. The constructor loads the record. A missing entry is built from
 * defaults and saved, and an entry stored for another service ID is discarded and rebuilt. The
 * CommonData getter reloads when the field is null. RemoveCommonData deletes the stored entry and
 * builds a fresh one. The session and terms managers read their service ID and terms version from
 * here when they are first created.
 */
using System;
using WELVIVIK;
using WELVIVIK.Editor;
using UnityEngine;
using TOYSDK.UnityEditor.Util;
using WELVIVIK.Editor.Util;
using WELVIVIK.Editor.Network;

namespace WELVIVIK.Editor.Common {
	public class OBSARIAToyCommonDataManager
    {
		private static volatile OBSARIAToyCommonDataManager instance;
		private static readonly System.Object syncRoot = new System.Object();

		private OBSARIAToySettingsInfo settingsInfo;
		private string serviceID;
		private string commonDataKey;


		/* Property */
		private OBSARIAToyCommonData commonData;

		/// <summary>
		/// Loads lazily when the field is null. The setter does not save, so SaveCommonData must
		/// follow to store an assigned value.
		/// </summary>
		public OBSARIAToyCommonData CommonData {
			get {
				if (null == commonData) {
					LoadData ();
				}
				return commonData;
			}
			set { commonData = value; }
		}

		private OBSARIAToyCommonDataManager () {
			settingsInfo = new OBSARIAToySettingsInfo ();
			serviceID = settingsInfo.GetServiceId ();
			// The key starts with the service ID, so each service ID has its own prefs entry.
			commonDataKey = serviceID + OBSARIACrypto.Encrypt (OBSARIAToyCryptType.Common, "toyCommonData");
			LoadData ();
		}

		public static OBSARIAToyCommonDataManager Instance {
				get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToyCommonDataManager();
                        }
                    }

                    return instance;
                }
        }


		/* ================== Common Data =================== */

		public void SaveCommonData() {
			// Serializes the in-memory record as it stands, encrypts it, and replaces the stored
			// entry before calling Save on the prefs util.
			var jsonString = JsonUtility.ToJson (commonData);
			var encrypted = OBSARIACrypto.Encrypt (OBSARIAToyCryptType.Common, jsonString);
			OBSARIAToyPlayerPrefsUtil.Instance.SetString (commonDataKey, encrypted);
			OBSARIAToyPlayerPrefsUtil.Instance.Save ();
		}

		public void RemoveCommonData () {
			OBSARIAToyPlayerPrefsUtil.Instance.DeleteKey (commonDataKey);
			commonData = null;
			// Rebuilds at once, so CommonData is not left null after a removal.
			LoadData ();
		}

		private void LoadData () {
			
			OBSARIAToyLogger.Log("TimeZone : "  + OBSARIAToyDateUtil.getCurrentTimeZoneOffset());
			// No stored entry means a first run: defaults are built and saved.
			if (false == OBSARIAToyPlayerPrefsUtil.Instance.HasKey (commonDataKey)) {
				// 데이터가 없을경우, 초기화를 한다. (첫인스톨)
				MakeCommonData ();
				return;
			}

			var decrypt = OBSARIACrypto.Decrypt (OBSARIAToyCryptType.Common, OBSARIAToyPlayerPrefsUtil.Instance.GetString (commonDataKey));
			OBSARIAToyLogger.Log ("commonData - " + decrypt);

			commonData = JsonUtility.FromJson<OBSARIAToyCommonData> (decrypt);

			// The comparison uses the service ID read fresh from settings, not the cached
			// serviceID field.
			if (false == String.Equals (settingsInfo.GetServiceId(), commonData.serviceId)) {
				/* 다른 ID로 commonData가 저장되어있을 경우. commonData를 초기화 한다. */
				OBSARIAToyLogger.Log ("Is is different from stored service ID to current service ID.");
				OBSARIAToyPlayerPrefsUtil.Instance.DeleteKey (commonDataKey);
				commonData = null;
				// MakeCommonData saves the new record under the same key.
				MakeCommonData ();
			}
		}

		private void MakeCommonData () {
			// commonData is assigned before the empty-ID check, so an empty service ID leaves a
			// blank record that is never saved.
			commonData = new OBSARIAToyCommonData ();
			OBSARIAToySession session = new OBSARIAToySession ();
			if (String.Equals (serviceID, "")) {
				OBSARIAToyLogger.Log ("Not exist service id.");
				return;
			}

			commonData.serviceId = serviceID;
			commonData.sdkVersion = "1.3.4";
			commonData.country = "KR";
			commonData.language = "ko_KR";
			commonData.locale = "ko_KR";
			commonData.initCountryFlag = false;
			commonData.timeZone = OBSARIAToyDateUtil.getCurrentTimeZoneOffset();
			commonData.os = "A";
			commonData.appVersionNumber = settingsInfo.GetVersionCode ();
			commonData.appId = settingsInfo.GetPackageName ();
			commonData.advertisingId = "";
			// A new UUID is made only when the record is built. It therefore stays the same across
			// loads until the entry is removed or the service ID changes.
			commonData.uuid = OBSARIAToyUtil.MakeUUID ();
			commonData.uuid2 = "5dd61a3b0b306f0e";

			SaveCommonData ();
		}

	}

}
