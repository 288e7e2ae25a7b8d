/*
 * Builds the user info request under NPSN-keyed encryption. It sends the member token when one is
 * given and always sends the advertising ID.
 */
using System.Collections.Generic;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyGetUserInfoRequest : OBSARIARequest
    {
        public OBSARIAToyGetUserInfoRequest(string memToken)
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/getUserInfo.nx";

            this.EncryptType = OBSARIAToyCryptType.Npsn;
            this.DecryptType = OBSARIAToyCryptType.Npsn;

            //Set Default Header
            Dictionary<string, string> headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(this.EncryptType);
            this.SetHeader(headers);

            //Set Body
            Dictionary<string, object> contents = new Dictionary<string, object>();
            // A null or empty token leaves the key out of the body.
            if (!string.IsNullOrEmpty(memToken))
            {
                contents.Add("memToken", memToken);
            }
            
            string adid = OBSARIAToyCommonDataManager.Instance.CommonData.advertisingId;
            // A missing ID is sent as an empty string rather than null, so "adid" is always
            // present and the body is never empty.
            if (string.IsNullOrEmpty(adid))
            {
                adid = "";
            }
            contents.Add("adid", adid);

            byte[] encryptedBody = OBSARIAToyNetworkUtil.EncryptBodyArguments(this.EncryptType, contents);
            this.SetBody(encryptedBody);
        }
    }
}
