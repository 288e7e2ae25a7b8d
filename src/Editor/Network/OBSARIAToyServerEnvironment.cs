using UnityEngine;

namespace WELVIVIK.Editor.Network
{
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
    }
}
