/*
 * Result types for the sign-in and terms calls. NPResult.GenerateObject fills them by matching
 * each public field to the JSON key of the same name, so these field names must match the server's
 * keys. The login, terms list and agree results create their result set up front. When an answer
 * has no result, the callback still gets an empty set, with npSN 0 and strings null, rather than
 * null.
 */
using System;
using System.Collections.Generic;

namespace WELVIVIK.Auth
{
    public class OBSARIAToyLoginResult : OBSARIAResult
    {
        public class ResultSet
        {
            public long npSN;
            public string npToken;
            public string umKey;
            /// <summary>
            /// Filled one item at a time by GenerateValue's list branch. It stays null when the
            /// answer has no termsAgree key, even though the set holding it exists.
            /// </summary>
            public List<OBSARIAToyTerm> termsAgree;
        }
        public OBSARIAToyLoginResult.ResultSet result = new OBSARIAToyLoginResult.ResultSet();
    }

    /// <summary>
    /// One term of service. optional is 0 for a required term and 1 for an optional one; isAgree
    /// is 0 (not decided), 1 (agreed) or 2 (declined). It is saved with the session.
    /// </summary>
    [Serializable]
    public class OBSARIAToyTerm
    {
        public int termID;
        public int optional;
        public int isAgree;
        public string title;
    }

    public class OBSARIAToyTermsListResult : OBSARIAResult
    {
        public class ResultSet
        {
            public List<OBSARIAToyTerm> terms;
        }
        public OBSARIAToyTermsListResult.ResultSet result = new OBSARIAToyTermsListResult.ResultSet();
    }

    public class OBSARIAToyAgreeTermResult : OBSARIAResult
    {
        public class ResultSet
        {
            public string npToken;
        }
        public OBSARIAToyAgreeTermResult.ResultSet result = new OBSARIAToyAgreeTermResult.ResultSet();
    }

    public class OBSARIAToyUserInfoResult : OBSARIAResult
    {
    }

    public class OBSARIAToyCyletixSNResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAuthResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAuthConnectionStatusListResult : OBSARIAResult
    {
    }

    public class OBSARIAToyAuthTokenResult : OBSARIAResult
    {
    }

    public class OBSARIAToyVerifySecondPasswordResult : OBSARIAResult
    {
    }

    public class OBSARIAToySetupSecondPasswordResult : OBSARIAResult
    {
    }
}
