using System.Collections.Generic;
using System.Net;
using ToyStubs;
using UnityEngine;
using WELVIVIK;
using WELVIVIK.Auth;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Network;
using Xunit;

namespace ToyTests
{
    /// <summary>
    /// The network jobs through Toy, against an account server stand-in of their own.
    /// </summary>
    public class AccountTests
    {
        /// <summary>
        /// Gives the terms popup still in the scene, or null once it has been destroyed, which the
        /// tests check after closing it.
        /// </summary>
        private static OBSARIAToyTermsView ShownView()
        {
            return Object.FindObjectOfType<OBSARIAToyTermsView>();
        }

        [Fact]
        public void EnterToyAfterLoginSavesTheServersBaseInfo()
        {
            using (AccountServer server = Host.NewServer())
            {
                Host.Login(view => { view.allAgreeButton.onClick.Invoke(); });

                // Host.Call fails if the callback runs inside the call itself, then runs frames
                // until the answer arrives.
                OBSARIAToyResult result = Host.Call<OBSARIAToyResult>(Host.Toy.EnterToy);

                Assert.Equal(0, result.errorCode);
                Assert.Equal(NPRequestTypeTag.NPRequestTypeEnterToy, result.requestTag);
                OBSARIAToyCommonData commonData = OBSARIAToyCommonDataManager.Instance.CommonData;
                Assert.Equal("2", commonData.termsApiVersion);
                Assert.Equal("US", commonData.country);
            }
        }

        [Fact]
        public void LoginAgreeingToTheRequiredTermsSavesTheSession()
        {
            using (AccountServer server = Host.NewServer())
            {
                List<OBSARIAToyTermsItem> items = null;
                OBSARIAToyLoginResult result = Host.Login(view =>
                {
                    // The items are copied while the popup is open, because the later assertions
                    // read their texts and sprites after the popup is gone.
                    items = new List<OBSARIAToyTermsItem>(Object.FindObjectsOfType<OBSARIAToyTermsItem>());
                    // Only items whose title contains "(required)" are clicked, so the first term
                    // is ticked and the second is left unticked.
                    Host.TickRequired(view);
                    view.agreeButton.onClick.Invoke();
                });

                Assert.Equal(0, result.errorCode);
                Assert.Equal(NPRequestTypeTag.NPRequestTypeLoginWithGuest, result.requestTag);
                Assert.Equal(2, items.Count);
                Assert.Equal("Terms of Service (required)", items[0].termsTitleText.text);
                Assert.Equal("terms_agreement", items[0].agreeCheckBox.image.sprite.name);
                Assert.Equal("terms_disagreement", items[1].agreeCheckBox.image.sprite.name);
                // Two frames let the popup's destruction take effect before checking that it is
                // gone.
                Host.RunFrames(2);
                Assert.Null(ShownView());

                OBSARIAToySession session = Host.SavedSession();
                Assert.Equal(result.result.npSN, session.npsn);
                Assert.Equal(9999, session.type);
                Assert.Equal(result.result.umKey, session.umkey);
                // The session keeps a token that differs from the login answer's, and the saved
                // copy and the manager's copy agree.
                Assert.NotEqual(result.result.npToken, session.npToken);
                Assert.Equal(session.npToken, OBSARIAToySessionManager.Instance.Session.npToken);
                // The ticked required term is saved as 1 and the unticked second term as 2.
                Assert.Equal(new[] { 1, 2 }, session.loginTermsList.ConvertAll(term => term.isAgree));
            }
        }

        [Fact]
        public void AgreeWithARequiredTermUntickedSendsNothing()
        {
            using (AccountServer server = Host.NewServer())
            {
                OBSARIAToyLoginResult answer = null;
                // Toy.Login is called directly rather than through Host.Login, so agree can be
                // pressed without ticking the required term first.
                Host.Toy.Login(result => answer = result);
                Host.RunFramesUntil(() => ShownView() != null);
                // The token is captured before agree is pressed, so the test can show that no
                // login changed it.
                string token = OBSARIAToySessionManager.Instance.Session.npToken;

                ShownView().agreeButton.onClick.Invoke();
                // Twenty frames give a request room to go out and answer; none does, and the popup
                // stays open.
                Host.RunFrames(20);

                Assert.Null(answer);
                Assert.NotNull(ShownView());
                Assert.Equal(token, OBSARIAToySessionManager.Instance.Session.npToken);
                // Cancel closes the popup and lets the pending login answer, so neither stays
                // behind for later tests.
                ShownView().cancelButton.onClick.Invoke();
                Host.RunFramesUntil(() => answer != null);
            }
        }

        [Fact]
        public void AllAgreeTicksEveryTerm()
        {
            using (AccountServer server = Host.NewServer())
            {
                Host.Login(view => { view.allAgreeButton.onClick.Invoke(); });

                // All-agree saves both terms as 1.
                Assert.Equal(new[] { 1, 1 }, Host.SavedSession().loginTermsList.ConvertAll(term => term.isAgree));
                // Host.Login calls the lambda only when the popup appears, so this fails the test
                // if the agreed guest is asked again.
                OBSARIAToyLoginResult again = Host.Login(view => { Assert.Fail("popup shown again"); });
                // The second login's answer carries the agreement saved by the first.
                Assert.Equal(new[] { 1, 1 }, again.result.termsAgree.ConvertAll(term => term.isAgree));
            }
        }

        [Fact]
        public void CloseDestroysThePopupAndSavesNoSession()
        {
            using (AccountServer server = Host.NewServer())
            {
                // The token saved before this login, kept to show that cancel leaves it unchanged.
                string savedToken = Host.SavedSession().npToken;

                OBSARIAToyLoginResult result = Host.Login(view => { view.cancelButton.onClick.Invoke(); });

                Host.RunFrames(2);
                // Cancel answers -1 while still carrying a result whose token differs from the
                // saved one.
                Assert.Equal(-1, result.errorCode);
                Assert.Null(ShownView());
                Assert.NotEqual(result.result.npToken, savedToken);
                Assert.Equal(savedToken, Host.SavedSession().npToken);
            }
        }

        [Fact]
        public void SecondLoginOfTheSameGuestShowsNoPopupAndKeepsTheSession()
        {
            using (AccountServer server = Host.NewServer())
            {
                OBSARIAToyLoginResult first = Host.Login(view => { Host.TickRequired(view); view.agreeButton.onClick.Invoke(); });
                // The service ID is captured so the test can check that the second login keeps it.
                string serviceId = OBSARIAToySessionManager.Instance.Session.serviceId;

                OBSARIAToyLoginResult second = Host.Login(view => { Assert.Fail("popup shown again"); });

                Assert.Equal(0, second.errorCode);
                Assert.Equal(first.result.npSN, second.result.npSN);
                OBSARIAToySession session = OBSARIAToySessionManager.Instance.Session;
                Assert.Equal(first.result.npSN, session.npsn);
                // The session takes the second login's new token but keeps the first npSN, type
                // 9999 and the service ID.
                Assert.Equal(second.result.npToken, session.npToken);
                Assert.Equal(9999, session.type);
                Assert.Equal(serviceId, session.serviceId);
                Assert.Equal(first.result.npSN, Host.SavedSession().npsn);
            }
        }

        [Fact]
        public void TheSessionSavedAtLoginIsFoundOnTheNextStart()
        {
            using (AccountServer server = Host.NewServer())
            {
                // A first start with no session saved, then a start that finds one saved under
                // another service ID.
                foreach (string storedSession in new[] { null, "{\"serviceId\":\"another\"}" })
                {
                    // Queued writes from earlier steps must land first, or one could write the key
                    // again after it is deleted.
                    Host.RunFrames(2);
                    PlayerPrefs.DeleteKey(Host.SessionKey);
                    if (storedSession != null)
                    {
                        // The second pass stores a session encrypted the same way SavedSession
                        // decrypts, but under the service ID "another".
                        PlayerPrefs.SetString(Host.SessionKey, OBSARIACrypto.Encrypt(OBSARIAToyCryptType.Common, storedSession));
                    }
                    // Clearing the manager's static instance makes its next use read the session
                    // from PlayerPrefs, as on a fresh app start.
                    Host.RestartSession();
                    OBSARIAToyLoginResult login = Host.Login(view => { view.allAgreeButton.onClick.Invoke(); });

                    // After this restart, the session loaded in both passes must be the one from
                    // this login, even when the stored one had another service ID.
                    Host.RestartSession();
                    Assert.Equal(login.result.npSN, OBSARIAToySessionManager.Instance.Session.npsn);
                }
            }
        }

        [Fact]
        public void GetUserInfoLogoutAndUnregisterGoOutAsTheLoggedInUser()
        {
            using (AccountServer server = Host.NewServer())
            {
                OBSARIAToyLoginResult login = Host.Login(view => { view.allAgreeButton.onClick.Invoke(); });

                OBSARIAToyUserInfoResult userInfo = Host.Call<OBSARIAToyUserInfoResult>(Host.Toy.GetUserInfo);
                Assert.Equal(0, userInfo.errorCode);
                Assert.Equal(NPRequestTypeTag.NPRequestTypeGetUserInfo, userInfo.requestTag);
                // The user-info JSON holds npSN as a string, so it is compared with the number's
                // ToString.
                Assert.Equal(login.result.npSN.ToString(), userInfo.resultJson["result"]["npSN"].Value);

                OBSARIAToyResult logout = Host.Call<OBSARIAToyResult>(Host.Toy.Logout);
                Assert.Equal(0, logout.errorCode);
                Assert.Equal(NPRequestTypeTag.NPRequestTypeLogout, logout.requestTag);

                OBSARIAToyResult unregister = Host.Call<OBSARIAToyResult>(Host.Toy.UnregisterService);
                Assert.Equal(0, unregister.errorCode);
                Assert.Equal(NPRequestTypeTag.NPRequestTypeUnregisterSVC, unregister.requestTag);
                Assert.Equal(AccountServer.UnknownUserError, Host.Call<OBSARIAToyUserInfoResult>(Host.Toy.GetUserInfo).errorCode);
            }
        }

        [Fact]
        public void RequestErrorsAnswerTheirErrorCodes()
        {
            // FreePort releases its port, so nothing listens there; the failed connection is
            // expected to answer 10007.
            OBSARIAToyServerEnvironment.CustomBaseUrl = "http://127.0.0.1:" + Host.FreePort();
            Assert.Equal(10007, Host.Call<OBSARIAToyResult>(Host.Toy.EnterToy).errorCode);

            using (AccountServer server = Host.NewServer())
            {
                // The live server has no route under /missing, so it returns 404, which the SDK
                // reports as -1 with the status in errorDetail.
                OBSARIAToyServerEnvironment.CustomBaseUrl = server.Url + "/missing";
                OBSARIAToyResult result = Host.Call<OBSARIAToyResult>(Host.Toy.EnterToy);

                Assert.Equal(-1, result.errorCode);
                Assert.StartsWith("HttpStatusCode: 404", result.errorDetail);
            }

            using (HttpListener failing = new HttpListener())
            {
                OBSARIAToyServerEnvironment.CustomBaseUrl = "http://127.0.0.1:" + Host.FreePort();
                failing.Prefixes.Add(OBSARIAToyServerEnvironment.CustomBaseUrl + "/");
                failing.Start();
                // Only one context is awaited, so only the first request gets the 503, which is
                // expected to answer 10019.
                failing.GetContextAsync().ContinueWith(context =>
                {
                    context.Result.Response.StatusCode = 503;
                    context.Result.Response.Close();
                });

                Assert.Equal(10019, Host.Call<OBSARIAToyResult>(Host.Toy.EnterToy).errorCode);
            }
        }
    }
}
