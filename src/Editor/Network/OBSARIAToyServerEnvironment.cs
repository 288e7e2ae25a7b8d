using UnityEngine;

namespace WELVIVIK.Editor.Network
{
    /// <summary>
    /// A process-wide setting that holds the enum default until set; every base URL getter reads it
    /// at call time.
    /// </summary>
    public static class OBSARIAToyServerEnvironment
    {
        private static OBSARIAServerEnvironmentType serverEnvironmentType;
        public static OBSARIAServerEnvironmentType ServerEnvironmentType
        {
            get
            {
                return serverEnvironmentType;
            }
            set
            {
                serverEnvironmentType = value;
            }
        }

        /// <summary>
        /// Base URL of the account server in the Custom environment, when no customUrl is passed.
        /// </summary>
        public static string CustomBaseUrl { get; set; }
    }
}
