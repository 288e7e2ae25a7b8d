using System.Collections.Generic;

namespace WELVIVIK
{
    /// <summary>
    /// Customer service parameters. The editor backend takes them and shows nothing.
    /// </summary>
    public class NPCSInfo
    {
    }

    public class NPOptions
    {
    }

    public class NPNotificationData
    {
    }

    public class OBSARIAPushPolicies
    {
    }

    /// <summary>
    /// Permissions to ask the player for at runtime, and the reason shown for asking.
    /// </summary>
    public class OBSARIARequestPermissionInfo
    {
        private List<string> permissions = new List<string>();

        public bool VisiblePrefix { get; set; }

        public string RationaleMsg { get; set; }

        public void AddPermission(string permission)
        {
            permissions.Add(permission);
        }
    }
}
