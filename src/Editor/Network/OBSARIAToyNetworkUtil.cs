/*
 * Supplies server base addresses for each environment and the shared pieces of every server
 * request: the default headers, the encrypted body and the parsing of a response into a result
 * object. Request constructors call GetDefaultHeaderForBoltRequest and EncryptBodyArguments with
 * their EncryptType. MakeSuccessResult decodes a response by the decrypt type it is given. The
 * NPSN key is read from the current session on each call, so the session must be set before
 * NPSN-typed requests are built or decoded.
 */
using System;
using System.Collections.Generic;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Util;
using WELVIVIK.RestSharp;
using WELVIVIK.RestSharp.Serializers;
using UnityEngine;

namespace WELVIVIK.Editor.Network
{
    public static class OBSARIAToyNetworkUtil
    {
        #region -- 서버 환경별 Base Url Setting
#region -- BASE URL
        /// <summary>
        /// Picks the account server address from the static environment setting. In Custom, an
        /// empty customUrl falls back to CustomBaseUrl, and any unlisted environment gets the same
        /// address as Stage.
        /// </summary>
        public static string GetBaseUrlForBoltServer(string customUrl="")
        {
            string url;
            switch (OBSARIAToyServerEnvironment.ServerEnvironmentType)
            {
                case OBSARIAServerEnvironmentType.Stage:
                    url = "https://m-api.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Development:
                    url = "https://mt-api.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Custom:
                    url = string.IsNullOrEmpty(customUrl) ? OBSARIAToyServerEnvironment.CustomBaseUrl : customUrl;
                    break;
                default:
                    url = "https://m-api.service.example";
                    break;
            }

            return url;
        }

        /// <summary>
        /// Unlike the account server, Custom returns customUrl as given, which is an empty string
        /// when none is passed; the web shop, store and push getters below behave the same way.
        /// </summary>
        public static string GetBaseUrlForPageServer(string customUrl = "")
        {
            string url;
            switch (OBSARIAToyServerEnvironment.ServerEnvironmentType)
            {
                case OBSARIAServerEnvironmentType.Stage:
                    url = "https://m-page.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Development:
                    url = "https://mt-page.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Custom:
                    url = customUrl;
                    break;
                default:
                    url = "https://m-page.service.example";
                    break;
            }

            return url;
        }

        public static string GetBaseUrlForWebShopServer(string customUrl = "")
        {
            string url;
            switch (OBSARIAToyServerEnvironment.ServerEnvironmentType)
            {
                case OBSARIAServerEnvironmentType.Stage:
                    url = "https://shop.mp.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Development:
                    url = "https://dev-shop.mp.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Custom:
                    url = customUrl;
                    break;
                default:
                    url = "https://shop.mp.service.example";
                    break;
            }

            return url;
        }

        /// <summary>
        /// Here the default address differs from the Stage one, and both Stage and Development use
        /// plain HTTP.
        /// </summary>
        public static string GetBaseUrlForStoreServer(string customUrl = "")
        {
            string url;
            switch (OBSARIAToyServerEnvironment.ServerEnvironmentType)
            {
                case OBSARIAServerEnvironmentType.Stage:
                    url = "http://pre-stamp.mp.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Development:
                    url = "http://alpha-stamp.mp.service.example";
                    break;
                case OBSARIAServerEnvironmentType.Custom:
                    url = customUrl;
                    break;
                default:
                    url = "https://stamp.mp.service.example";
                    break;
            }

            return url;
        }

/// <summary>
/// Stage and Development share one address; only the default case differs.
/// </summary>
public static string GetBaseUrlForPushServer(string customUrl = "")
{
    string url;
    switch (OBSARIAToyServerEnvironment.ServerEnvironmentType)
	{
		case OBSARIAServerEnvironmentType.Stage:
			url = "http://203.0.113.10:8080";
			break;
		case OBSARIAServerEnvironmentType.Development:
			url = "http://203.0.113.10:8080";
			break;
		case OBSARIAServerEnvironmentType.Custom:
			url = customUrl;
			break;
		default:
			url = "https://sdk-push.mp.service.example";
			break;
	}

	return url;
}
        #endregion -- BASE URL
        #endregion

        #region -- BOLT Agent 서버와 통신 Operations
                /// <summary>
                /// Builds the headers every request starts from. Seven client and session fields
                /// are serialized to JSON and encrypted into the "npparams" header. The key is the
                /// session NPSN only for the Npsn type and 0 otherwise. For None the hex holds the
                /// unencrypted JSON bytes.
                /// </summary>
                public static Dictionary<string, string> GetDefaultHeaderForBoltRequest(OBSARIAToyCryptType encryptType)
        {
            OBSARIAToySession session = OBSARIAToySessionManager.Instance.Session;
            OBSARIAToyCommonData commonData = OBSARIAToyCommonDataManager.Instance.CommonData;

            Dictionary<string, string> headers = new Dictionary<string, string>();
            // Session and common data must already exist. The NPSN goes out as plain text here,
            // and callers such as the login request may overwrite it.
            headers.Add("npsn", session.npsn.ToString());

            Dictionary<string, object> npParams = new Dictionary<string, object>();
            npParams.Add("sdkVer", commonData.sdkVersion);
            npParams.Add("os", commonData.os);
            npParams.Add("svcID", commonData.serviceId);
            npParams.Add("npToken", session.npToken);
            npParams.Add("appVersionNumber", commonData.appVersionNumber);
            npParams.Add("appId", commonData.appId);
            npParams.Add("timeZone", commonData.timeZone);

            long key = 0;

            if (encryptType == OBSARIAToyCryptType.Npsn)
            {
                key = session.npsn;
            }

            OBSARIAToyLogger.Log("Header Encrypt Type : " + encryptType);

            string json = new JsonSerializer().Serialize(npParams);
            string encryptedJson = OBSARIACrypto.Encrypt(encryptType, json, key);

            headers.Add("npparams", encryptedJson);
            headers.Add("acceptLanguage", commonData.language);
            headers.Add("acceptCountry", commonData.country);
            headers.Add("uuid", commonData.uuid);
            headers.Add("uuid2", commonData.uuid2);
            headers.Add("charset", "utf-8");

            string gaid = commonData.advertisingId;

            if (!string.IsNullOrEmpty(gaid))
            {
                // A non-empty advertising ID is replaced by its HMAC-SHA256 digest under a fixed
                // key; an empty or null one is sent as it is.
                gaid = OBSARIACrypto.EncodeHmacSha256("GAID_HMAC_KEY_PLACEHOLDER", gaid);
            }

            headers.Add("gaid", gaid);

            return headers;
        }

        /// <summary>
        /// Returns null for a null or empty dictionary, so the caller gets no body. Otherwise it
        /// returns the JSON of the arguments as bytes, encrypted by type.
        /// </summary>
        public static byte[] EncryptBodyArguments(OBSARIAToyCryptType encryptType, Dictionary<string, object> bodyArgs)
        {
            if (bodyArgs == null || bodyArgs.Count == 0)
                return null;

            string bodyJson = new JsonSerializer().Serialize(bodyArgs);
            long key = 0;

            byte[] encryptedBytes;
            // The Npsn branch encrypts straight to bytes with the session NPSN. The other branch
            // takes the hex string from Encrypt and decodes it back, using key 0 since Common
            // ignores the key.
            if (encryptType == OBSARIAToyCryptType.Npsn)
            {
                key = OBSARIAToySessionManager.Instance.Session.npsn;
                var plainBytes = OBSARIAByteUtil.StringToBytes(bodyJson);
                encryptedBytes = OBSARIACrypto.EncryptToBytes(encryptType, plainBytes, key);
            }
            else
            {
                encryptedBytes = OBSARIAByteUtil.HexStringToBytes(OBSARIACrypto.Encrypt(encryptType, bodyJson, 0));
            }

            return encryptedBytes;
        }

        /// <summary>
        /// Turns a successful response into the requested result type. With None the body text is
        /// parsed directly; otherwise the raw bytes are hex-encoded and passed to Decrypt with the
        /// session NPSN, which only the Npsn type uses. The JSON goes to NPResult.GenerateObject
        /// and the result is cast to OBSARIAResult, so resultType must produce one.
        /// </summary>
        public static OBSARIAResult MakeSuccessResult(OBSARIAToyCryptType decryptType, Type resultType, IRestResponse restResponse)
        {
            string resultString;

            if (decryptType == OBSARIAToyCryptType.None)
            {
                resultString = restResponse.Content;
            }
            else
            {
                resultString = OBSARIACrypto.Decrypt(decryptType, OBSARIAByteUtil.BytesToHexString(restResponse.RawBytes), OBSARIAToySessionManager.Instance.Session.npsn);
            }

            OBSARIAResult result = (OBSARIAResult)NPResult.GenerateObject(resultType, SimpleJSON.JSON.Parse(resultString), 1);
            return result;
        }

        /// <summary>
        /// Parses the error text directly, without decryption, through the same GenerateObject call
        /// as MakeSuccessResult.
        /// </summary>
        public static OBSARIAResult MakeErrorResult(Type resultType, string errorResultString)
        {
            OBSARIAResult result = (OBSARIAResult)NPResult.GenerateObject(resultType, SimpleJSON.JSON.Parse(errorResultString), 1);
            return result;
        }
        #endregion
    }
}
