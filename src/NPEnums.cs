/*
 * Enums shared across the SDK: login types, the tag that tells which request a result answers, and
 * an empty push agreement type. NPLoginType numbers are given explicitly and leave gaps.
 * NPRequestTypeTag numbers are not, so each member's value is its position in the list, counting
 * from zero.
 */
namespace WELVIVIK
{
    /// <summary>
    /// Login types. Every value from NPLoginTypeGamecenter to NPLoginTypeGoogle is an SNS type
    /// (Toy.IsSnsType), and NPSnsType gives those the same values.
    /// </summary>
    public enum NPLoginType
    {
        NPLoginTypeDefault = 0,
        NPLoginTypeGamecenter = 1,
        /// <summary>
        /// An alias with the same value, 1, as NPLoginTypeGamecenter, so the two compare equal.
        /// ToString or Enum.GetName on 1 may give either spelling, and which one it gives is not
        /// fixed.
        /// </summary>
        NPLOginTypeGameCenter = NPLoginTypeGamecenter,
        NPLoginTypeFaceBook = 2,
        NPLoginTypeGooglePlus = 3,
        NPLoginTypeTwitter = 4,
        NPLoginTypeVKontakte = 5,
        NPLoginTypeGoogle = 6,
        NPLoginTypeNXCom = 7,
        NPLoginTypeKakao = 8,
        NPLoginTypeEmail = 9,
        NPLoginTypeNaverChannel = 10,
        NPLoginTypeNaver = 11,
        NPLoginTypeMapleId = 12,
        NPLoginTypePlayParkId = 13,
        NPLoginTypeNXNet = 14,
        NPLoginTypeDaumChannel = 15,
        NPLoginTypeGuest = 9999
    }

    /// <summary>
    /// Tells which request a result answers.
    /// </summary>
    public enum NPRequestTypeTag
    {
        /// <summary>
        /// Being 0, ConnectGamePlatform is also the requestTag of any OBSARIAResult whose tag was
        /// never set, so such a result reads as an answer to this request.
        /// </summary>
        ConnectGamePlatform,
        DisconnectGamePlatform,
        GetPlayerStats,
        IncrementAchievementImmediate,
        LoadAchievementData,
        LoadCurrentPlayerScore,
        LogoutGamePlatform,
        NPRequestTypeBillingFinish,
        NPRequestTypeBillingPayment,
        NPRequestTypeBillingRequestProducts,
        NPRequestTypeBillingRestore,
        NPRequestTypeDataBackup,
        NPRequestTypeDataRestore,
        NPRequestTypeEndingBannerClosed,
        /// <summary>
        /// NPResult.GenerateValue turns a JSON number into this enum with Enum.ToObject, so
        /// inserting or reordering members changes which tag a number stands for. For example,
        /// NPRequestTypeEnterToy is 14 only because thirteen members come after
        /// ConnectGamePlatform's 0 and before it.
        /// </summary>
        NPRequestTypeEnterToy,
        NPRequestTypeFetchDeferredAppLink,
        NPRequestTypeGameServiceScreen,
        NPRequestTypeGetAdId,
        NPRequestTypeGetBannerList,
        NPRequestTypeGetCountry,
        NPRequestTypeGetCyletixSN,
        NPRequestTypeGetFriends,
        NPRequestTypeGetPolicyList,
        NPRequestTypeGetPromotion,
        NPRequestTypeGetPushPolicy,
        NPRequestTypeGetSmsEnabled,
        NPRequestTypeGetSnsConnectionStatus,
        NPRequestTypeGetSvcInfo,
        NPRequestTypeGetTokenList,
        NPRequestTypeGetUserInfo,
        NPRequestTypeLogin,
        NPRequestTypeLoginWithDaumChannel,
        NPRequestTypeLoginWithEmail,
        NPRequestTypeLoginWithFB,
        NPRequestTypeLoginWithGPlus,
        NPRequestTypeLoginWithGameCenter,
        NPRequestTypeLoginWithGuest,
        NPRequestTypeLoginWithKakao,
        NPRequestTypeLoginWithMapleId,
        NPRequestTypeLoginWithNX,
        NPRequestTypeLoginWithNXNet,
        NPRequestTypeLoginWithNaver,
        NPRequestTypeLoginWithNaverChannel,
        NPRequestTypeLoginWithPlayPark,
        NPRequestTypeLoginWithTwitter,
        NPRequestTypeLoginWithVKontakte,
        NPRequestTypeLogout,
        NPRequestTypeOnPush,
        NPRequestTypePlateClosed,
        NPRequestTypeRecoverUser,
        NPRequestTypeRegisterPush,
        NPRequestTypeRequestPermissions,
        NPRequestTypeSNSConnect,
        NPRequestTypeSNSDisconnect,
        NPRequestTypeSaveTermsOfAgree,
        NPRequestTypeSetPushPolicy,
        NPRequestTypeSetupSecondPassword,
        NPRequestTypeShareFacebook,
        NPRequestTypeShowAccountMenu,
        NPRequestTypeShowNotice,
        NPRequestTypeShowPromotion,
        NPRequestTypeShowPushNSMSSetting,
        NPRequestTypeShowToday,
        NPRequestTypeUnregisterPush,
        NPRequestTypeUnregisterSVC,
        NPRequestTypeVerifySecondPassword,
        NPRequestTypeWebShop,
        ScreenCapture,
        SetStepsAchievementImmediate,
        SubmitScoreImmediate,
        UnlockAchievementImmediate,
    }

    /// <summary>
    /// Declares no members, so a variable of this type holds 0 with no name unless a number is cast
    /// to it.
    /// </summary>
    public enum NPPushAgreementType
    {
    }
}
