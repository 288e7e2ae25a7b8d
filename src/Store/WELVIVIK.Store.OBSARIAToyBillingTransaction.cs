/*
 * Models one billing transaction with its product, state, stamp fields and payload. The service
 * payload starts as an empty JSON object, and the error record is created along with the
 * transaction. getStateFromValue turns a raw integer into a State, so outside values are mapped
 * without a cast.
 */
namespace WELVIVIK.Store {
	public class OBSARIAToyBillingTransaction {
		/// <summary>
		/// The numbers have gaps; they are the raw values that getStateFromValue accepts.
		/// </summary>
		public enum State
		{
			Initialized = 0,
			PromotionInitialized = 2,
			RecoverInitailzed = 3,
			VendorChecked = 5,
			Issued = 10,
			VendorPurchased = 15,
			PromotionPurchased = 17,
			Purchased = 20, 
			Consumed = 30,
			PaymentCompleted = 35,
			Verified = 40,
			Finished = 50,
			Canceled = 93,
			Failed = 99
		}
		public string productId = "";
		public State state;
		public string stampId = "";
		public string stampToken = "";
		public string servicePayload = "{}";
		public OBSARIAToyBillingTransactionError error = new OBSARIAToyBillingTransactionError();
		
		
		/// <summary>
		/// Each defined value maps to its enum member. Any other number, such as 1 or 100, becomes
		/// Failed, the same as 99, so an unknown value cannot be told apart from a real failure.
		/// </summary>
		public static State getStateFromValue(int value)
		{
			switch(value) {
			case 0:
				return OBSARIAToyBillingTransaction.State.Initialized;
			case 2:
				return OBSARIAToyBillingTransaction.State.PromotionInitialized;
			case 3:
				return OBSARIAToyBillingTransaction.State.RecoverInitailzed;
			case 5:
				return OBSARIAToyBillingTransaction.State.VendorChecked;
			case 10:
				return OBSARIAToyBillingTransaction.State.Issued;
			case 15:
				return OBSARIAToyBillingTransaction.State.VendorPurchased;
			case 17:
				return OBSARIAToyBillingTransaction.State.PromotionPurchased;
			case 20:
				return OBSARIAToyBillingTransaction.State.Purchased;
			case 30:
				return OBSARIAToyBillingTransaction.State.Consumed;
			case 35:
				return OBSARIAToyBillingTransaction.State.PaymentCompleted;
			case 40:
				return OBSARIAToyBillingTransaction.State.Verified;
			case 50:
				return OBSARIAToyBillingTransaction.State.Finished;
			case 93:
				return OBSARIAToyBillingTransaction.State.Canceled;
			case 99:
				return OBSARIAToyBillingTransaction.State.Failed;
			default:
				return OBSARIAToyBillingTransaction.State.Failed;
			}
		}
	}

}
