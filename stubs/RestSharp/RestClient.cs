// Stand-in for the SDK's bundled copy of an old RestSharp HTTP client, under its WELVIVIK.RestSharp namespace:
// only the members the SDK calls; real HTTP through HttpClient.
using System;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Text;
using System.Threading.Tasks;

namespace WELVIVIK.RestSharp
{
    public class RestClient
    {
        private static readonly HttpClient httpClient = new HttpClient();

        public RestClient()
        {
        }

        public string BaseUrl { get; set; }

        // Returns at once; the request runs on a worker thread and the callback is called there exactly once.
        public RestRequestAsyncHandle ExecuteAsync(IRestRequest request, Action<IRestResponse, RestRequestAsyncHandle> callback)
        {
            RestRequestAsyncHandle handle = new RestRequestAsyncHandle();
            string url = BaseUrl + request.Resource;
            Task.Run(async () =>
            {
                RestResponse response = await SendAsync(url, request);
                callback(response, handle);
            });
            return handle;
        }

        private static async Task<RestResponse> SendAsync(string url, IRestRequest request)
        {
            RestResponse response = new RestResponse();
            try
            {
                using (HttpRequestMessage message = new HttpRequestMessage(new HttpMethod(request.Method.ToString()), url))
                {
                    foreach (Parameter parameter in request.Parameters)
                    {
                        if (parameter.Type == ParameterType.HttpHeader)
                        {
                            message.Headers.TryAddWithoutValidation(parameter.Name, parameter.Value as string);
                        }
                        else if (parameter.Value != null)
                        {
                            message.Content = ToContent(parameter);
                        }
                    }
                    using (HttpResponseMessage httpResponse = await httpClient.SendAsync(message))
                    {
                        byte[] body = await httpResponse.Content.ReadAsByteArrayAsync();
                        response.StatusCode = httpResponse.StatusCode;
                        response.RawBytes = body;
                        response.Content = Encoding.UTF8.GetString(body);
                        // Any answer, whatever its HTTP status, is Completed and leaves ErrorMessage null.
                        response.ResponseStatus = ResponseStatus.Completed;
                    }
                }
            }
            catch (Exception e)
            {
                // No response: a failed connection is Aborted, a time-out TimedOut, anything else an Error.
                response.ResponseStatus = e is HttpRequestException ? ResponseStatus.Aborted
                    : e is TaskCanceledException ? ResponseStatus.TimedOut : ResponseStatus.Error;
                response.ErrorMessage = e.Message;
            }
            return response;
        }

        private static HttpContent ToContent(Parameter parameter)
        {
            HttpContent content;
            MediaTypeHeaderValue contentType = new MediaTypeHeaderValue(parameter.ContentType);
            byte[] bytes = parameter.Value as byte[];
            if (bytes != null)
            {
                content = new ByteArrayContent(bytes);
            }
            else
            {
                content = new ByteArrayContent(Encoding.UTF8.GetBytes(Convert.ToString(parameter.Value)));
                contentType.CharSet = "utf-8";
            }
            content.Headers.ContentType = contentType;
            return content;
        }
    }
}
