using UnityEngine;
using System.Collections;
using System.Collections.Generic;
using System;
using SimpleJSON;
using WELVIVIK;
using WELVIVIK.Auth;
using WELVIVIK.Social;
using WELVIVIK.Service;
using WELVIVIK.Store;
using WELVIVIK.Promotion;
using WELVIVIK.Editor.Service;
using WELVIVIK.Editor;
using WELVIVIK.IOS;
using WELVIVIK.Android;
using WELVIVIK.Editor.Util;

namespace WELVIVIK
{
    /// <summary>
    /// Toy communication manager.
    /// 서버와 어카운트를 통하여 플랫폼 서비스를 이용 하실 수 있습니다.
    /// </summary>


    public class Toy
    {
        /// <summary>
        /// The one shared facade. It stays null until the first read of Instance, which builds the
        /// GameObject and picks the platform backend.
        /// </summary>
        private static Toy instance;
        private static object syncObject = new object(); // 동기화 오브젝트
        private NPAccountNative account;
        public GameObject mGameObject;

        /// <summary>
        /// The first access constructs a GameObject, so it should happen on Unity's main thread.
        /// UnityEngine object creation is only allowed there.
        /// </summary>
        public static Toy Instance
        {
            get
            {
                if (instance == null)
                {
                    // Construction runs while holding syncObject. Every later call returns the
                    // object stored here; nothing in this class ever clears or replaces it.
                    lock (syncObject)
                    {
                        instance = new Toy();
                    }
                }
                return instance;
            }
        }

        public string GAMEOBJECT_NAME = "NPAccount";

        /// <summary>
        /// The order of these steps matters. The GameObject must exist before anything uses
        /// mGameObject; PushInit sends messages to it. DontDestroyOnLoad keeps it alive across
        /// scene loads, so callbacks routed through it survive a scene change.
        /// </summary>
        private Toy()
        {
            // build game object
            mGameObject = new GameObject(GAMEOBJECT_NAME, typeof(NPAccountGameObject));

            // NPAccountGameObject 설정
            UnityEngine.Object.DontDestroyOnLoad(mGameObject);

            // This runs before any account backend is constructed, so it is already set up when a
            // backend's constructor runs.
            OBSARIAToyMainThread.Initialize(false);
            // The backend is chosen once, from the runtime platform. Android and iOS players get
            // their native backends. Every other platform, the editor included, gets
            // NPAccountEditor. Every public method below just forwards to this backend.
            if (Application.platform == RuntimePlatform.Android)
            {
                account = new NPAccountAndroid();
            }
            else if (Application.platform == RuntimePlatform.IPhonePlayer)
            {
                account = new NPAccountIOS();
            }
            else
            {
                account = new NPAccountEditor();
            }
        }

        /// <summary>
        /// 서비스에 필요한 정보을 요청한다.
        /// NGM의 HostID, User.Credential...
        /// </summary>
        /// <param name="action"></param>
        public void GetServiceInfo(Action<OBSARIAToyServiceInfoResult> action)
        {
            // The result is delivered through the callback; this method returns before the backend
            // reports anything.
            account.GetServiceInfo(action);
        }

        /// <summary>
        /// 단말에 고유한 advertising ID를 요청한다.
        /// iOS Only. 개인정보보호정책으로 Android 미지원
        /// </summary>
        /// <param name="action"></param>
        public void GetAdvertisingId(Action<OBSARIAToyAdIdResult> action)
        {
            account.GetAdvertisingId(action);
        }

        /// <summary>
        /// 게임의 중요 Funnel 단계에 대한 정보를 NDM으로 전송한다.
        /// NDM 보안설정으로 IP-Whitelist의 관리가 필요합니다.
        /// </summary>
        /// <param name="funnelName"></param>
        public bool SendFunnel(string funnelName)
        {

            // The bool comes straight from the backend. This facade adds no checks on funnelName.
            return account.SendFunnel(funnelName);
        }

        /// <summary>
        /// 게임의 중요 Funnel 단계에 대한 정보를 NDM으로 전송한다.
        /// NDM 보안설정으로 IP-Whitelist의 관리가 필요합니다.
        /// </summary>
        /// <param name="funnelName">단계명</param>
        /// <param name="funnelInfo">funnelName에 대한 상세정보</param>
        public bool SendFunnel(string funnelName, string funnelInfo)
        {
            // This is the same funnel call as above, with funnelInfo attached as detail for
            // funnelName.
            return account.SendFunnel(funnelName, funnelInfo);
        }

        /// <summary>
        /// 클라이언트에서 발생한 로그에 대한 정보를 NDM으로 전송한다.
        /// 중복된 로그가 짧은 시간에 많이 발생할 경우 보내지 않을 수 있다.
        /// NDM 보안설정으로 IP-Whitelist의 관리가 필요합니다.
        /// </summary>
        /// <param name="type">로그 카테고리</param>
        /// <param name="logData">로그 상세 내용</param>
        public bool SendNXLog(string type, string logData)
        {
            // The backend may drop repeated identical logs sent in a short time, per the summary.
            // A true return does not show here whether the log was actually sent.
            return account.SendNXLog(type, logData);
        }

        /// <summary>
        /// 분석 로그에 사용할 유저 정보를 설정한다.
        /// </summary>
        /// <param name="accountNo">계정 번호</param>
        /// <param name="sessionId">세션 ID</param>
        public void SetCyletixAnalyticsUserInfo(string accountNo, string sessionId)
        {
            account.SetCyletixAnalyticsUserInfo(accountNo, sessionId);
        }

        /// <summary>
        /// 디버깅 로그에 대한 정보를 전송한다.
        /// </summary>
        /// <param name="stageCode">스테이지 코드</param>
        /// <param name="comment">스테이지 상세 정보</param>
        public bool SendStageLog(int stageCode, string comment)
        {
            // The stage code is passed through unchanged as an int; there is no range check at
            // this layer.
            return account.SendStageLog(stageCode, comment);
        }

        /// <summary>
        /// 에러에 대한 정보을 전송한다.
        /// </summary>
        public bool SendErrorLog(int errorCode, string comment)
        {
            // The error code is passed through unchanged; the bool result comes from the backend.
            return account.SendErrorLog(errorCode, comment);
        }

        /// <summary>
        /// 로그를 NDM 으로 전송한다.
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="logData">로그 상세 정보</param>
        public bool SendLog(string type, string logData)
        {
            return account.SendLog(type, logData);
        }

        /// <summary>
        /// 각 유저별로 한번만 전송되는 로그(가입자 수 통계)
        /// 예(최초 이용자 수, 버전별 이용자 수, 달별 이용자 수)
        /// </summary>
        /// <param name="type">Type</param>
        /// <param name="logData">로그 상세 정보</param>
        public bool SendOnlyOnceLog(string type, string logData)
        {
            // The once-per-user rule is kept by the backend. Calling this repeatedly from the game
            // is meant to be harmless.
            return account.SendOnlyOnceLog(type, logData);
        }

        /// <summary>
        /// 설정된 값을 저장한다.
        /// </summary>
        /// <param name="options"></param>
        public void SetOptions(NPOptions options)
        {
            account.SetOptions(options);
        }

        /// <summary>
        /// 설정된 값을 불러온다.
        /// </summary>
        /// <returns>설정된 값</returns>
        public NPOptions GetOptions()
        {
            return account.GetOptions();
        }

        /// <summary>
        /// Builds a flat JSON object from string pairs. A null value becomes "" so the key is still
        /// present. An empty dictionary gives {}. A null dictionary throws when the loop starts.
        /// </summary>
        private JSONClass dicToJSON(Dictionary<string, string> dic)
        {
            JSONClass json = new JSONClass();
            foreach (KeyValuePair<string, string> keyValue in dic)
            {
                // Example: {"a": null, "b": "x"} becomes {"a":"", "b":"x"}.
                if (keyValue.Value == null)
                {
                    json[keyValue.Key] = "";
                }
                else
                {
                    json[keyValue.Key] = keyValue.Value;
                }
            }
            return json;
        }

        /// <summary>
        /// 앱 아이콘에 표시되는 숫자를 설정한다.
        /// </summary>
        /// <param name="count"> 원하는 숫자 </param>
        public void ResetBadgeCount(int count)
        {
            account.ResetBadgeCount(count);
        }

        /// <summary>
        /// 사용자에게 런타임에 퍼미션을 받아온다.
        /// 내부 구현에서 requestCode는 10000 이상의 값을 가지게 되어 있으므로, requestCode는 10000 보다는 작은 값을 사용해야 한다.
        /// </summary>
        /// <param name="permissions">퍼미션 리스트</param>
        /// <param name="requestCode">requestCode</param>
        /// <param name="rationaleMsg">퍼미션 요청하는 이유</param>
        /// <param name="action">퍼미션을 받아온 결과에 대한 콜백</param>
        public void RequestPermissions(List<string> permissions, int requestCode, string rationaleMsg, Action<int, string[], int[]> action)
        {
            // VisiblePrefix is always set to true on this path. Callers who need it false must
            // build an OBSARIARequestPermissionInfo themselves and use the other overload.
            OBSARIARequestPermissionInfo permissionInfo = new OBSARIARequestPermissionInfo();
            permissionInfo.VisiblePrefix = true;
            permissionInfo.RationaleMsg = rationaleMsg;

            // Permissions are added in list order. A null list throws NullReferenceException here,
            // before the backend is called. An empty list is forwarded with no permissions.
            for (int i = 0; i < permissions.Count; ++i)
            {
                permissionInfo.AddPermission(permissions[i]);
            }

            // requestCode should stay below 10000, as the summary states.
            RequestPermissions(permissionInfo, requestCode, action);
        }

        /// <summary>
        /// 사용자에게 런타임에 퍼미션을 받아온다.
        /// 내부 구현에서 requestCode는 10000 이상의 값을 가지게 되어 있으므로, requestCode는 10000 보다는 작은 값을 사용해야 한다.
        /// </summary>
        /// <param name="permissionInfo">퍼미션 리스트와 권한 요청 이유</param>
        /// <param name="requestCode">requestCode</param>
        /// <param name="action">퍼미션을 받아온 결과에 대한 콜백</param>
        public void RequestPermissions(OBSARIARequestPermissionInfo permissionInfo, int requestCode, Action<int, string[], int[]> action)
        {
            // requestCode is passed through unchanged, so the rule to stay below 10000 is the
            // caller's to keep.
            account.RequestPermissions(permissionInfo, requestCode, action);
        }

        /// <summary>
        /// Auth 오류인지 여부를 확인한다.
        /// </summary>
        /// <param name="errorCode"></param>
        /// <returns>bool
        ///          true - Auth 오류, false - Auth 오류 아님
        ///          </returns>
        public bool IsAuthCrashError(int errorCode)
        {
            return account.IsAuthCrashError(errorCode);
        }

        /// <summary>
        /// OBSARIAToy 진입 팝업
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void EnterToy(Action<OBSARIAToyResult> action)
        {
            // The result arrives only through the callback.
            account.EnterToy(action);
        }

        /// <summary>
        /// 디폴트 로그인 화면
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void Login(Action<OBSARIAToyLoginResult> action)
        {
            account.Login(action);
        }

        /// <summary>
        /// 특정 로그인 화면
        /// </summary>
        /// <param name="loginType"></param>
        /// <param name="action">콜백 함수</param>
        public void Login(NPLoginType loginType, Action<OBSARIAToyLoginResult> action)
        {
            // This login overload lets the caller pick the login type instead of using the default
            // screen.
            account.Login(loginType, action);
        }

        /// <summary>
        /// 카카오톡으로 로그인
        /// </summary>
        /// <param name="kakaoID">카카오 계정에 등록된 이메일 아이디</param>
        /// <param name="accessToken">카카오톡에서 받은 토큰 값, 입력은 임시</param>
        /// <param name="action">콜백 함수</param>
        public void LoginForKakao(string kakaoID, string accessToken, Action<OBSARIAToyLoginResult> action)
        {
            account.LoginForKakao(kakaoID, accessToken, action);
        }

        /// <summary>
        /// NX ID, 이메일 로그인
        /// </summary>
        /// <param name="action"></param>
        public void NXLogin(string id, string pw, Action<OBSARIAToyLoginResult> action)
        {
            // The id and pw strings are forwarded exactly as given; this layer does no trimming or
            // validation.
            account.NXLogin(id, pw, action);
        }

        /// <summary>
        /// 현재 로그인된 유저 정보 조회
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void GetUserInfo(Action<OBSARIAToyUserInfoResult> action)
        {
            account.GetUserInfo(action);
        }

        /// <summary>
        /// 로그아웃
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void Logout(Action<OBSARIAToyResult> action)
        {
            account.Logout(action);
        }

        /// <summary>
        /// 탈퇴
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void UnregisterService(Action<OBSARIAToyResult> action)
        {
            account.UnregisterService(action);
        }

        /// <summary>
        /// PC웹 로그인 시도, 모바일 웹 로그인 유도
        /// </summary>
        /// <param name="action">콜백 함수</param>
        public void RecoverUser(Action<OBSARIAToyResult> action)
        {
            account.RecoverUser(action);
        }

        /// <summary>
        /// SN 조회
        /// </summary>
        /// <param name="action"></param>
        public void GetCyletixSN(Action<OBSARIAToyCyletixSNResult> action)
        {
            account.GetCyletixSN(action);
        }

        /// <summary>
        /// SN 조회
        /// </summary>
        /// <param name="useNative">엽애모드 통해서 로그인해야될지 여부</param>
        /// <param name="action">SN 조회</param>
        public void GetCyletixSN(bool useNative, Action<OBSARIAToyCyletixSNResult> action)
        {
            // useNative is forwarded unchanged to the backend.
            account.GetCyletixSN(useNative, action);
        }

        /// <summary>
        /// 네이버 채널로 SN 조회
        /// </summary>
        /// <param name="action">SN 조회</param>
        public void GetCyletixSNByNaverChannel(Action<OBSARIAToyCyletixSNResult> action)
        {
            account.GetCyletixSNByNaverChannel(action);
        }

        /// <summary>
        /// 마지막으로 로그인에 사용한 SN 을 통해 로그인을 시도 
        /// </summary>
        /// <param name="action">로그인 결과</param>
        public void LoginByLastCyletixSN(Action<OBSARIAToyLoginResult> action)
        {
            account.LoginByLastCyletixSN(action);
        }

        /// <summary>
        /// GetFriends below reads this value twice, to decide which path to take and to choose the
        /// SNS type.
        /// </summary>
        public NPLoginType GetLoginType()
        {
            return account.GetLoginType();
        }

        /// <summary>
        /// 국가를 로컬에 저장한다.
        /// </summary>
        /// <param name="country"></param>
        public void SetCountry(NPCountry country)
        {
            account.SetCountry(country);
        }

        /// <summary>
        /// 로컬에 저장된 국가를 반환한다.
        /// OBSARIAToy가 가지고 있는 country 정보를 반환. API v4 방식
        /// </summary>
        /// <returns></returns>
        public NPCountry GetCountry()
        {
            return account.GetCountry();
        }

        /// <summary>
        /// 로컬에 저장된 국가에 대한 [알파벳 3바이트(ISO 3166-1 alpha-3)]국가 코드를 반환.
        /// OBSARIAToy가 가지고 있는 country 정보를 반환. API v4 방식
        /// </summary>
        /// <returns></returns>
        public String GetCountryLetterCode()
        {
            return account.GetCountryLetterCode();
        }

        /// <summary>
        /// 언어 설정을 하고 프레임워크 내부에서 Local Data를 구분
        /// </summary>
        /// <param name="locale">언어 정보</param>
        public void SetLocale(NPLocale locale)
        {
            account.SetLocale(locale);
        }

        /// <summary>
        /// 설정된 언어 정보 반환
        /// </summary>
        /// <returns></returns>
        public NPLocale GetLocale()
        {
            return account.GetLocale();
        }

        /// <summary>
        /// IP를 기준으로 국가정보
        /// @Deprecated 함수명 변경 - LoadLocatedCountry
        /// </summary>
        /// <param name="action"></param>
        [Obsolete("'GetCountryFromServer' is deprecated")]
        public void GetCountryFromServer(Action<OBSARIAToyCountryResult> action)
        {
            // This deprecated name calls the same backend method as LoadLocatedCountry, so the two
            // behave identically.
            account.LoadLocatedCountry(action);
        }

        /// <summary>
        /// IP를 기준으로 국가정보를 불러옴<br/>
        /// API v4에서 새롭게 추가된 함수
        /// </summary>
        /// <param name="action"></param>
        public void LoadLocatedCountry(Action<OBSARIAToyCountryResult> action)
        {
            account.LoadLocatedCountry(action);
        }

        /// <summary>
        /// 단말별 고유한 값 반환
        /// </summary>
        /// <returns>string</returns>
        public string getUUID()
        {
            // Unlike the other accessors, this one is spelled in lower camel case. Renaming it
            // would break every caller.
            return account.GetUUID();
        }

        /// <summary>
        /// 데이터 백업
        /// </summary>
        /// <param name="action"></param>
        public void ShowDataBackup(Action<OBSARIAToyResult> action)
        {
            // Uses an empty title, which leaves the dialog title up to the backend.
            ShowDataBackup("", action);
        }

        /// <summary>
        /// 데이터 백업
        /// <param name="title">다이알로그 타이틀</param>
        /// </summary>
        /// <param name="action"></param>
        public void ShowDataBackup(string title, Action<OBSARIAToyResult> action)
        {
            account.ShowDataBackup(title, action);
        }


        /// <summary>
        /// 데이터 복원
        /// </summary>
        /// <param name="action"></param>
        public void ShowDataRestore(Action<OBSARIAToyResult> action)
        {
            // Uses an empty title, which leaves the dialog title up to the backend.
            ShowDataRestore("", action);
        }

        /// <summary>
        /// 데이터 복원
        /// <param name="title">다이알로그 타이틀</param>
        /// </summary>
        /// <param name="action"></param>
        public void ShowDataRestore(string title, Action<OBSARIAToyResult> action)
        {
            account.ShowDataRestore(title, action);
        }

        /// <summary>
        /// 컨펌창에서 선택하는 loginTypes 의 enum(NPLoginType) 배열
        /// </summary>
        public void SetDisableLoginTypes(int[] loginTypes)
        {
            // The ints are expected to be NPLoginType enum values, as the summary says. They are
            // forwarded without checking.
            account.SetDisableLoginTypes(loginTypes);
        }

        /// <summary>
        /// 재시작문의에 대한 action
        /// 유저 아이디 선택창에서 다른계정으로 플레이 클릭시 호출
        /// </summary>
        /// <param name="action">다른 계정으로 로그인시 행동할 코드</param>
        public void ResolveAlreadyLoginedUser(Action<OBSARIAToyLoginResult> action)
        {
            account.ResolveAlreadyLoginedUser(action);
        }

        /// <summary>
        /// 2차 비밀번호 인증 (계정보안 서비스) : 계정 이용 약관에 동의 필요
        /// </summary>
        /// <param name="action">2차 비밀번호 인증 결과</param>
        public void VerifySecondPassword(Action<OBSARIAToyVerifySecondPasswordResult> action)
        {
            account.VerifySecondPassword(action);
        }

        /// <summary>
        /// 2차 비밀번호 설정 (계정보안 서비스) : 계정 이용 약관에 동의 필요
        /// </summary>
        /// <param name="action">2차 비밀번호 설정 결과</param>
        public void SetupSecondPassword(Action<OBSARIAToySetupSecondPasswordResult> action)
        {
            account.SetupSecondPassword(action);
        }

        /// <summary>
        /// 약관동의
        /// </summary>
        /// <param name="action"></param>
        public void ShowTermsOfAgree(Action<OBSARIAToyResult> action)
        {
            account.ShowTermsOfAgree(action);
        }

        /// <summary>
        /// 계정 메뉴 바로 표시
        /// 계정 메뉴에 표시되는 버튼 : 이용약관, 계정 전환, 탈퇴하기, 로그아웃
        /// 로그인 상태에서 클릭하면 동작, 비로그인 상태에선 동작 안함
        /// </summary>
        /// <param name="action"></param>
        public void ShowAccountMenu(Action<OBSARIAToyLoginResult> action)
        {
            // Per the summary, the account menu does nothing when no user is logged in.
            account.ShowAccountMenu(action);
        }

        /// <summary>
        /// SNS유형 체크
        /// </summary>
        private bool IsSnsType(NPLoginType loginType)
        {
            // This check depends on the declared order of NPLoginType. Every value from Gamecenter
            // to Google, inclusive, counts as an SNS type. Inserting or reordering enum members
            // changes this result.
            return NPLoginType.NPLoginTypeGamecenter <= loginType && loginType <= NPLoginType.NPLoginTypeGoogle;
        }

        /// <summary>
        /// @Deprecated
        /// </summary>
        public void GetFriends(int next, string filterType, Action<OBSARIAToyFriendsResult> action)
        {
            // When the current login type is not an SNS type, no backend call is made. A failure
            // result is built here and the callback runs synchronously, before this method
            // returns. action must not be null.
            if (IsSnsType(GetLoginType()) == true)
            {
                // This cast assumes NPSnsType and NPLoginType share numeric values across the SNS
                // range. Changing either enum's numbering breaks the mapping.
                GetFriends((NPSnsType)GetLoginType(), next, filterType, action);
            }
            else
            {
                OBSARIAToyFriendsResult obsariaToyFriendsResult = new OBSARIAToyFriendsResult();
                // A fixed error code is reported when the logged-in account is not an SNS type.
                // Callers may compare against this exact number.
                int errorCode = 91005;
                obsariaToyFriendsResult.errorCode = errorCode;
                obsariaToyFriendsResult.requestTag = NPRequestTypeTag.NPRequestTypeGetFriends;
                obsariaToyFriendsResult.resultJson = new JSONClass();
                // The error code appears both in the errorCode field and inside resultJson, so
                // callers reading either see the same value.
                obsariaToyFriendsResult.resultJson["errorCode"].AsInt = errorCode;
                // An empty "result" object is always present, so callers indexing
                // resultJson["result"] get an empty node instead of a missing key.
                obsariaToyFriendsResult.resultJson["result"] = new JSONClass();

                action(obsariaToyFriendsResult);
            }
        }

        /// <summary>
        /// 친구 목록 가져오기 (deprecated 되었음)
        /// </summary>
        /// <param name="snsType">가져올 친구 목록 SNS 타입</param>
        /// <param name="next">로딩할 위치 - 단말 SNS 사용안함, 안드로이드 구글만 유효</param>
        /// <param name="filterType">로딩할 친구 타입(all 또는 invitable) - 단말 SNS 사용안함, iOS롸 구글플레이만 유효</param>
        public void GetFriends(NPSnsType snsType, int next, string filterType, Action<OBSARIAToyFriendsResult> action)
        {
            // next and filterType only apply on some platforms, per the summary; other platforms
            // ignore them.
            account.GetFriends(snsType, next, filterType, action);
        }

        /// <summary>
        /// 공유
        /// </summary>
        /// <param name="title"></param>
        /// <param name="content"></param>
        /// <param name="url"></param>
        public void Share(string title, string content, string url)
        {
            account.Share(title, content, url);
        }

        /// <summary>
        /// 업적 화면
        /// </summary>
        public void ShowAchievement(Action<OBSARIAToyResult> action)
        {
            account.ShowAchievement(action);
        }

        /// <summary>
        /// 업적 Step 설정
        /// </summary>
        /// <param name="achievementID"></param>
        /// <param name="steps"></param>
        public void SetStepsAchievement(string achievementID, int steps)
        {
            // Unlike the Immediate variant, this takes no callback, so the caller gets no success
            // or failure signal.
            account.SetStepsAchievement(achievementID, steps);
        }

        /// <summary>
        /// 업적 Step 설정 (즉시)
        /// </summary>
        /// <param name="achievementID"></param>
        /// <param name="steps"></param>
        public void SetStepsAchievementImmediate(string achievementID, int steps, Action<OBSARIAToyResult> action)
        {
            account.SetStepsAchievementImmediate(achievementID, steps, action);
        }

        /// <summary>
        /// 업적 Unlock
        /// </summary>
        /// <param name="achievementID"></param>
        public void UnlockAchievement(string achievementID)
        {
            // This is fire-and-forget; use UnlockAchievementImmediate to receive a result.
            account.UnlockAchievement(achievementID);
        }

        /// <summary>
        /// 업적 Unlock (즉시)
        /// </summary>
        /// <param name="achievementID"></param>
        public void UnlockAchievementImmediate(string achievementID, Action<OBSARIAToyResult> action)
        {
            account.UnlockAchievementImmediate(achievementID, action);
        }

        /// <summary>
        /// StepsAchievement일 경우 해당 수치만큼 증가
        /// </summary>
        /// <param name="achievementID"></param>
        /// <param name="increment"></param>
        public void IncrementAchievement(string achievementID, int increment)
        {
            // This is fire-and-forget; use IncrementAchievementImmediate to receive a result.
            account.IncrementAchievement(achievementID, increment);
        }

        /// <summary>
        /// StepsAchievement일 경우 해당 수치만큼 증가 (즉시)
        /// </summary>
        /// <param name="achievementID"></param>
        /// <param name="increment"></param>
        public void IncrementAchievementImmediate(string achievementID, int increment, Action<OBSARIAToyResult> action)
        {
            account.IncrementAchievementImmediate(achievementID, increment, action);
        }
    
        public void LoadAchievementData(bool forceReload, Action<OBSARIAToyAchievementsResult> action)
        {
            account.LoadAchievementData(forceReload, action);
        }

        public void ShowAllLeaderBoard(Action<OBSARIAToyResult> action)
        {
            account.ShowAllLeaderBoard(action);
        }

        public void ShowLeaderBoard(string leaderBoardID, Action<OBSARIAToyResult> action)
        {
            account.ShowLeaderBoard(leaderBoardID, action);
        }

        public void SubmitScore(string leaderBoardID, long score)
        {
            // The score is a long, passed through unchanged. There is no callback; use
            // SubmitScoreImmediate to receive a result.
            account.SubmitScore(leaderBoardID, score);
        }

        public void SubmitScoreImmediate(string leaderBoardID, long score, Action<OBSARIAToyResult> action)
        {
            account.SubmitScoreImmediate(leaderBoardID, score, action);
        }

        /// <summary>
        /// span and leaderboardCollection are raw ints, forwarded unchanged; their meaning is
        /// defined by the backend.
        /// </summary>
        public void LoadCurrentPlayerLeaderboardScore(string leaderBoardID, int span, int leaderboardCollection, Action<OBSARIAToyLeaderboardScoreResult> action)
        {
            account.LoadCurrentPlayerLeaderboardScore(leaderBoardID, span, leaderboardCollection, action);
        }

        /// <summary>
        /// 게임 플랫폼 연결
        /// </summary>
        /// <param name="action"></param>
        public void ConnectGamePlatform(Action<OBSARIAToyResult> action)
        {
            account.ConnectGamePlatform(action);
        }

        /// <summary>
        /// 게임 플랫폼 연결 끊기
        /// </summary>
        /// <param name="action"></param>
        public void DisconnectGamePlatform(Action<OBSARIAToyResult> action)
        {
            account.DisconnectGamePlatform(action);
        }

        /// <summary>
        /// 게임 플랫폼 로그아웃
        /// </summary>
        /// <param name="action"></param>
        public void LogoutGamePlatform(Action<OBSARIAToyResult> action)
        {
            account.LogoutGamePlatform(action);
        }

        /// <summary>
        /// 게임 플랫폼 사용 여부
        /// </summary>
        /// <returns>true = 지원됨, false = 지원되지 않음</returns>
        public bool IsEnableGamePlatform()
        {
            return account.IsEnableGamePlatform();
        }

        /// <summary>
        /// 스크린샷 찍기
        /// </summary>
        /// <param name="action"></param>
        public void ScreenCapture(Action<OBSARIAToyResult> action)
        {
            account.ScreenCapture(action);
        }

        /// <summary>
        /// 현재 플레이어의 통계 정보 불러오기
        /// </summary>
        public void GetPlayerStats(bool forceReload, Action<OBSARIAToyGooglePlayerStatsResult> action)
        {
            account.GetPlayerStats(forceReload, action);
        }

        /// <summary>
        /// 페이스북 권환 요청
        /// </summary>
        /// <param name="perms">권한 리스트(ArrayList) - public_profile, email, user_friends 사용 가능</param>
        /// <param name="type">AccessToken Type : 0=READ, 1=PUBLISH, 2=READ_PUBLISH</param>
        /// <param name="action">요청 결과(access_token,사용된 permission list,거부된 permission list) - NPSnsType.NPSnsTypeFB, OBSARIAToySnsResult, taken.token, taken.permissionList, token.deniedPermissionList</param>
        public void FbAddPermission(System.Collections.ArrayList perms, int type, Action<OBSARIAToyResult> action)
        {
            // type is a raw int token kind: 0 is READ, 1 is PUBLISH, 2 is READ_PUBLISH, per the
            // summary. It is not checked here.
            account.FbAddPermission(perms, type, action);
        }

        /// <summary>
        /// param is forwarded as a dictionary. dicToJSON is not applied on this path.
        /// </summary>
        public void FBLogPurchase(double purchaseAmount, string currency, Dictionary<string, string> param)
        {
            account.FBLogPurchase(purchaseAmount, currency, param);
        }

        public void FBLogEvent(string eventName)
        {
            account.FBLogEvent(eventName);
        }

        public void FBLogEvent(string eventName, Dictionary<string, string> param)
        {
            account.FBLogEvent(eventName, param);
        }

        public void FBLogEvent(string eventName, double valueToSum)
        {
            account.FBLogEvent(eventName, valueToSum);
        }

        public void FBLogEvent(string eventName, double valueToSum, Dictionary<string, string> param)
        {
            account.FBLogEvent(eventName, valueToSum, param);
        }


        /// <summary>
        /// <p>AppEventsLogger.activateApp(application) API 호출</p>
        ///
        /// <p> 인스톨 유도 캠페인 추적 지원 (v3.18.2 이상 지원)
        /// <br> 인스톨 유도 캠페인 추적 기능 사용시 앱 신규 인스톨 전환이 정확하게 집계되지 못함
        /// <br> (페북 자체 코어가 인스톨 유도 캠페인 추적을 이유로 AppEventsLogger.activateApp() API가 호출되지 못하도록 동작)
        /// </p>
        /// </summary>
        public void FBActivateApp()
        {
            account.FBActivateApp();
        }

        /// <summary>
        /// <p>앱의 첫 실행 시 게임에서 한번만 호출해서 Facebook의 AppLinkData 객체를 가져오는 API</p>
        ///
        /// <p>인스톨 유도 캠페인 추적 지원
        /// <br> 얻어진 디퍼드 링크(인스톨 유도 캠페인을 지칭하는 링크)를 이용하면 유저가 몇 시간 또는 그 이상의 오랜 시간이 지난 후에 디퍼드 링크를 따라 접근 했어도 유저를 타겟팅하여 인스톨 유도 캠페인 방문 독려 컨텐츠 사용이 가능함.
        /// </p>
        /// </summary>
        public void FBFetchDeferredAppLink(System.Action<OBSARIAToyAppLinkDataResult> action)
        {
            account.FBFetchDeferredAppLink(action);
        }

        /// <summary>
        /// 페이스북 공유
        /// </summary>
        /// <param name="title">제목</param>
        /// <param name="description">설명</param>
        /// <param name="contentUrl">콘텐츠 url</param>
        /// <param name="imageUrl">이미지 url</param>
        /// <param name="action">결과 콜백(OBSARIAToySnsResult)</param>
        public void FBShare(string title, string description, string contentUrl, string imageUrl, Action<OBSARIAToyResult> action)
        {
            account.FBShare(title, description, contentUrl, imageUrl, action);
        }

        /// <summary>
        /// 페이스북 친구 가져오기
        /// </summary>
        /// <param name="nextPage">다음 페이지 번호</param>
        /// <param name="action">결과 - taken.next_page_no(next), taken.used(사용언부), taken.ext(data))</param>
        public void FBGetFriends(int nextPage, Action<OBSARIAToyMapResult> action)
        {
            account.FBGetFriends(nextPage, action);
        }

        public void FBSetIsDebugEnabled(bool enabled)
        {
            account.FBSetIsDebugEnabled(enabled);
        }

        /// <summary>
        /// 롤링배너 보이기
        /// </summary>
        /// <param name="groupCode">보여줄 배너 그룹 (v5.3.0 이상 버전에서는 not used - 앱아이디로 QA에서 설정)</param>
        /// <param name="clickAction">클릭시 이벤트 콜백</param>
        /// <param name="failedAction">load 실패시 이벤트 콜백</param>
        /// <param name="dismissAction">닫기버튼 클릭시 이벤트 콜백 - 롤링배너 close 버튼 수동 호출</param>
        public void ShowBanner(int groupCode, Action<string> clickAction, Action<OBSARIAToyResult> failedAction, Action dismissAction)
        {
            // Per the summary, groupCode is ignored by newer backends, but it must still be
            // supplied.
            account.ShowBanner(groupCode, clickAction, failedAction, dismissAction);
        }

        /// <summary>
        /// 배너리스트 가져오기
        /// </summary>
        /// <param name="groupCode">배너그룹코드(v5.3.0 이상 버전에서는 not used - 앱아이디로 QA에서 설정)</param>
        public void GetBanner(int groupCode, Action<OBSARIAToyBannerListResult> action)
        {
            // The facade method name GetBanner maps to the backend's GetBanners.
            account.GetBanners(groupCode, action);
        }

        public void ShowEndingBanner(Action<string> clickAction, Action<OBSARIAToyResult> failedAction, Action dismissAction, Action exitAction)
        {
            account.ShowEndingBanner(clickAction, failedAction, dismissAction, exitAction);
        }

        /// <summary>
        /// sns connect
        /// </summary>
        public void SnsConnect(NPSnsType snsType, Action<OBSARIAToyAuthResult> action)
        {
            account.SnsConnect(snsType, action);
        }

        /// <summary>
        /// sns disconnect
        /// </summary>
        public void SnsDisconnect(NPSnsType snsType, Action<OBSARIAToyAuthResult> action)
        {
            account.SnsDisconnect(snsType, action);
        }

        /// <summary>
        /// sns 연결상태 가져오기
        /// </summary>
        public void GetSnsConnectionStatus(Action<OBSARIAToyAuthConnectionStatusListResult> action)
        {
            account.GetSnsConnectionStatus(action);
        }

        /// <summary>
        /// 사용자 정보 가져오기
        /// </summary>
        public void GetSnsUserInfo(NPSnsType snsType, Action<OBSARIAToyUserInfoResult> action)
        {
            account.GetSnsUserInfo(snsType, action);
        }

        /// <summary>
        /// 토큰 가져오기
        /// </summary>
        public void GetSnsTokenList(Action<OBSARIAToyAuthTokenResult> action)
        {
            account.GetSnsTokenList(action);
        }

        /// <summary>
        /// 프로모션 정보 준비
        /// </summary>
        /// <param name="placementId"></param>
        public void GetPromotion(string placementId, Action<OBSARIAToyPromotionResult> action)
        {
            // Caching is turned on by default on this overload.
            GetPromotion(placementId, true, action);
        }

        public void GetPromotion(string placementId, bool isCache, Action<OBSARIAToyPromotionResult> action)
        {
            account.GetPromotion(placementId, isCache, action);
        }

        /// <summary>
        /// 프로모션 화면 띄우기
        /// </summary>
        public void ShowPromotion(string placementId, Action<OBSARIAToyPromotionShowContentClickResult> action)
        {
            account.ShowPromotion(placementId, action);
        }

        /// <summary>
        /// 오퍼월 광고 가능여부 체크
        /// 기기의 광고 아이디 사용가능여부 확인
        /// </summary>
        /// <returns></returns>
        public bool IsAvailableOfferwall()
        {
            return account.IsAvailableOfferwall();
        }


        /// <summary>
        /// 오퍼월 화면 띄우기
        /// </summary>
        /// <param name="action"></param>
        public void ShowOfferwall(Action<OBSARIAToyCloseResult> action)
        {
            account.ShowOfferwall(action);
        }

        /// <summary>
        /// 푸시 초기화
        /// </summary>
        /// <param name="pushReceiveAction">푸시수신시 실행할 action</param>
        public void PushInit(Action<JSONNode> pushReceiveAction, String senderId = "")
        {
            // No init callback is given, and stacked pushes are processed (isSkip false).
            PushInit(pushReceiveAction, null, false, senderId);
        }

        /// <summary>
        /// 푸시 초기화
        /// @Deprecated 구글 클라우드 메시징(푸시 서버시스템) 방식이 GCM 에서 FCM 으로 변경되면서 SenderID 사용이 더이상 필요하지 않을 수 있음 - SenderId 파라미터 사용하지 않음
        /// </summary>
        /// <param name="pushReceiveAction">푸시수신시 실행할 action</param>
        /// <param name="initAction">초기화 결과(푸시설정, ID새로 加)</param>
        /// <param name="isSkip">stack 에 있는 푸시 처리 유무</param>
        /// <param name="senderId">GCM senderId</param>
        public void PushInit(Action<JSONNode> pushReceiveAction, Action<int> initAction, bool isSkip, String senderId = "")
        {
            // The receive action is handed to the GameObject before the backend starts, so it is
            // already registered if the backend delivers a push during or right after init.
            // SendMessage needs a component on mGameObject with a method named setPushAction; if
            // none exists, Unity reports an error.
            mGameObject.SendMessage("setPushAction", pushReceiveAction);
            // senderId is still forwarded, although the summary marks it as no longer used.
            account.PushInit(pushReceiveAction, initAction, isSkip, senderId);
        }

        /// <summary>
        /// 공지사항
        /// </summary>
        public void ShowNotice()
        {
            account.ShowNotice();
        }

        /// <summary>
        /// 공지사항
        /// <param name="action">웹뷰 화면으로 진입하는 버튼을 클릭시 Action</param>
        /// </summary>
        public void ShowNotice(Action<OBSARIAToyCloseResult> action)
        {
            account.ShowNotice(action);
        }

        /// <summary>
        /// 자주묻는 질문
        /// </summary>
        public void ShowFAQ()
        {
            account.ShowFAQ();
        }

        /// <summary>
        /// 공식 커뮤니티 보기
        /// </summary>
        /// <param name="groupCode"></param>
        public void ShowForum(int groupCode)
        {
            account.ShowForum(groupCode);
        }

        /// <summary>
        /// 지정 URL 보기 - Generic Path
        /// (String:title, String:url)의 parameter를 받음
        /// "game_is_mandatory" 이라는 key를 url에 filter로 추가한 경우만, 화면 상단에 '게임 넘어가기' 버튼이 나타남
        /// ex) ("game_is_mandatory" = "1" , "level = "5")
        /// </summary>
        public void ShowWeb(string title, string url)
        {
            // Per the summary, the skip-to-game button only appears when the url carries a
            // game_is_mandatory filter.
            account.ShowWeb(title, url);
        }

        /// <summary>
        /// 지정 URL 보기 - Generic Path. POST data 1개 전송
        /// "game_is_mandatory" 이라는 key를 url에 filter로 추가한 경우만, 화면 상단에 '게임 넘어가기' 버튼이 나타남
        /// </summary>
        public void ShowWeb(string title, string url, string postData)
        {
            account.ShowWeb(title, url, postData);
        }

        /// <summary>
        /// 이벤트 보기
        /// </summary>
        public void ShowEventWeb(string url)
        {
            account.ShowEventWeb(url);
        }

        /// <summary>
        /// 고객센터
        /// </summary>
        /// <param name="param"></param>
        [Obsolete("'ShowCustomerService(NPCSInfo param)' is deprecated")]
        public void ShowCustomerService(NPCSInfo param)
        {
            // This deprecated overload still calls the backend's own ShowCustomerService, unlike
            // the overload below.
            account.ShowCustomerService(param);
        }

        /// <summary>
        /// 고객센터
        /// </summary>
        /// <param name="param"></param>
        /// <param name="action">고객센터에서 료 발생시 콜백으로 전달</param>
        [Obsolete("'ShowCustomerService(NPCSInfo param, Action<OBSARIAToyResult> action)' is deprecated")]
        public void ShowCustomerService(NPCSInfo param, Action<OBSARIAToyResult> action)
        {
            // The deprecated overload with a callback is routed to the plate view, using group 0.
            account.ShowPlate(0, param, action);
        }

        /// <summary>
        /// 도움말센터
        /// </summary>
        /// <param name="param"></param>
        public void ShowHelpCenter(NPCSInfo param)
        {
            account.ShowHelpCenter(param);
        }

        /// <summary>
        /// 로컬 반복 알림 등록
        /// </summary>
        /// <param name="data">알림 정보</param>
        public void DispatchLocalPush(NPNotificationData data)
        {
            account.DispatchLocalPush(data);
        }

        /// <summary>
        /// 등록된 로컬 반복 알림 제거
        /// </summary>
        /// <param name="notificationID">제거할 알림 ID</param>
        public void cancelLocalPush(int notificationID)
        {
            // The facade name starts with a lower-case letter, while the backend name starts with
            // a capital. Callers depend on the lower-case spelling.
            account.CancelLocalPush(notificationID);
        }

        public void cancelAllLocalPush()
        {
            account.CancelAllLocalPush();
        }

        /// <summary>
        /// 플레이트 보기
        /// </summary>
        public void ShowPlate(NPCSInfo param)
        {
            // This calls the backend's two-argument ShowPlate directly with group 0. It does not
            // go through the overload that passes a null action.
            account.ShowPlate(0, param);
        }

        /// <summary>
        /// 플레이트 보기
        /// </summary>
        public void ShowPlate(int group, NPCSInfo param)
        {
            // No callback is passed, so the caller gets no result from this overload.
            ShowPlate(group, param, null);
        }

        /// <summary>
        /// 플레이트 보기
        /// </summary>
        public void ShowPlate(int group, NPCSInfo param, Action<OBSARIAToyResult> action)
        {
            account.ShowPlate(group, param, action);
        }

        /// <summary>
        /// 플레이트 보기
        /// </summary>
        public void ShowPlate(int group, NPCSInfo param, Action<OBSARIAToyCloseResult> closeAction,
                                    Action<OBSARIAToyResult> dataBackupAction, Action<OBSARIAToyResult> dataRestoreAction, Action<OBSARIAToyPlateActionPerformedResult> actionPerformedAction)
        {
            // Each outcome of the plate screen has its own callback. They are forwarded as given,
            // nulls included.
            account.ShowPlate(group, param, closeAction, dataBackupAction, dataRestoreAction, actionPerformedAction);
        }

        /// <summary>
        /// v4 Push/SMS 수신 설정
        /// </summary>
        public void ShowPushNSms(Action<OBSARIAToyPushStatusResult> action)
        {
            account.ShowPushNSms(action);
        }

        /// <summary>
        /// v5 Push/SMS 수신 설정 가져오기
        /// </summary>
        /// <param name="action">서버 호출 결과</param>
        public void GetPushPolicy(Action<OBSARIAToyGetPushPolicyResult> action)
        {
            account.GetPushPolicy(action);
        }

        /// <summary>
        /// v5 Push/SMS 수신 설정 변경
        /// </summary>
        /// <param name="action">서버 호출 결과</param>
        public void SetPushPolicy(OBSARIAPushPolicies policies, Action<OBSARIAToyResult> action)
        {
            account.SetPushPolicy(policies, action);
        }

        /// <summary>
        /// v5 알림설정 화면 호출
        /// </summary>
        /// <param name="action">알림 설정 화면에서 관련된 상호작용이 일어났을 때의 callback</param>
        public void ShowPushMenu(Action<OBSARIAToyResult> action)
        {
            account.ShowPushMenu(action);
        }

        /// <summary>
        /// SMS 수신 여부 설정값 가져오기
        /// </summary>
        /// <param name="action">서버 통신 결과값</param>
        public void GetSmsEnabled(Action<OBSARIAToyGetSmsEnabledResult> action)
        {
            account.GetSmsEnabled(action);
        }

        /// <summary>
        /// Push/SMS 수신 설정
        /// </summary>
        /// <param name="agreeStatus">
        /// Code
        /// 9990 푸시 수신 동의 실패
        /// 9991 푸시 수신 동의 성공
        /// 9992 푸시 수신 비동의 실패
        /// 9993 푸시 수신 비동의 성공
        /// 9994 SMS 수신 동의 실패
        /// 9995 SMS 수신 동의 성공
        /// 9996 SMS 수신 비동의 실패
        /// 9997 SMS 수신 비동의 성공
        /// 9998 이메일 수신 동의 실패
        /// 9999 이메일 수신 동의 성공
        /// 9500 플레이트 데이터 없음
        /// </param>
        public void SetPushAgreement(NPPushAgreementType agreeStatus, Action<OBSARIAToyResult> action)
        {
            // agreeStatus is an enum. The numeric result codes listed in the summary arrive
            // through the callback, not through this parameter.
            account.SetPushAgreement(agreeStatus, action);
        }

        /// <summary>
        /// 오늘은 그만보기
        /// </summary>
        /// <param name="groupCode"></param>
        public void ShowToday(int groupCode)
        {
            // The "don't show today" button is not used, and no callback is given.
            ShowToday(groupCode, false, null);
        }

        /// <summary>
        /// 오늘은 그만보기
        /// </summary>
        /// <param name="groupCode"></param>
        /// <param name="useDontShowToday">게임앱에서 오늘은 그만보기 버튼 사용 여부 (true = 사용, false = 미사용)</param>
        public void ShowToday(int groupCode, bool useDontShowToday, Action<OBSARIAToyResult> action)
        {
            account.ShowToday(groupCode, useDontShowToday, action);
        }

        /// <summary>
        /// 웹 샵 오픈
        /// 
        /// Client -> Authentication Server : 힌트(SN)을 이용한 로그인
        /// Client -(:HTTP:8080 CIGameNC:) -> Authentication Server : SN을 이용한 로그인
        /// 
        /// Authentication Server -> Authentication Server : SN이 있으면 SN을 이용한 로그인 실시
        /// Authentication Server -> Client : SN을 이용한 로그인 결과 반환 
        /// 
        /// Authentication Server -> Authentication Server : SN이 없으면 로그인이 실패임
        /// Authentication Server -> Client : 로그인 실패 반환
        /// 
        /// Client -(:HTTP:8080 GameAuthNC:) -> Authentication Server : OTP 로그인 전환 실시
        /// Authentication Server -> Authentication Server : OTP 이용한 로그인 전환
        /// Authentication Server -> Client : OTP 로그인 결과 반환
        /// </summary>
        /// <param name="storeId">오픈 플랫폼 어드민에 등록된 StoreID 값</param>
        /// <param name="action">요청 결과를 반환하는 callback</param>
        public void WebShop(int storeId, Action<OBSARIAToyWebShopResult> action)
        {
            account.WebShop(storeId, action);
        }

        /// <summary>
        /// 인게임 결제 구현 SN 인증
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="itemPrice"></param>
        /// <param name="action"></param>
        public void ShowSettlementFund(string itemName, string itemPrice, Action<OBSARIAToyResult> action)
        {
            // Uses an empty productId.
            ShowSettlementFund(itemName, itemPrice, "", action);
        }

        /// <summary>
        /// 인게임 결제 구현 SN 인증
        /// </summary>
        /// <param name="itemName"></param>
        /// <param name="itemPrice"></param>
        /// <param name="productId"></param>
        /// <param name="action"></param>
        public void ShowSettlementFund(string itemName, string itemPrice, string productId, Action<OBSARIAToyResult> action)
        {
            account.ShowSettlementFund(itemName, itemPrice, productId, action);
        }

        /// <summary>
        /// 결제 상품 정보 요청
        /// </summary>
        /// <param name="productIds"></param>
        /// <param name="action"></param>
        public void BillingRequestProducts(List<string> productIds, Action<OBSARIAToyRequestProductsResult> action)
        {
            account.BillingRequestProducts(productIds, action);
        }

        /// <summary>
        /// 결제 요청, consume 불필요
        /// Please use BillingPayment(NPPaymentInfo, INPListener) instead.
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="meta"></param>
        /// <param name="action"></param>

        [Obsolete("This method is deprecated, please use  \nBillingPayment(NPPaymentInfo, INPListener) instead.")]
        public void BillingPayment(String productId, Dictionary<string, string> meta, Action<OBSARIAToyBillingResult> action)
        {

            // This deprecated path wraps the arguments in an OBSARIAPaymentInfo. ServicePayload is
            // left unset here.
            OBSARIAPaymentInfo paymentInfo = new OBSARIAPaymentInfo(productId);
            paymentInfo.Meta = meta;
            BillingPayment(paymentInfo, action);
        }

        /// <summary>
        /// 결제 요청, consume 불필요
        /// Please use BillingPayment(NPPaymentInfo, INPListener) instead.
        /// </summary>
        /// <param name="productId"></param>
        /// <param name="servicePayLoad"></param>
        /// <param name="meta"></param>
        /// <param name="action"></param>
        [Obsolete("This method is deprecated, please use \nBillingPayment(NPPaymentInfo, INPListener) instead.")]
        public void BillingPayment(string productId, Dictionary<string, string> meta,
                                    Dictionary<string, string> servicePayload, Action<OBSARIAToyBillingResult> action)
        {
            // Same as above, but the service payload is also copied in before forwarding.
            OBSARIAPaymentInfo paymentInfo = new OBSARIAPaymentInfo(productId);
            paymentInfo.Meta = meta;
            paymentInfo.ServicePayload = servicePayload;
            BillingPayment(paymentInfo, action);
        }

        /// <summary>
        /// 결제 요청, consume 불필요
        /// </summary>
        /// <param name="paymentInfo"></param>
        /// <param name="action"></param>
        public void BillingPayment(OBSARIAPaymentInfo paymentInfo, Action<OBSARIAToyBillingResult> action)
        {
            account.BillingPayment(paymentInfo, action);
        }

        /// <summary>
        /// 소진되지 않은 결제 정보 가져오기
        /// </summary>
        /// <param name="action"></param>
        public void BillingRestore(Action<OBSARIAToyBillingResult> action)
        {
            // By default no progress indicator is shown while restoring.
            BillingRestore(false, action);
        }

        /// <summary>
        /// 소진되지 않은 결제 정보 가져오기
        /// </summary>
        /// <param name="showProgressIndicator">iOS 복원 시작 프로그레스바 표시 구분(true = 표시, false = 미표시)</param>
        public void BillingRestore(bool showProgressIndicator, Action<OBSARIAToyBillingResult> action)
        {
            account.BillingRestore(showProgressIndicator, action);
        }

        /// <summary>
        /// The result is whatever the backend returns; no null or empty handling is added here.
        /// </summary>
        public string DequeuePromotedProductId()
        {
            return account.DequeuePromotedProductId();
        }

        public void FetchStorePromotionOrder(Action<OBSARIAToyRequestProductsResult> action)
        {
            account.FetchStorePromotionOrder(action);
        }

        public void UpdateStorePromotionOrderForProductIds(List<string> storePromotionOrderForProductIds, Action<OBSARIAToyResult> action)
        {
            account.UpdateStorePromotionOrderForProductIds(storePromotionOrderForProductIds, action);
        }

        public void FetchStorePromotionVisibilityForProductId(string productId, Action<OBSARIAToyBillingProductStorePromotionVisibilityResult> action)
        {
            account.FetchStorePromotionVisibilityForProductId(productId, action);
        }

        public void UpdateStorePromotionVisibility(NPBillingProductStorePromotionVisibility promotionVisibility, string forProductId, Action<OBSARIAToyResult> action)
        {
            account.UpdateStorePromotionVisibility(promotionVisibility, forProductId, action);
        }
    }
}
