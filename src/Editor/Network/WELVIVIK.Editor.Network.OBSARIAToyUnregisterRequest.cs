/*
 * Builds the unregister request. It targets the unregister resource on the bolt server, uses the
 * Npsn crypt type for both encryption and decryption, and sets the default bolt headers for that
 * type.
 */
using System.Collections.Generic;

namespace WELVIVIK.Editor.Network {
	public class OBSARIAToyUnregisterRequest : OBSARIARequest {
		
		public OBSARIAToyUnregisterRequest () : base () {
			
			BaseURL = OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer("");
			Resource = "/sdk/unregisterSVC.nx";
			EncryptType = OBSARIAToyCryptType.Npsn;
			DecryptType = OBSARIAToyCryptType.Npsn;
			
			// The headers are built after EncryptType is set, because they are built from it.
			Dictionary<string,string> headerMap = OBSARIAToyNetworkUtil.GetDefaultHeaderForBoltRequest(EncryptType);
			SetHeader(headerMap);

		}
	}
}
