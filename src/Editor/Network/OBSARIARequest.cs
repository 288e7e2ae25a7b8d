/*
 * Base RestSharp request that each server request here derives from, defaulting to a JSON POST
 * with no encryption. It wraps the header, body, method and format setters. Subclasses set
 * BaseURL, Resource and both crypt types in their constructors before building headers and body.
 */
using System.Collections.Generic;
using WELVIVIK.RestSharp;
using WELVIVIK.RestSharp.Serializers;

namespace WELVIVIK.Editor.Network
{
    public class OBSARIARequest : RestRequest
    {
        #region common property

        public string BaseURL { get; set; }
        /// <summary>
        /// Type used when building the npparams header and the body.
        /// </summary>
        public OBSARIAToyCryptType EncryptType
        {
            get;
            set;
        }

        /// <summary>
        /// Type for decoding the response, in the form MakeSuccessResult accepts.
        /// </summary>
        public OBSARIAToyCryptType DecryptType
        {
            get;
            set;
        }

        #endregion

        public OBSARIARequest()
        {
            Method = Method.POST;
            RequestFormat = DataFormat.Json;
            this.EncryptType = OBSARIAToyCryptType.None;
            this.DecryptType = OBSARIAToyCryptType.None;
        }

        #region -- functions
        #region -- header operations
        public void SetHeader(string key, string value)
        {
            AddHeader(key, value);
        }

        /// <summary>
        /// Adds each pair in turn through SetHeader; a null dictionary throws.
        /// </summary>
        public void SetHeader(Dictionary<string, string> headers)
        {
            foreach (KeyValuePair<string, string> pair in headers)
            {
                SetHeader(pair.Key, pair.Value);
            }
        }
        #endregion

        public void SetBody(Dictionary<string, object> bodyArgs)
        {
            AddBody(bodyArgs);
        }

        /// <summary>
        /// Subclasses pass their encrypted byte array here, since byte[] does not match the
        /// Dictionary overload; it is added as a request-body parameter named "body".
        /// </summary>
        public void SetBody(object bodyArgs)
        {
            AddParameter("body", bodyArgs, ParameterType.RequestBody);
        }

        public void SetMethod(Method method)
        {
            this.Method = method;
        }

        public void SetDataFormat(DataFormat dataFormat)
        {
            this.RequestFormat = dataFormat;
        }
        #endregion
    }
}
