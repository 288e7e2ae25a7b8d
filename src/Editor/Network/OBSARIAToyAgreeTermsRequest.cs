/*
 * Builds the terms-agreement request, using NPSN-keyed encryption for headers, body and response.
 * The body holds the agreed terms and the terms API version from the common data.
 */
using System.Collections.Generic;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyAgreeTermsRequest : OBSARIARequest
    {
        public OBSARIAToyAgreeTermsRequest(List<OBSARIAToyTerm> termsList)
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/agreeTerms.nx";

            // Must be set before the headers are built, since the header builder receives this
            // type and then keys npparams with the session NPSN.
            this.EncryptType = OBSARIAToyCryptType.Npsn;
            this.DecryptType = OBSARIAToyCryptType.Npsn;

            //Set Default Header
            Dictionary<string, string> headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(this.EncryptType);
            this.SetHeader(headers);

            Dictionary<string, object> contents = new Dictionary<string, object>();       
    
            // A null list is replaced with an empty one so the body always carries a "terms"
            // entry.
            if (termsList == null)
            {
                termsList = new List<OBSARIAToyTerm>();
            }

            contents.Add("terms", termsList);
            contents.Add("termsApiVer", OBSARIAToyCommonDataManager.Instance.CommonData.termsApiVersion);

            //Set Body
            var encryptedBody = OBSARIAToyNetworkUtil.EncryptBodyArguments(this.EncryptType, contents);
            this.SetBody(encryptedBody);
        }
    }
}
