using SimpleJSON;

namespace WELVIVIK
{
    /// <summary>
    /// Base of every result a callback receives. resultJson holds the answer's JSON as received.
    /// </summary>
    public class OBSARIAResult
    {
        public int errorCode;
        public string errorText;
        public string errorDetail;
        public NPRequestTypeTag requestTag;
        public JSONNode resultJson;
    }

    public class OBSARIAToyResult : OBSARIAResult
    {
    }

    public class OBSARIAToyCloseResult : OBSARIAResult
    {
    }
}
