/*
 * Decides whether a login's terms list counts as agreed. When it does not, it fetches the current
 * terms titles and shows the terms UI, reporting the outcome to a callback. ShowTerms goes through
 * GetLoginTermsList. That method calls GetTermsList, copies server titles into the login's list by
 * termID, and passes the list on to OBSARIAToyUIManager. AgreeTerms posts the chosen terms and, on
 * success, stores the new token and list in the session and saves it. The terms version is read
 * once from common data when the singleton is built.
 */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;
using UnityEngine;
using WELVIVIK.Editor.Common;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Util;
using WELVIVIK.Editor.Network;

namespace WELVIVIK.Editor.Auth {
	public class OBSARIAToyTermsManager {
		/// <summary>
		/// Values for a term's isAgree field.
		/// </summary>
		public const int TermsNone = 0;
		public const int TermsAgree = 1;
		public const int TermsDisagree = 2;

		/// <summary>
		/// Values for a term's optional field.
		/// </summary>
		public const int TermsTypeRequired = 0;
		public const int TermsTypeOptional = 1;
	
		private static volatile OBSARIAToyTermsManager instance;
		private static readonly System.Object syncRoot = new System.Object();

		/* Member */
		
		String TermsVersion; // 약관 버전

		private OBSARIAToyTermsManager () {
			// Read once, so later changes to common data do not reach this instance.
			this.TermsVersion = OBSARIAToyCommonDataManager.Instance.CommonData.termsApiVersion;
		}
		
		public static OBSARIAToyTermsManager Instance {
				get {
                    if (instance == null)
                    {
                        lock (syncRoot)
                        {
                            if (instance == null)
                                instance = new OBSARIAToyTermsManager();
                        }
                    }

                    return instance;
                }
		}

		/// <summary>
		/// A required term passes only when agreed (1). An optional term fails only while still
		/// none (0), so a refusal is fine. For example, [{required, 1}, {optional, 2}] gives true
		/// and [{optional, 0}] gives false. A term whose optional value matches neither constant
		/// always passes.
		/// </summary>
		public bool IsAgree (List<OBSARIAToyTerm> termsList) {

			if(null == termsList || 0 >= termsList.Count) {	// Server 에서 Response 받지 못했을 경우도 True 처리
				return true;
			} 

			foreach(OBSARIAToyTerm terms in termsList) {
				if(terms.optional == OBSARIAToyTermsManager.TermsTypeRequired && terms.isAgree != OBSARIAToyTermsManager.TermsAgree) {
					return false;
				} else if(terms.optional == OBSARIAToyTermsManager.TermsTypeOptional && terms.isAgree == OBSARIAToyTermsManager.TermsNone) {
					return false;
				}
			}

			return true;
		}

		public void ShowTerms (List<OBSARIAToyTerm> loginTermsList, Action<OBSARIAResult> action) {
			// The title list shown to the user comes from the merged list, not from the login
			// response alone.
			GetLoginTermsList(loginTermsList, (termsList) => {
				/* List 가 없거나 약관이 없을 경우, 처리 */
				if(null == termsList || 0 >= termsList.Count) {
					if(null != action) {
						OBSARIAToyTermsListResult termsListResult = new OBSARIAToyTermsListResult();
						termsListResult.result.terms = new List<OBSARIAToyTerm>();
						
						action(termsListResult);
					}
					return;

				}

				/* 동의화면 표시 */
				// 서비스 이용 약관 제목 만들기(선택, 필수 용어는 클라이언트에서 붙임)
				var title = "";
				foreach (var terms in termsList) {
					title += terms.title;
					title += "\n";
				}
				
				
				// The first callback forwards the UI's result. The second reports errorCode -1,
				// and ToyLogin treats any non-zero code as a failed agreement.
				OBSARIAToyUIManager.ShowTerms(termsList,
				                                  (agreeResult) => {
					if(null != action) {
						action(agreeResult);
					}
				}, () => {	// DoNotShow
					OBSARIAToyLogger.Log ("LOG - TOY : AGREE!!!!");

					OBSARIAToyAgreeTermResult result = new OBSARIAToyAgreeTermResult ();
				
					result.errorCode = -1;
					result.errorText = "errorCode";

					if(null != action) {
						action(result);
					}
				});
			});

		}
		
		/// <summary>
		/// Only a zero errorCode changes the session; the callback gets the result either way.
		/// </summary>
		public void AgreeTerms (List<OBSARIAToyTerm> termsList, Action<OBSARIAToyAgreeTermResult> action) {
			
			OBSARIAToyAgreeTermsRequest request = new OBSARIAToyAgreeTermsRequest (termsList);
			
			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyAgreeTermResult> (request, (agreeTermsResult) => {
				if (0 == agreeTermsResult.errorCode) {
					OBSARIAToySessionManager sessionManager = OBSARIAToySessionManager.Instance;
					
					OBSARIAToySession session = sessionManager.Session;
					// The server's token replaces the session token, and the agreed list is stored
					// on the session before it is written out.
					session.npToken = agreeTermsResult.result.npToken;
					session.loginTermsList = termsList;
					sessionManager.SaveSession ();
				}
				
				if (null != action) {
					action (agreeTermsResult);
				}
			});
		}

		// Get Terms List
		public void GetTermsList (Action<OBSARIAToyTermsListResult> action) {
			
			OBSARIAToyGetTermsListRequest request = new OBSARIAToyGetTermsListRequest ("app");
			
			OBSARIAToyRequestManager.Instance.Execute<OBSARIAToyTermsListResult> (request, (getTermsListResult) => {
				if (null != action) {
					action (getTermsListResult);
				}
			});
		}

		/// <summary>
		/// If the fetch fails, the login list is passed on unchanged, without server titles.
		/// </summary>
		public void GetLoginTermsList(List<OBSARIAToyTerm> loginTermsList, Action<List<OBSARIAToyTerm>> action) {
			GetTermsList((getTermsListResult) => {
				if(0 == getTermsListResult.errorCode) {
					loginTermsList = CompareCurrentTermsListToLoginTermsList(getTermsListResult.result.terms, loginTermsList);
				}
				if (null != action) {
					action (loginTermsList);
				}
			});
		}


		/* ================= Private Methods ================== */

		private List<OBSARIAToyTerm> CompareCurrentTermsListToLoginTermsList(List<OBSARIAToyTerm> termsList, List<OBSARIAToyTerm> loginTermsList) {
			
			// Null lists become empty, so the loops below need no checks.
			if(null == termsList) {
				termsList = new List<OBSARIAToyTerm>();
			}
			if(null == loginTermsList) {
				loginTermsList = new List<OBSARIAToyTerm>();
			}

			var tempTermsList = new Dictionary<int, OBSARIAToyTerm>();
			foreach (var terms in termsList) {
				// Dictionary.Add throws ArgumentException if the server list repeats a termID.
				tempTermsList.Add(terms.termID, terms);
			}

			foreach (var terms in loginTermsList) {
				// Only titles are copied, and only for IDs in both lists, by changing the login
				// objects in place. For example, server {1:"A", 2:"B"} and login [{1,"old"},
				// {3,"x"}] give [{1,"A"}, {3,"x"}].
				if (tempTermsList.ContainsKey(terms.termID)) {
					OBSARIAToyTerm getTerms = tempTermsList[terms.termID];
					terms.title = getTerms.title;
				}
			}

			return loginTermsList;

		}


	}
}
