/*
 * Builds the logout request with NPSN-keyed encryption; only headers are set, so the request
 * carries no body.
 */
using System.Collections.Generic;
using WELVIVIK.Editor.Common;
using WELVIVIK.RestSharp;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIAToyLogoutRequest : OBSARIARequest
    {
        public OBSARIAToyLogoutRequest()
        {
            this.BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer();
            this.Resource = "/sdk/logoutSVC.nx";

            this.EncryptType = OBSARIAToyCryptType.Npsn;
            this.DecryptType = OBSARIAToyCryptType.Npsn;

            //Set Default Header
            Dictionary<string, string> headers = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(this.EncryptType);
            this.SetHeader(headers);
        }
    }
}
