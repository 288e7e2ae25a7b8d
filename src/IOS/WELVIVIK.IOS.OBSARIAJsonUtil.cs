/*
 * Wraps SimpleJSON's JSON.Parse to turn a JSON string into a JSONNode.
 */
using SimpleJSON;

namespace WELVIVIK.IOS
{
		public class OBSARIAJsonUtil
		{
				public static JSONNode toJsonNode(string jsonString)
				{
						return JSON.Parse(jsonString);
				}
		}

}
