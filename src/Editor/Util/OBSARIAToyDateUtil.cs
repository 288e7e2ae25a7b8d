using System;

namespace TOYSDK.UnityEditor.Util
{
    public static class OBSARIAToyDateUtil
    {
        /// <summary>
        /// The device's offset from UTC in minutes, for example "540" in Korea.
        /// </summary>
        public static string getCurrentTimeZoneOffset()
        {
            return ((int)TimeZoneInfo.Local.GetUtcOffset(DateTime.Now).TotalMinutes).ToString();
        }
    }
}
