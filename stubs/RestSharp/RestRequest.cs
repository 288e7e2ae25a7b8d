// Stand-in for the SDK's bundled copy of an old RestSharp HTTP client, under its WELVIVIK.RestSharp namespace:
// only the members the SDK calls; real HTTP through HttpClient. This file holds the request side.
using System.Collections.Generic;
using WELVIVIK.RestSharp.Serializers;

namespace WELVIVIK.RestSharp
{
    public enum Method
    {
        GET,
        POST,
        PUT,
        DELETE
    }

    public enum DataFormat
    {
        Json,
        Xml
    }

    public enum ParameterType
    {
        HttpHeader,
        RequestBody
    }

    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
        public ParameterType Type { get; set; }
        // Media type of a RequestBody parameter.
        public string ContentType { get; set; }
    }

    public interface IRestRequest
    {
        Method Method { get; set; }
        DataFormat RequestFormat { get; set; }
        string Resource { get; set; }
        List<Parameter> Parameters { get; }
        IRestRequest AddHeader(string name, string value);
        IRestRequest AddBody(object obj);
        IRestRequest AddParameter(string name, object value, ParameterType type);
    }

    public class RestRequest : IRestRequest
    {
        public RestRequest()
        {
            Parameters = new List<Parameter>();
        }

        public Method Method { get; set; }
        public DataFormat RequestFormat { get; set; }
        public string Resource { get; set; }
        public List<Parameter> Parameters { get; private set; }

        public IRestRequest AddHeader(string name, string value)
        {
            return AddParameter(name, value, ParameterType.HttpHeader);
        }

        public IRestRequest AddBody(object obj)
        {
            Parameter parameter = new Parameter();
            parameter.Name = "application/json";
            // Always JSON here, whatever RequestFormat holds; RestSharp's AddBody picks its
            // serializer from RequestFormat.
            parameter.Value = new JsonSerializer().Serialize(obj);
            parameter.Type = ParameterType.RequestBody;
            parameter.ContentType = "application/json";
            Parameters.Add(parameter);
            return this;
        }

        public IRestRequest AddParameter(string name, object value, ParameterType type)
        {
            Parameter parameter = new Parameter();
            parameter.Name = name;
            parameter.Value = value;
            parameter.Type = type;
            if (type == ParameterType.RequestBody)
            {
                // RestSharp sends a RequestBody parameter with its name as the Content-Type; here
                // the name is ignored and the type comes from the value.
                parameter.ContentType = value is byte[] ? "application/octet-stream" : "text/plain";
            }
            Parameters.Add(parameter);
            return this;
        }
    }
}
