/*
 * Plain data holder for one store product. Its string fields start empty rather than null, and the
 * JSON detail string starts as an empty object.
 */
namespace WELVIVIK.Store {
	public class OBSARIAToyBillingProduct {
		public string localizedDescription = "";
		public string localizedPrice = "";
		public long priceAmountMicros;
		public string localizedTitle = "";
		public string priceCurrencyCode = "";
		public string productId = "";
		public string type = "";
		public int valid;
		
		// for ios
		public string skuDetailJsonStr = "{}";
	}

}
