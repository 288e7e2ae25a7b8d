/*
 * Stands in for the native account layer when the code runs inside the editor. A few calls are
 * forwarded to editor-side singletons: Login, Logout and UnregisterService go to the
 * authentication manager, GetUserInfo goes to the user manager, and EnterToy goes to the service
 * manager. Country and locale are stored as string codes in the shared CommonData object and
 * converted to and from enums by OBSARIAToyLocaleManager. Most other methods that take a callback
 * answer through SendNotSupportResult with error 90000 and a request tag. The rest do nothing, or
 * return false, null or a default.
 */
using System;
using UnityEngine;
using System.Collections;
using SimpleJSON;
using System.Collections.Generic;
using WELVIVIK;
using WELVIVIK.Editor.Service;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Util;
using WELVIVIK.Auth;
using WELVIVIK.Social;
using WELVIVIK.Service;
using WELVIVIK.Promotion;
using WELVIVIK.Store;
using WELVIVIK.Editor.Auth;


namespace WELVIVIK.Editor
{
	/// <summary>
	/// Holds no state of its own: every member forwards a call, reads or writes CommonData, builds
	/// a fresh result, or does nothing.
	/// </summary>
	public class NPAccountEditor : NPAccountNative
	{
		#region implemented abstract members of NPAccountNative

		public NPAccountEditor ()
		{
		}

		/// <summary>
		/// Only codes 5001 through 5003 inclusive count as auth crash errors. For example, 5002
		/// returns true, while 5000 and 5004 fall through to false.
		/// </summary>
		public override bool IsAuthCrashError (int errorCode)
		{
			if (errorCode >= 5001 && errorCode <= 5003) {
				return true;
			}
			return false;
		}

		public override void RegisterPush (Action<OBSARIAToyResult> action)
		{
			// T is inferred from the callback, so the caller gets a plain OBSARIAToyResult
			// carrying the register-push tag.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeRegisterPush);
		}

		public override void UnregisterPush (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeUnregisterPush);
		}

		/// <summary>
		/// Does nothing and never invokes pushRecvAction, so no push payload reaches the caller
		/// from here.
		/// </summary>
		public override void PushInit (Action<JSONNode> pushRecvAction, string senderID = "")
		{
		}

		/// <summary>
		/// Neither callback is invoked, so a caller waiting on gcmInitAction for an init code gets
		/// no reply.
		/// </summary>
		public override void PushInit (Action<JSONNode> pushRecvAction, Action<int> gcmInitAction, bool isSkip, string senderID = "")
		{
		}

		public override void Login (Action<OBSARIAToyLoginResult> action)
		{
			// The authentication manager owns the whole flow, including when and whether action is
			// invoked.
			OBSARIAToyAuthenticationManager.Instance.Login (action);
		}

		public override void Login (NPLoginType loginType, Action<OBSARIAToyLoginResult> action)
		{
			// loginType is passed through unchanged; GetLoginType below does not reflect it.
			OBSARIAToyAuthenticationManager.Instance.Login (loginType, action);
		}

		public override void LoginForKakao (string kakaoID, string accessToken, Action<OBSARIAToyLoginResult> action)
		{
			// The Kakao ID and token are ignored; the caller gets error 90000 tagged as a Kakao
			// login.
			SendNotSupportResult<OBSARIAToyLoginResult> (action, NPRequestTypeTag.NPRequestTypeLoginWithKakao);
		}

		public override void UnregisterService (Action<OBSARIAToyResult> action)
		{
			// Unregistering is routed to the authentication manager's Unregister, not to a
			// separate service.
			OBSARIAToyAuthenticationManager.Instance.Unregister (action);
		}

		public override void RecoverUser (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult<OBSARIAToyResult> (action, NPRequestTypeTag.NPRequestTypeRecoverUser);
		}

		public override void Logout (Action<OBSARIAToyResult> action)
		{
			OBSARIAToyAuthenticationManager.Instance.Logout (action);
		}

		public override void GetUserInfo (Action<OBSARIAToyUserInfoResult> action)
		{
			// User info comes from the editor user manager; GetSnsUserInfo below does not share
			// this path.
			OBSARIAToyUserManager.Instance.GetUserInfo (action);
		}

		public override void GetFriends (int next, string filterType, Action<OBSARIAToyFriendsResult> action)
		{
			SendNotSupportResult<OBSARIAToyFriendsResult> (action, NPRequestTypeTag.NPRequestTypeGetFriends);
		}

		/// <summary>
		/// Both GetFriends overloads ignore paging, filter and SNS type and report under the same
		/// GetFriends tag, so requestTag cannot tell them apart.
		/// </summary>
		public override void GetFriends (NPSnsType snsType, int next, string filterType, Action<OBSARIAToyFriendsResult> action)
		{
			SendNotSupportResult<OBSARIAToyFriendsResult> (action, NPRequestTypeTag.NPRequestTypeGetFriends);
		}

		/// <summary>
		/// Sharing has no effect here and reports nothing back.
		/// </summary>
		public override void Share (string title, string content, string url)
		{
		}

		/// <summary>
		/// Only failedAction is answered, tagged as a banner-list request. clickAction and
		/// dismissAction are never called.
		/// </summary>
		public override void ShowBanner (int groupCode, Action<string> clickAction, Action<OBSARIAToyResult> failedAction, Action dismissAction)
		{
			SendNotSupportResult<OBSARIAToyResult> (failedAction, NPRequestTypeTag.NPRequestTypeGetBannerList);
		}

		public override void GetBanners (int groupCode, Action<OBSARIAToyBannerListResult> action)
		{
			// GetBanners and ShowBanner share the banner-list tag, though their result types
			// differ.
			SendNotSupportResult<OBSARIAToyBannerListResult> (action, NPRequestTypeTag.NPRequestTypeGetBannerList);
		}

		public override void NXLogin (string id, string pw, Action<OBSARIAToyLoginResult> action)
		{
			// The ID and password are never examined; the reply is always error 90000.
			SendNotSupportResult<OBSARIAToyLoginResult> (action, NPRequestTypeTag.NPRequestTypeLoginWithNX);
		}

		public override void GetCyletixSN (Action<OBSARIAToyCyletixSNResult> action)
		{
			SendNotSupportResult<OBSARIAToyCyletixSNResult> (action, NPRequestTypeTag.NPRequestTypeGetCyletixSN);
		}

		/// <summary>
		/// All three Cyletix serial-number queries report under one tag, and the useNative flag
		/// changes nothing.
		/// </summary>
		public override void GetCyletixSN (bool useNative, Action<OBSARIAToyCyletixSNResult> action)
		{
			SendNotSupportResult<OBSARIAToyCyletixSNResult> (action, NPRequestTypeTag.NPRequestTypeGetCyletixSN);
		}

		public override void GetCyletixSNByNaverChannel (Action<OBSARIAToyCyletixSNResult> action)
		{
			SendNotSupportResult<OBSARIAToyCyletixSNResult> (action, NPRequestTypeTag.NPRequestTypeGetCyletixSN);
		}

		/// <summary>
		/// This reports under the generic login tag, not a Cyletix-specific one, so handlers that
		/// switch on requestTag see a plain login request.
		/// </summary>
		public override void LoginByLastCyletixSN (Action<OBSARIAToyLoginResult> action)
		{
			SendNotSupportResult<OBSARIAToyLoginResult> (action, NPRequestTypeTag.NPRequestTypeLogin);
		}

		/// <summary>
		/// Always returns the default type, whichever overload of Login was used.
		/// </summary>
		public override NPLoginType GetLoginType ()
		{
			return NPLoginType.NPLoginTypeDefault;
		}

		/// <summary>
		/// This overload takes no callback and does nothing, while the overload below answers with
		/// a close result.
		/// </summary>
		public override void ShowNotice ()
		{
		}

		public override void ShowNotice (Action<OBSARIAToyCloseResult> action)
		{
			SendNotSupportResult<OBSARIAToyCloseResult> (action, NPRequestTypeTag.NPRequestTypeShowNotice);
		}

		public override void ShowFAQ ()
		{
		}

		/// <summary>
		/// The forum, web, event web and help center views are no-ops with no callback.
		/// </summary>
		public override void ShowForum (int groupCode)
		{
		}

		public override void ShowWeb (string title, string url)
		{
			
		}

		public override void ShowWeb (string title, string url, string postData)
		{
			
		}

		public override void ShowEventWeb (string url)
		{
			
		}

		/// <summary>
		/// Only failedAction is answered, under the ending-banner-closed tag. clickAction,
		/// dismissAction and exitAction never fire.
		/// </summary>
		public override void ShowEndingBanner (Action<string> clickAction, Action<OBSARIAToyResult> failedAction, Action dismissAction, Action exitAction)
		{
			SendNotSupportResult<OBSARIAToyResult> (failedAction, NPRequestTypeTag.NPRequestTypeEndingBannerClosed);
		}

		public override void ShowCustomerService (NPCSInfo param)
		{
		}

		/// <summary>
		/// Reports under the plate-closed tag, the same tag ShowPlate uses, so handlers keyed on
		/// requestTag treat both alike.
		/// </summary>
		public override void ShowCustomerService (NPCSInfo param, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult<OBSARIAToyResult> (action, NPRequestTypeTag.NPRequestTypePlateClosed);
		}

		public override void ShowHelpCenter (NPCSInfo param)
		{
			
		}

		/// <summary>
		/// Stores the string code, not the enum, in CommonData. GetCountry converts the stored code
		/// back with GetCountryFromCode, and GetCountryLetterCode returns it raw.
		/// </summary>
		public override void SetCountry (NPCountry country)
		{
			OBSARIAToyCommonDataManager.Instance.CommonData.country = OBSARIAToyLocaleManager.GetCountryCode (country);
		}

		public override NPCountry GetCountry ()
		{
			return OBSARIAToyLocaleManager.GetCountryFromCode (OBSARIAToyCommonDataManager.Instance.CommonData.country);
		}

		public override string GetCountryLetterCode ()
		{
			// Returns the stored code with no conversion, so it shows exactly what SetCountry
			// wrote.
			return OBSARIAToyCommonDataManager.Instance.CommonData.country;
		}

		public override void SetLocale (NPLocale locale)
		{
			// Locale follows the same pattern as country: the code is stored in CommonData and
			// converted back by GetLocale.
			OBSARIAToyCommonDataManager.Instance.CommonData.locale = OBSARIAToyLocaleManager.GetLocaleCode (locale);
		}

		public override NPLocale GetLocale ()
		{
			return OBSARIAToyLocaleManager.GetLocaleFromCode (OBSARIAToyCommonDataManager.Instance.CommonData.locale);
		}

		/// <summary>
		/// Local push dispatch and both cancel calls are no-ops.
		/// </summary>
		public override void DispatchLocalPush (NPNotificationData data)
		{
		}

		public override void CancelLocalPush (int notificationID)
		{
		}

		public override void CancelAllLocalPush ()
		{
		}

		/// <summary>
		/// Never invokes action, unlike the Immediate achievement variants below, which answer with
		/// not-supported.
		/// </summary>
		public override void ShowAchievement (Action<OBSARIAToyResult> action)
		{

		}

		/// <summary>
		/// The non-immediate step, unlock and increment calls are silent no-ops with no reply.
		/// </summary>
		public override void SetStepsAchievement (string achievementID, int steps)
		{

		}

		public override void SetStepsAchievementImmediate (string achievementID, int steps, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.SetStepsAchievementImmediate);
		}

		public override void UnlockAchievement (string achievementID)
		{

		}

		public override void UnlockAchievementImmediate (string achievementID, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.UnlockAchievementImmediate);
		}

		public override void IncrementAchievement (string achievementID, int increment)
		{

		}

		public override void IncrementAchievementImmediate (string achievementID, int increment, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.IncrementAchievementImmediate);
		}

		/// <summary>
		/// forceReload has no effect; the reply is always the not-supported result.
		/// </summary>
		public override void LoadAchievementData (bool forceReload, Action<OBSARIAToyAchievementsResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.LoadAchievementData);
		}

		/// <summary>
		/// Both leaderboard screens report under the shared game-service-screen tag.
		/// </summary>
		public override void ShowAllLeaderBoard (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGameServiceScreen);
		}

		public override void ShowLeaderBoard (string leaderBoardID, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGameServiceScreen);
		}

		/// <summary>
		/// SubmitScore drops the score silently, while SubmitScoreImmediate answers with error
		/// 90000.
		/// </summary>
		public override void SubmitScore (string leaderBoardID, long score)
		{
		}

		public override void SubmitScoreImmediate (string leaderBoardID, long score, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.SubmitScoreImmediate);
		}

		public override void LoadCurrentPlayerLeaderboardScore (string leaderBoardID, int span, int leaderboardCollection, Action<OBSARIAToyLeaderboardScoreResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.LoadCurrentPlayerScore);
		}

		public override void ConnectGamePlatform (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.ConnectGamePlatform);
		}

		public override void DisconnectGamePlatform (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.DisconnectGamePlatform);
		}

		public override void LogoutGamePlatform (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.LogoutGamePlatform);
		}

		/// <summary>
		/// Always false, consistent with every game-platform connect, disconnect and logout call
		/// here returning not-supported.
		/// </summary>
		public override bool IsEnableGamePlatform ()
		{
			return false;
		}

		public override void ScreenCapture (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.ScreenCapture);
		}

		public override void GetPlayerStats (bool forceReload, Action<OBSARIAToyGooglePlayerStatsResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.GetPlayerStats);
		}

		/// <summary>
		/// The ShowPlate overloads without a callback do nothing.
		/// </summary>
		public override void ShowPlate (NPCSInfo param)
		{
		}

		public override void ShowPlate (int group, NPCSInfo param)
		{
		}

		public override void ShowPlate (int group, NPCSInfo param, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypePlateClosed);
		}

		/// <summary>
		/// Only closeAction receives a result, typed as a close result. The backup, restore and
		/// action-performed callbacks never fire.
		/// </summary>
		public override void ShowPlate (int group, NPCSInfo param, Action<OBSARIAToyCloseResult> closeAction, Action<OBSARIAToyResult> dataBackupAction, Action<OBSARIAToyResult> dataRestoreAction, Action<OBSARIAToyPlateActionPerformedResult> actionPerformedAction)
		{
			SendNotSupportResult (closeAction, NPRequestTypeTag.NPRequestTypePlateClosed);
		}

		public override void ShowTermsOfAgree (Action<OBSARIAToyResult> action)
		{
			// The reply is tagged as saving terms agreement, not as showing the terms.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeSaveTermsOfAgree);
		}

		public override void SnsConnect (NPSnsType snsType, Action<OBSARIAToyAuthResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeSNSConnect);
		}

		public override void SnsDisconnect (NPSnsType snsType, Action<OBSARIAToyAuthResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeSNSDisconnect);
		}

		public override void GetSnsConnectionStatus (Action<OBSARIAToyAuthConnectionStatusListResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetSnsConnectionStatus);
		}

		public override void GetSnsUserInfo (NPSnsType snsType, Action<OBSARIAToyUserInfoResult> action)
		{
			// Uses the generic GetUserInfo tag, so a handler cannot tell this reply from a
			// user-info request by tag alone.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetUserInfo);
		}

		public override void GetSnsTokenList (Action<OBSARIAToyAuthTokenResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetTokenList);
		}

		public override void LoadLocatedCountry (Action<OBSARIAToyCountryResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetCountry);
		}

		public override string GetUUID ()
		{
			// Always null, so callers must handle a missing UUID.
			return null;
		}

		public override void ShowDataBackup (Action<OBSARIAToyResult> action)
		{
			// Delegates with an empty title and ends in the same not-supported reply.
			this.ShowDataBackup ("", action);
		}

		public override void ShowDataBackup (string title, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeDataBackup);
		}

		public override void ShowDataRestore (string title, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeDataRestore);
		}

		/// <summary>
		/// The disabled login types are not stored and have no effect on Login.
		/// </summary>
		public override void SetDisableLoginTypes (int[] loginTypes)
		{
			
		}

		public override void ResolveAlreadyLoginedUser (Action<OBSARIAToyLoginResult> action)
		{
			// Tagged as a plain login, the same tag LoginByLastCyletixSN uses.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeLogin);
		}

		public override void EnterToy (Action<OBSARIAToyResult> action)
		{
            // Logs before forwarding, so the log line appears even if the service manager never
            // calls back.
            OBSARIAToyLogger.Log("Unity EnterToy");
            OBSARIAToyServiceManager.Instance.EnterToy(action);
		}

		public override void ShowSettlementFund (string itemName, string itemPrice, string productId, Action<OBSARIAToyResult> action)
		{
			// Item name, price and product ID are unused, and the reply carries the policy-list
			// tag.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetPolicyList);
		}

		public override void ShowPushNSms (Action<OBSARIAToyPushStatusResult> action)
		{
			// ShowPushNSms and ShowPushMenu share one tag but answer with different result types.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShowPushNSMSSetting);
		}

		public override void ShowPushMenu (Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShowPushNSMSSetting);
		}

		public override void GetServiceInfo (Action<OBSARIAToyServiceInfoResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetSvcInfo);
		}

		public override void GetAdvertisingId (Action<OBSARIAToyAdIdResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetAdId);
		}

		/// <summary>
		/// None of the billing calls reach a store: requesting products, payment, restore and
		/// finish all answer with error 90000.
		/// </summary>
		public override void BillingRequestProducts (List<string> productIds, Action<OBSARIAToyRequestProductsResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeBillingRequestProducts);
		}

		public override void BillingPayment (OBSARIAPaymentInfo paymentInfo, Action<OBSARIAToyBillingResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeBillingPayment);
		}

		public override void BillingRestore (bool showProgressIndicator, Action<OBSARIAToyBillingResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeBillingRestore);
		}

		public override void BillingFinish (string stampToken, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeBillingFinish);
		}

		public override string DequeuePromotedProductId ()
		{
			// Always null, so no promoted product is ever queued here.
			return null;
		}

		/// <summary>
		/// Options are not stored, so GetOptions below returns null even after SetOptions.
		/// </summary>
		public override void SetOptions (NPOptions options)
		{
			
		}

		public override NPOptions GetOptions ()
		{
			return null;
		}

		/// <summary>
		/// All Facebook event and app-activation calls are silent no-ops.
		/// </summary>
		public override void FBLogPurchase (double purchaseAmount, string currency, Dictionary<string, string> param)
		{

		}

		public override void FBLogEvent (string eventName)
		{
		}

		public override void FBLogEvent (string eventName, Dictionary<string, string> param)
		{
		}

		public override void FBLogEvent (string eventName, double valueToSum)
		{
		}

		public override void FBLogEvent (string eventName, double valueToSum, Dictionary<string, string> param)
		{
		}

		public override void FBActivateApp ()
		{
			
		}

		public override void FBDeactivateApp ()
		{
			
		}

		public override void FBFetchDeferredAppLink (Action<OBSARIAToyAppLinkDataResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeFetchDeferredAppLink);
		}

		public override void FBShare (string title, string description, string contentUrl, string imageUrl, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShareFacebook);
		}

		public override void FBGetFriends (int nextPage, Action<OBSARIAToyMapResult> action)
		{
			// Facebook friends share the GetFriends tag with the account-level friend queries.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetFriends);
		}

		public override void FBSetIsDebugEnabled (bool enabled)
		{
			
		}

		public override void ResetBadgeCount (int count)
		{

		}

		public override void SetPushAgreement (NPPushAgreementType agreeStatus, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeOnPush);
		}

		/// <summary>
		/// The permission callback is never invoked, so no request code or grant results come back.
		/// </summary>
		public override void RequestPermissions (OBSARIARequestPermissionInfo permissionInfo, int requestCode, Action<int, string[], int[]> action)
		{
		}

		public override void GetPromotion (string placementId, Action<OBSARIAToyPromotionResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetPromotion);
		}

		public override void GetPromotion (string placementId, bool isCache, Action<OBSARIAToyPromotionResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetPromotion);
		}

		public override void ShowPromotion (string placementId, Action<OBSARIAToyPromotionShowContentClickResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShowPromotion);
		}

		public override void ShowAccountMenu (Action<OBSARIAToyLoginResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShowAccountMenu);
		}

		public override void ShowToday (int groupCode, bool useDontShowToday, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeShowToday);
		}

		public override void WebShop (int storeId, Action<OBSARIAToyWebShopResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeWebShop);
		}

		public override void FbAddPermission (System.Collections.ArrayList perms, int type, Action<OBSARIAToyResult> action)
		{
			// Adding Facebook permissions reports under the generic request-permissions tag.
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeRequestPermissions);
		}

		public override void GetSmsEnabled (Action<OBSARIAToyGetSmsEnabledResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetSmsEnabled);
		}

		public override void GetPushPolicy (Action<OBSARIAToyGetPushPolicyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeGetPushPolicy);
		}

		public override void SetPushPolicy (OBSARIAPushPolicies policies, Action<OBSARIAToyResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeSetPushPolicy);
		}


	    /// <summary>
	    /// The funnel, log and analytics calls send nothing, and each one that returns a value
	    /// returns false.
	    /// </summary>
	    public override bool SendFunnel(string funnelName)
	    {
	        return false;
	    }

        public override bool SendFunnel(string funnelName, string funnelInfo)
	    {
	        return false;
	    }

        public override bool SendNXLog(string type, string logData)
	    {
	        return false;
	    }

		/// <summary>
		/// The account number and session ID are discarded.
		/// </summary>
		public override void SetCyletixAnalyticsUserInfo(string accountNo, string sessionId) {
		}

        public override bool SendStageLog(int stageCode, string comment)
	    {
	        return false;
	    }

        public override bool SendErrorLog(int errorCode, string comment)
	    {
	        return false;
	    }

        public override bool SendLog(string type, string logData)
	    {
	        return false;
	    }

        public override bool SendOnlyOnceLog(string type, string logData)
	    {
	        return false;
	    }

		public override void VerifySecondPassword(Action<OBSARIAToyVerifySecondPasswordResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeVerifySecondPassword);
		}

		public override void SetupSecondPassword(Action<OBSARIAToySetupSecondPasswordResult> action)
		{
			SendNotSupportResult (action, NPRequestTypeTag.NPRequestTypeSetupSecondPassword);
		}

	    /// <summary>
	    /// The offerwall is reported as unavailable, and ShowOfferwall never calls its action.
	    /// </summary>
	    public override bool IsAvailableOfferwall()
	    {
	        return false;
	    }

        public override void ShowOfferwall(Action<OBSARIAToyCloseResult> action)
	    {
	    }

		/// <summary>
		/// None of the four store-promotion methods invokes its callback.
		/// </summary>
		public override void FetchStorePromotionOrder(Action<OBSARIAToyRequestProductsResult> action)
		{
		}

		public override void UpdateStorePromotionOrderForProductIds(List<string> storePromotionOrderForProductIds, Action<OBSARIAToyResult> action)
		{
		}

		public override void FetchStorePromotionVisibilityForProductId(string productId, Action<OBSARIAToyBillingProductStorePromotionVisibilityResult> action)
		{
		}

		public override void UpdateStorePromotionVisibility(NPBillingProductStorePromotionVisibility promotionVisibility, string forProductId, Action<OBSARIAToyResult> action)
		{
		}

		#endregion

		/// <summary>
		/// This builds a not-supported result (errorCode 90000) of the callback's own result type and
		/// delivers it on the main thread. A null action is ignored.
		/// </summary>
		private void SendNotSupportResult<T> (Action<T> action, NPRequestTypeTag requestTypeTag) where T : OBSARIAResult, new()
		{
			// The new() constraint lets each caller get a result of its own callback type without
			// a factory.
			T toyResult = new T ();
			// 90000 is the single error code used by every not-supported reply in this class.
			toyResult.errorCode = 90000;
			toyResult.errorText = "Not supported.";

			// The JSON snapshot is taken before requestTag is assigned, so it cannot reflect the
			// tag.
			string jsonStr = JsonUtility.ToJson(toyResult);
			JSONNode jsonNode = JSONNode.Parse (jsonStr);
			
			// resultJson holds the SimpleJSON form of the same object, for consumers that read
			// results as JSON.
			toyResult.resultJson = jsonNode;
			toyResult.requestTag = requestTypeTag;

			// The result is built even when action is null; only its delivery is skipped.
			if (action != null) {
				// The lambda captures this one toyResult, so the callback receives exactly the
				// object filled in above.
				OBSARIAToyMainThread.Execute (() => {
					action (toyResult);
				});
			}
		}
	}
}
