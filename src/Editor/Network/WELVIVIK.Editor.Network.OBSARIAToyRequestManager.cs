/*
 * Sends SDK requests through RestSharp and turns each response into a result object that callers
 * check by errorCode. The generic Execute reuses one RestClient and points it at the request's
 * base URL. It maps a completed 200 response to a success result through OBSARIAToyNetworkUtil,
 * and sends anything else through processErrorResponse. If either step yields null, a fallback
 * error result is built. The other two Execute overloads create a new client per call and return
 * the raw response or its text. convertLoginTypeToRequestTypeTag maps login types to the tags put
 * on login results.
 */
using System;
using System.Collections.Generic;
using System.Net;
using UnityEngine;
using SimpleJSON;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Util;
using WELVIVIK.RestSharp;
using System.Net.Security;
using System.Security.Cryptography.X509Certificates;

namespace WELVIVIK.Editor.Network{
	public class OBSARIAToyRequestManager
    {
		private static volatile OBSARIAToyRequestManager instance;
		private static readonly object syncRoot = new System.Object();

		private OBSARIAToyRequestManager() {
			restClient = new RestClient ();
		}

		public static OBSARIAToyRequestManager Instance {
			get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToyRequestManager();
                        }
                    }

                    return instance;
                }
		}

		private RestClient restClient;

		/// <summary>
		/// The callback runs on RestSharp's async thread, not Unity's main thread. Callers that
		/// touch Unity objects go through OBSARIAToyMainThread.
		/// </summary>
		public void Execute<T>(OBSARIARequest request, System.Action<T> callback) where T : OBSARIAResult {
			// The client made in the constructor is normally reused; it is replaced only if the
			// field is null.
			if (restClient == null) {
				restClient = new RestClient ();
			}

			restClient.BaseUrl = request.BaseURL;
			OBSARIAToyLogger.Log ("URL : " + request.BaseURL + request.Resource);
			restClient.ExecuteAsync (request, (response, handler) => {
				Type type = typeof(T);
				OBSARIAResult responseResult = new OBSARIAResult();
				// Success needs both a completed transport and HTTP 200. Any other status, even
				// 201, takes the error path.
				if ( 200 == (int)response.StatusCode && ResponseStatus.Completed == response.ResponseStatus ) {
					// The body is turned into a result of type T, using the request's DecryptType.
					responseResult = OBSARIAToyNetworkUtil.MakeSuccessResult(request.DecryptType,type,response);
				} else {
					responseResult = processErrorResponse(type,response);
				}
				// Either builder may return null; the fallback then builds a 10001 error result
				// from a hand-made JSON map.
				if(null == responseResult) {
					Dictionary<String,System.Object> errorMap = new Dictionary<string, object>();
					errorMap.Add("errorCode",10001);
					errorMap.Add("errorText","Fail to parsing ErrorResponse.");
					errorMap.Add("errorDetail","");
					responseResult = OBSARIAToyNetworkUtil.MakeErrorResult(type, new RestSharp.Serializers.JsonSerializer().Serialize(errorMap));
				}
				OBSARIAToyLogger.Log ("Result(" + request.GetType () + ") : errorCode " + responseResult.errorCode);
				// The cast throws InvalidCastException if T is not the runtime type the util
				// created from typeof(T).
				callback ((T)responseResult);
			});
		}

		/// <summary>
		/// Creates a new client per call and passes RestSharp's response and handle to the callback
		/// unchanged.
		/// </summary>
		public void Execute (RestSharp.IRestRequest request, System.Action<RestSharp.IRestResponse,RestSharp.RestRequestAsyncHandle> callback) {
			RestClient restClient = new RestClient ();
			restClient.ExecuteAsync (request, callback);
		}

		/// <summary>
		/// Returns the body for a completed 200 and RestSharp's ErrorMessage otherwise, as a plain
		/// string.
		/// </summary>
		public void Execute(OBSARIARequest request, System.Action<String> callback) {
			RestClient restClient = new RestClient ();
			restClient.BaseUrl = request.BaseURL;
			restClient.ExecuteAsync (request, (response, handle) => {
				string responseResult;
				if(200 == (int)response.StatusCode && ResponseStatus.Completed == response.ResponseStatus) {
					responseResult = response.Content;
				} else {
					responseResult = response.ErrorMessage;
				}
				callback(responseResult);
			});
		}

		/// <summary>
		/// Transport status is checked first: TimedOut gives 10008 and Aborted gives 10007,
		/// whatever the HTTP code. Otherwise the HTTP status decides. Request and gateway timeouts
		/// give 10008, the listed 5xx codes give 10019, and the listed 4xx codes and any unlisted
		/// status keep -1. For example, a completed 503 gives 10019 and a 404 gives -1.
		/// </summary>
		private OBSARIAResult processErrorResponse(Type errorResultType, RestSharp.IRestResponse response) {

			int errorCode = -1;

			if (response.ResponseStatus == ResponseStatus.TimedOut) {
				/* timeout */
				errorCode = 10008;
			} else if(response.ResponseStatus == ResponseStatus.Aborted) {
				/* connection error */
				errorCode = 10007;
			} else {
				/* response error */
				switch (response.StatusCode) {
					case System.Net.HttpStatusCode.BadRequest:
					case System.Net.HttpStatusCode.Unauthorized:
					case System.Net.HttpStatusCode.PaymentRequired:
					case System.Net.HttpStatusCode.Forbidden:
					case System.Net.HttpStatusCode.NotFound:
					case System.Net.HttpStatusCode.MethodNotAllowed:
					case System.Net.HttpStatusCode.NotAcceptable:
					case System.Net.HttpStatusCode.ProxyAuthenticationRequired:
					case System.Net.HttpStatusCode.Conflict:
					case System.Net.HttpStatusCode.Gone:
					case System.Net.HttpStatusCode.LengthRequired:
					case System.Net.HttpStatusCode.PreconditionFailed:
					case System.Net.HttpStatusCode.RequestEntityTooLarge:
					case System.Net.HttpStatusCode.RequestUriTooLong:
					case System.Net.HttpStatusCode.UnsupportedMediaType:
					case System.Net.HttpStatusCode.RequestedRangeNotSatisfiable:
					case System.Net.HttpStatusCode.ExpectationFailed:
									break;
					case System.Net.HttpStatusCode.RequestTimeout:
					case System.Net.HttpStatusCode.GatewayTimeout:
										errorCode = 10008;
										break;
					case System.Net.HttpStatusCode.InternalServerError:
					case System.Net.HttpStatusCode.NotImplemented:
					case System.Net.HttpStatusCode.BadGateway:
					case System.Net.HttpStatusCode.ServiceUnavailable:
					case System.Net.HttpStatusCode.HttpVersionNotSupported:
										 errorCode = 10019;
										 break;
				}

			}

			Dictionary<String, System.Object> errorMap = new Dictionary<string, object> ();
			errorMap.Add ("errorCode", errorCode);
			errorMap.Add ("errorText", response.ErrorMessage);
			// For example: "HttpStatusCode: 503 / ErrorMessage: ... / contents:..." with the raw
			// body at the end.
			errorMap.Add ("errorDetail", "HttpStatusCode: " + ((int)response.StatusCode) + " / ErrorMessage: " + response.ErrorMessage + " / contents:" + response.Content);
			return OBSARIAToyNetworkUtil.MakeErrorResult (errorResultType, new RestSharp.Serializers.JsonSerializer ().Serialize (errorMap));

		}

		// Login 할 경우, 해당 type에 따른 requestTypeTag로 변환한다.
		public NPRequestTypeTag convertLoginTypeToRequestTypeTag(NPLoginType loginType) {
			// Each listed type maps to its own tag. Any unlisted value falls back to the guest
			// tag.
			switch (loginType) {
		        case NPLoginType.NPLoginTypeFaceBook: return NPRequestTypeTag.NPRequestTypeLoginWithFB;
				case NPLoginType.NPLoginTypeGooglePlus: return NPRequestTypeTag.NPRequestTypeLoginWithGPlus;
				case NPLoginType.NPLoginTypeGuest: return NPRequestTypeTag.NPRequestTypeLoginWithGuest;
				case NPLoginType.NPLoginTypeNXCom: return NPRequestTypeTag.NPRequestTypeLoginWithNX;
				case NPLoginType.NPLoginTypeKakao: return NPRequestTypeTag.NPRequestTypeLoginWithKakao;
				case NPLoginType.NPLoginTypeEmail: return NPRequestTypeTag.NPRequestTypeLoginWithEmail;
				case NPLoginType.NPLoginTypeTwitter: return NPRequestTypeTag.NPRequestTypeLoginWithTwitter;
				case NPLoginType.NPLoginTypeNaverChannel: return NPRequestTypeTag.NPRequestTypeLoginWithNaverChannel;
				case NPLoginType.NPLoginTypeNaver: return NPRequestTypeTag.NPRequestTypeLoginWithNaver;
				case NPLoginType.NPLoginTypeMapleId: return NPRequestTypeTag.NPRequestTypeLoginWithMapleId;
				case NPLoginType.NPLoginTypePlayParkId: return NPRequestTypeTag.NPRequestTypeLoginWithPlayPark;
				case NPLoginType.NPLoginTypeNXNet: return NPRequestTypeTag.NPRequestTypeLoginWithNXNet;
				case NPLoginType.NPLoginTypeDaumChannel: return NPRequestTypeTag.NPRequestTypeLoginWithDaumChannel;
				case NPLoginType.NPLOginTypeGameCenter: return NPRequestTypeTag.NPRequestTypeLoginWithGameCenter;
				case NPLoginType.NPLoginTypeVKontakte : return NPRequestTypeTag.NPRequestTypeLoginWithVKontakte;
				default : return NPRequestTypeTag.NPRequestTypeLoginWithGuest;
			}
		}
	}
}
