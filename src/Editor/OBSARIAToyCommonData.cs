/*
 * Settings and device details shared by the SDK's requests, kept in one object of public fields
 * that has no logic beyond the constructor's defaults.
 */
namespace WELVIVIK.Editor
{
    public class OBSARIAToyCommonData
    {
        public string title;
        public string serviceId;
        public string clientId;
        public string termsApiVersion;
        public string policyApiVersion;
        public bool initCountryFlag;
        public string country;
        public string language;
        public string locale;

        public string uuid;
        public string uuid2;
        public string advertisingId;
        public string os;
        public string sdkVersion;
        public string appId;
        public int appVersionNumber;
        public string deviceModel;

        public string carrierName;
        public string timeZone;

        public string useMemberShip;
        public string basePlate;
        public string endingBanner;

        public string nxkATL;
        public string loginUIType;

        /// <summary>
        /// title, nxkATL, loginUIType and initCountryFlag are not set here, so they start as null
        /// and false, unlike the other strings, which start empty.
        /// </summary>
        public OBSARIAToyCommonData()
        {
            this.serviceId = "";
            this.clientId = "";
            this.termsApiVersion = "1";
            this.policyApiVersion = "1";
            this.country = "";
            this.language = "";
            this.locale = "";
            this.uuid = "";
            this.uuid2 = "";
            this.advertisingId = "";
            this.os = "";
            this.sdkVersion = "";
            this.appId = "";
            this.appVersionNumber = -1;
            this.deviceModel = "";
            this.carrierName = "";
            // A string, in the form OBSARIAToyDateUtil.getCurrentTimeZoneOffset returns: minutes
            // from UTC as text.
            this.timeZone = "0";

            // These three hold JSON text, so they start as an empty JSON object rather than an
            // empty string.
            this.useMemberShip = "{}";
            this.basePlate = "{}";
            this.endingBanner = "{}";
        }
    }
}
