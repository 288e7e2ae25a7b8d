/*
 * Builds the entry request sent when the client starts. The body carries the network codes and the
 * policy and terms API versions, encrypted with the common key, while the response is read as
 * plain text.
 */
using System.Collections.Generic;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyEnterRequest : OBSARIARequest
    {
        public OBSARIAToyEnterRequest(int mnc, int mcc)
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/enterToy.nx";

            this.EncryptType = OBSARIAToyCryptType.Common;
            // None makes MakeSuccessResult use the response Content without decrypting it.
            this.DecryptType = OBSARIAToyCryptType.None;


            var headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(this.EncryptType);            
            this.SetHeader(headers);

            var contents = new Dictionary<string, object>();
            contents.Add("mnc", mnc);
            contents.Add("mcc", mcc);
            contents.Add("policyApiVer", OBSARIAToyCommonDataManager.Instance.CommonData.policyApiVersion);
            contents.Add("termsApiVer", OBSARIAToyCommonDataManager.Instance.CommonData.termsApiVersion);

            // The body always has four entries, so EncryptBodyArguments returns bytes rather than
            // null here.
            byte[] encryptedBody = OBSARIAToyNetworkUtil.EncryptBodyArguments(this.EncryptType, contents);
            this.SetBody(encryptedBody);
        }
    }
}
