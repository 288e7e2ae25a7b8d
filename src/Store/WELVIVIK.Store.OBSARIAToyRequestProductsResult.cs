/*
 * A store result with no fields of its own, and an enum with no members.
 */
namespace WELVIVIK.Store {
	public class OBSARIAToyRequestProductsResult : OBSARIAResult {
	}

	public enum NPBillingProductStorePromotionVisibility {
	}
}
