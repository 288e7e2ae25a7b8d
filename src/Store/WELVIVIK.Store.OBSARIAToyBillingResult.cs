/*
 * Result type carrying a list of billing transactions. The result set exists from construction,
 * but its list starts null until it is filled.
 */
using System.Collections.Generic;

namespace WELVIVIK.Store {
	public class OBSARIAToyBillingResult : OBSARIAResult {
		
		public class ResultSet {
			public List<OBSARIAToyBillingTransaction> billingTransactions;
			
		}
		public OBSARIAToyBillingResult.ResultSet result = new OBSARIAToyBillingResult.ResultSet();
		
	}
}
