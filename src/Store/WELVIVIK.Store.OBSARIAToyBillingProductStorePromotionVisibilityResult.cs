/*
 * Result type for a product's store promotion visibility query. The result set is created along
 * with the object, so result is not null after construction.
 */
namespace WELVIVIK.Store {
	public class OBSARIAToyBillingProductStorePromotionVisibilityResult : OBSARIAResult {

		public class ResultSet {
			/* 이 멤버변수의 로우값이 0이면 error이다 */
			public NPBillingProductStorePromotionVisibility visibility;
		}
		public OBSARIAToyBillingProductStorePromotionVisibilityResult.ResultSet result = new OBSARIAToyBillingProductStorePromotionVisibilityResult.ResultSet();

	}
}
