/*
 * Runs the client entry step. It sends the entry request, stores the service settings from the
 * reply in the common data and reports the outcome to the caller on the main thread. The manager
 * is a lazily created singleton. The result passed on is a fresh OBSARIAToyResult, built either
 * from the server error or from a session check.
 */
using System;
using WELVIVIK.Auth;
using WELVIVIK.Service;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Network;
using WELVIVIK.Editor.Service;
using WELVIVIK.Editor.Util;
using WELVIVIK.RestSharp;
using WELVIVIK.RestSharp.Serializers;
using SimpleJSON;
using UnityEngine;
using UnityEngine.UI;
using JsonSerializer = WELVIVIK.RestSharp.Serializers.JsonSerializer;


namespace WELVIVIK.Editor.Service
{
    public class OBSARIAToyServiceManager
    {
        /// <summary>
        /// volatile together with the lock below gives double-checked locking: the first null check
        /// skips the lock once the instance exists, and the second stops two threads that both saw
        /// null from creating two instances.
        /// </summary>
        private static volatile OBSARIAToyServiceManager _instance;
        private static object syncRoot = new System.Object();

        private OBSARIAToyServiceManager()
        {

        }

        public static OBSARIAToyServiceManager Instance
        {
            get
            {
                if (_instance == null)
                {
                    lock (syncRoot)
                    {
                        if (_instance == null)
                        {
                            _instance = new OBSARIAToyServiceManager();

                        }
                    }
                }
                return _instance;
            }
        }

        #region -- 클라이언트 진입 Method
        /// <summary>
        /// Sends mnc and mcc as 0. The callback saves base info when the reply carries a result
        /// set, then builds the final result.
        /// </summary>
        public void EnterToy(Action<OBSARIAToyResult> action)
        {

            var enterRequest = new OBSARIAToyEnterRequest(0, 0);
            OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyEnterResult>(enterRequest, (toyResult) =>

           {
               if (toyResult != null && toyResult.result != null)
               {
                   SaveToyBaseInfo(toyResult);
               }

               var finalResult = new OBSARIAToyResult();
               finalResult.requestTag = NPRequestTypeTag.NPRequestTypeEnterToy;

               if (toyResult.errorCode == 0)
               {
                   // A zero error code still yields code 5001 when the session type is -1;
                   // otherwise the error text fields are cleared.
                   if (OBSARIAToySessionManager.Instance.Session.type != -1)
                   {
                       finalResult.errorText = "";
                       finalResult.errorDetail = "";
                   }
                   else
                   {
                       finalResult.errorCode = 5001;
                       finalResult.errorText = "Failed to get user info.";
                       finalResult.errorDetail = "Failed to get user info.";
                   }
               }
               else
               {
                   OBSARIAToyLogger.Log("LOG - Enter Toy Error Result : " + toyResult.resultJson.ToString());
                   finalResult.errorCode = toyResult.errorCode;
                   finalResult.errorText = toyResult.errorText;
                   finalResult.errorDetail = toyResult.errorDetail;
               }

               // Both the local 5001 and a 5001 copied from the server clear the session.
               if (finalResult.errorCode == 5001)
               {
                   OBSARIAToySessionManager.Instance.RemoveSession();
               }

               // The result is serialized with JsonUtility and parsed back, so resultJson holds
               // the same fields as the result.
               JSONNode resultJson = JSONNode.Parse(JsonUtility.ToJson(finalResult));
               finalResult.resultJson = resultJson;
               finalResult.requestTag = NPRequestTypeTag.NPRequestTypeEnterToy;

               // The callback runs through OBSARIAToyMainThread rather than on the thread that
               // delivered the response.
               OBSARIAToyMainThread.Execute(action, finalResult);
           });
        }

        /// <summary>
        /// Expects enterResult.result to be non-null, which EnterToy checks before calling. Copies
        /// each block that is present into the common data and saves it once at the end.
        /// </summary>
        private void SaveToyBaseInfo(OBSARIAToyEnterResult enterResult)
        {
            OBSARIAToyCommonDataManager commonDataManager = OBSARIAToyCommonDataManager.Instance;
            OBSARIAToyCommonData commonData = commonDataManager.CommonData;
            OBSARIAToyEnterResult.ResultSet resultSet = enterResult.result;

            OBSARIAToyService service = resultSet.service;
            if (service != null)
            {
                commonData.title = service.title;
                commonData.loginUIType = service.loginUIType;
                commonData.nxkATL = service.nxkATL;
                commonData.clientId = service.clientId;
                commonData.useMemberShip = JsonUtility.ToJson(service.useMemberships);
                commonData.policyApiVersion = service.policyApiVer;
                commonData.termsApiVersion = service.termsApiVer;
            }

            if (resultSet.maintenance != null)
            {
                foreach (OBSARIAToyMaintenance maintenance in resultSet.maintenance)
                {
                    // Any maintenance entry with emrType 2 and emrPass 1 turns on debug logging
                    // globally, and nothing here turns it off again.
                    if ((maintenance.emrType == 2) && (maintenance.emrPass == 1))
                    {
                        OBSARIAToyLogger.isDebug = true;
                    }
                }
            }
            if (resultSet.endBanner != null)
            {
                commonData.endingBanner = JsonUtility.ToJson(resultSet.endBanner);
            }

            if (resultSet.basePlate != null)
            {
                commonData.basePlate = JsonUtility.ToJson(resultSet.basePlate);
            }

            // The country is taken only on the first entry; later entries keep it because the flag
            // stays set.
            if (commonData.initCountryFlag == false)
            {
                commonData.initCountryFlag = true;
                commonData.country = resultSet.country;

            }

            commonDataManager.CommonData = commonData;
            commonDataManager.SaveCommonData();
        }
        #endregion
    }
}
