/*
 * Result types for the service calls, EnterToy above all. NPResult fills the EnterToy answer
 * recursively: service becomes an OBSARIAToyService and maintenance a list of
 * OBSARIAToyMaintenance. The other classes add no fields.
 */
using System.Collections.Generic;
using SimpleJSON;

namespace WELVIVIK.Service
{
    /// <summary>
    /// The answer to EnterToy. result stays null when the answer has none.
    /// </summary>
    public class OBSARIAToyEnterResult : OBSARIAResult
    {
        public class ResultSet
        {
            public OBSARIAToyService service;
            public List<OBSARIAToyMaintenance> maintenance;
            /// <summary>
            /// endBanner and basePlate are JSONNode, so GenerateValue hands over the JSON subtree
            /// as it is, whatever its shape, instead of mapping it to fields.
            /// </summary>
            public JSONNode endBanner;
            public JSONNode basePlate;
            public string country;
        }
        public OBSARIAToyEnterResult.ResultSet result;
    }

    /// <summary>
    /// Service information from EnterToy, kept in the common data.
    /// </summary>
    public class OBSARIAToyService
    {
        public string title;
        public string loginUIType;
        public string nxkATL;
        public string clientId;
        public JSONNode useMemberships;
        /// <summary>
        /// String fields take the JSON value as text, so a version sent as the number 2 arrives as
        /// "2".
        /// </summary>
        public string policyApiVer;
        public string termsApiVer;
    }

    public class OBSARIAToyMaintenance
    {
        public int emrType;
        public int emrPass;
    }

    public class OBSARIAToyServiceInfoResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAdIdResult : OBSARIAResult
    {
    }

    public class OBSARIAToyCountryResult : OBSARIAResult
    {
    }

    public class OBSARIAToyBannerListResult : OBSARIAResult
    {
    }

    public class OBSARIAToyPlateActionPerformedResult : OBSARIAResult
    {
    }

    public class OBSARIAToyPushStatusResult : OBSARIAResult
    {
    }

    public class OBSARIAToyGetPushPolicyResult : OBSARIAResult
    {
    }

    public class OBSARIAToyGetSmsEnabledResult : OBSARIAResult
    {
    }

    public class OBSARIAToyWebShopResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAppLinkDataResult : OBSARIAResult
    {
    }
}
