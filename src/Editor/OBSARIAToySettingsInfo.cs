/*
 * Loads the Android manifest from the project's Plugins/Android folder once, at construction, and
 * caches its manifest and application nodes for the getters. The service ID comes from meta-data
 * entries under the application node, while the package name and version code come from attributes
 * of the manifest node.
 */
using System;
using System.Xml;
using UnityEngine;
using WELVIVIK.Editor.Util;

namespace WELVIVIK.Editor
{
    public class OBSARIAToySettingsInfo
    {
        private XmlNode manifestNode = null;
        private XmlNode applicationNode = null;

        public OBSARIAToySettingsInfo()
        {
            XmlDocument doc = new XmlDocument();
            // With a null resolver, Load does not fetch external DTDs or entities referenced by
            // the manifest.
            doc.XmlResolver = null;
            doc.Load(Application.dataPath + "/Plugins/Android/AndroidManifest.xml");

            manifestNode = doc.SelectSingleNode("manifest");
            applicationNode = manifestNode.SelectSingleNode("application");
        }

        /// <summary>
        /// Scans the meta-data children of the application node and returns the android:value of
        /// the entry whose android:name matches exactly. With duplicate names the last match wins,
        /// and no match gives an empty string.
        /// </summary>
        private string GetMetaData(string metaName)
        {
            string strResult = "";

            if (applicationNode == null)
            {
                OBSARIAToyLogger.Log("Application node is null");
                return strResult;
            }

            XmlNodeList nodeList = applicationNode.SelectNodes("meta-data");

            if (nodeList == null)
            {
                return strResult;
            }

            foreach (XmlNode node in nodeList)
            {
                if (string.Equals(node.Attributes["android:name"].Value, metaName) == true)
                {
                    strResult = node.Attributes["android:value"].Value;
                }
            }

            return strResult;
        }

        private string GetAttributeValue(XmlNode xmlNode, string attributeName)
        {
            if (xmlNode == null)
            {
                return "";
            }

            return xmlNode.Attributes[attributeName].Value;
        }


        public string GetServiceId()
        {
            OBSARIAToyLogger.Log("Get ServiceId");
            string serviceType = GetMetaData("com.cyletix.platform.ServiceKey");
            string serviceId = "";
                
            // Fallback: strip the prefix from WELVIVIKServiceID, so "WELVIVIK_456" gives "456". If
            // neither key exists, the result is "".
            if (string.Equals(serviceType, ""))
            {
                serviceType = GetMetaData("WELVIVIKServiceID");
                serviceId = serviceType.Replace("WELVIVIK_", "");
            }
            else
            {
                // Keeps only the text before the first dot, so "123.abc" gives "123". A value with
                // no dot is returned whole.
                serviceId = serviceType.Split('.')[0];
            }

            return serviceId;
        }

        public string GetPackageName()
        {
            return GetAttributeValue(manifestNode, "package");
        }

        public int GetVersionCode()
        {
            // Int32.Parse throws FormatException on an empty or non-numeric value, for example the
            // empty string GetAttributeValue returns when manifestNode is null.
            return Int32.Parse(GetAttributeValue(manifestNode, "android:versionCode"));
        }
    }
}
