/*
 * Holds the identifiers and tokens of an editor login session. The constructor sets the listed
 * strings to empty, npsn to zero and type to -1, and leaves serviceId, gpgId, agcId, emailId and
 * loginTermsList null.
 */
using WELVIVIK.Auth;
using System.Collections.Generic;
using WELVIVIK;

namespace WELVIVIK.Editor
{
	public class OBSARIAToySession
	{
		public long npsn;
		public string npToken;
		public string serviceId;
		public string umkey;
		public string emailAccountId;
		public int type;
		public string externalAuthId;
		public string externalAuthToken;
		public string welvivikCode;
		public string gcId;
		public string gpgId;
		public string agcId;
		public string emailId;
		public List<OBSARIAToyTerm> loginTermsList;

		public OBSARIAToySession ()
		{
			npsn = 0;
			npToken = "";
			umkey = "";
			emailAccountId = "";
			type = -1;
			externalAuthId = "";
			externalAuthToken = "";
			welvivikCode = "";
			gcId = "";

		}
	}
}
