/*
 * Builds the sign-in request, encrypted with the common key in both directions. Headers come from
 * the shared builder, with the NPSN forced to "0" for guest logins. The body combines device and
 * locale data from the common data with the credentials and member type, and guest logins send no
 * user ID.
 */
using System.Collections.Generic;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyLoginRequest : OBSARIARequest
    {
        public OBSARIAToyLoginRequest (string userId, string password, int memType, string emailId=null, string fbBizToken=null)
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/signIn.nx";

            this.EncryptType = OBSARIAToyCryptType.Common;
            this.DecryptType = OBSARIAToyCryptType.Common;

            Dictionary<string, string> headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(EncryptType);

            // The indexer overwrites the "npsn" entry the builder already added; npparams is
            // unaffected because the Common type does not use the NPSN.
            if (memType == (int)NPLoginType.NPLoginTypeGuest)
            {
                headers ["npsn"] = "0";
            }
            this.SetHeader(headers);

            // The helper never adds "userID", "passwd" or "memType", so the Add calls below cannot
            // hit a duplicate key.
            Dictionary<string, object> body = OBSARIAToyLoginRequestUtil.GetRequestBody (emailId, fbBizToken);
            if (memType != (int)NPLoginType.NPLoginTypeGuest)
            {
                body.Add ("userID", userId);
            }
            body.Add ("passwd", password);
            body.Add ("memType", memType);

            byte[] encryptedBody = OBSARIAToyNetworkUtil.EncryptBodyArguments (this.EncryptType, body);
            this.SetBody (encryptedBody);
        }

        /// <summary>
        /// Gathers the body fields that do not depend on the credentials: the UUIDs and the terms
        /// API version at the top level, and device details under "optional".
        /// </summary>
        private class OBSARIAToyLoginRequestUtil
        {
            public static Dictionary<string, object> GetRequestBody (string emailId, string fbBizToken)
            {
                OBSARIAToyCommonData commonData = OBSARIAToyCommonDataManager.Instance.CommonData;

                var requestBody = new Dictionary<string, object>();
                requestBody.Add ("uuid", commonData.uuid);
                requestBody.Add ("uuid2", commonData.uuid2);
                requestBody.Add ("termsApiVer", commonData.termsApiVersion);

                var requestBodyOption = new Dictionary<string, object>();
                requestBodyOption.Add ("device", commonData.deviceModel);
                requestBodyOption.Add ("name", "");

                // Email and the token are added only when non-empty, while name is always sent
                // empty.
                if (!string.IsNullOrEmpty (emailId)) {
                    requestBodyOption.Add ("email", emailId);                    
                }
                if (!string.IsNullOrEmpty (fbBizToken)) {
                    requestBodyOption.Add ("fbBizToken", fbBizToken);
                }

                requestBodyOption.Add ("carrierName", commonData.carrierName);

                requestBody.Add ("optional", requestBodyOption);
                return requestBody;
            }
        }
    }

}
