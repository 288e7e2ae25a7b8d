// Stand-in for the SDK's bundled copy of an old RestSharp HTTP client, under its WELVIVIK.RestSharp namespace:
// only the members the SDK calls. This file holds the response side.
using System.Net;

namespace WELVIVIK.RestSharp
{
    public enum ResponseStatus
    {
        None,
        Completed,
        Error,
        TimedOut,
        Aborted
    }

    public interface IRestResponse
    {
        HttpStatusCode StatusCode { get; set; }
        ResponseStatus ResponseStatus { get; set; }
        string Content { get; set; }
        byte[] RawBytes { get; set; }
        string ErrorMessage { get; set; }
    }

    public class RestResponse : IRestResponse
    {
        public HttpStatusCode StatusCode { get; set; }
        public ResponseStatus ResponseStatus { get; set; }
        public string Content { get; set; }
        public byte[] RawBytes { get; set; }
        public string ErrorMessage { get; set; }
    }

    public class RestRequestAsyncHandle
    {
    }
}
