/*
 * Builds the request for the terms list, encrypting headers, body and response with the common
 * key. The body names the method type and the terms API version.
 */
using System.Collections.Generic;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyGetTermsListRequest : OBSARIARequest
    {
        /// <summary>
        /// The two method types this request offers; the constructor does not check its argument,
        /// so any other string is sent as given.
        /// </summary>
        public const string MethodTypeApp = "app";
        public const string MethodTypeBaseplate = "baseplate";

        /// <summary>
        /// Defaults to the same value as MethodTypeApp.
        /// </summary>
        public OBSARIAToyGetTermsListRequest(string methodType = "app")
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/getTermsList.nx";

            this.EncryptType = OBSARIAToyCryptType.Common;
            // Set before the headers are built so that npparams uses the common key too.
            this.DecryptType = OBSARIAToyCryptType.Common;

            //Set Default Header
            Dictionary<string, string> headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(this.EncryptType);
            this.SetHeader(headers);

            //Set Body
            Dictionary<string, object> contents = new Dictionary<string, object>();
            contents.Add("method", methodType);
            contents.Add("termsApiVer", OBSARIAToyCommonDataManager.Instance.CommonData.termsApiVersion);

            byte[] encryptedBody = OBSARIAToyNetworkUtil.EncryptBodyArguments(this.EncryptType, contents);
            this.SetBody(encryptedBody);
        }
    }
}
