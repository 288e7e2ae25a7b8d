/*
 * Plain error record for a billing transaction: an integer code plus message and description
 * strings that start empty rather than null.
 */
namespace WELVIVIK.Store {
	public class OBSARIAToyBillingTransactionError {
		public int code;
		public string message = "";
		public string description = "";
	}
}
