/*
 * These tests cover calls the editor backend answers by itself, with no account server running:
 * unsupported features, argument checks, local settings and the alert dialog. Most calls go
 * through Host.Call, which asserts the answer is not given inside the call and then runs frames
 * until it arrives. A call that does answer inside the call is made directly instead. Country,
 * locale and push state are set on the shared Toy singleton and read back right away.
 */
using System.Collections.Generic;
using System.Text.Json.Nodes;
using UnityEngine;
using WELVIVIK;
using WELVIVIK.Auth;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Common;
using WELVIVIK.Editor.Service;
using WELVIVIK.Promotion;
using WELVIVIK.Service;
using WELVIVIK.Social;
using WELVIVIK.Store;
using Xunit;

namespace ToyTests
{
    /// <summary>
    /// What the editor backend answers by itself, without the account server.
    /// </summary>
    public class EditorAnswerTests
    {
        /// <summary>
        /// Every unsupported call is expected to answer code 90000, the text "Not supported." and
        /// its own request tag.
        /// </summary>
        private static void AssertNotSupported(OBSARIAResult result, NPRequestTypeTag requestTag)
        {
            Assert.Equal(90000, result.errorCode);
            Assert.Equal("Not supported.", result.errorText);
            Assert.Equal(requestTag, result.requestTag);
        }

        [Fact]
        public void NotSupportedCallsAnswerTheirOwnResultType()
        {
            Toy toy = Host.Toy;
            // Each call is routed through Host.Call, so each must also answer on a later frame
            // rather than inside the call.
            AssertNotSupported(Host.Call<OBSARIAToyCyletixSNResult>(toy.GetCyletixSN), NPRequestTypeTag.NPRequestTypeGetCyletixSN);
            AssertNotSupported(Host.Call<OBSARIAToyLoginResult>(action => toy.NXLogin("id", "pw", action)), NPRequestTypeTag.NPRequestTypeLoginWithNX);
            AssertNotSupported(Host.Call<OBSARIAToyLoginResult>(action => toy.LoginForKakao("id", "token", action)), NPRequestTypeTag.NPRequestTypeLoginWithKakao);
            AssertNotSupported(Host.Call<OBSARIAToyFriendsResult>(action => toy.GetFriends(NPSnsType.NPSnsTypeFB, 0, "all", action)), NPRequestTypeTag.NPRequestTypeGetFriends);
            AssertNotSupported(Host.Call<OBSARIAToyPromotionResult>(action => toy.GetPromotion("placement", action)), NPRequestTypeTag.NPRequestTypeGetPromotion);
            AssertNotSupported(Host.Call<OBSARIAToyServiceInfoResult>(toy.GetServiceInfo), NPRequestTypeTag.NPRequestTypeGetSvcInfo);
        }

        [Fact]
        public void DeprecatedBillingPaymentOverloadsReachTheBackend()
        {
            Dictionary<string, string> meta = new Dictionary<string, string> { { "k", "v" } };
#pragma warning disable CS0618
            // One overload takes the meta dictionary once and the other takes it twice; both must
            // reach the backend's not-supported answer.
            AssertNotSupported(Host.Call<OBSARIAToyBillingResult>(action => Host.Toy.BillingPayment("product", meta, action)), NPRequestTypeTag.NPRequestTypeBillingPayment);
            AssertNotSupported(Host.Call<OBSARIAToyBillingResult>(action => Host.Toy.BillingPayment("product", meta, meta, action)), NPRequestTypeTag.NPRequestTypeBillingPayment);
#pragma warning restore CS0618
        }

        [Fact]
        public void PaymentInfoToStringIsAJsonObject()
        {
            OBSARIAPaymentInfo paymentInfo = new OBSARIAPaymentInfo("product");
            paymentInfo.ItemId = "item";
            paymentInfo.Meta = new Dictionary<string, string> { { "level", "5" } };

            // ToString must give parseable JSON; characterId and servicePayload must be present as
            // keys even though they were never set.
            JsonObject json = JsonNode.Parse(paymentInfo.ToString()).AsObject();

            Assert.Equal("product", (string)json["productId"]);
            Assert.Equal("item", (string)json["itemId"]);
            Assert.True(json.ContainsKey("characterId"));
            Assert.Equal("5", (string)json["meta"]["level"]);
            Assert.True(json.ContainsKey("servicePayload"));
        }

        [Fact]
        public void NonGuestLoginIsNotSupported()
        {
            // A non-guest login type gets 90000 with its own text, tagged with the Facebook login
            // request.
            OBSARIAToyLoginResult result = Host.Call<OBSARIAToyLoginResult>(action => Host.Toy.Login(NPLoginType.NPLoginTypeFaceBook, action));

            Assert.Equal(90000, result.errorCode);
            Assert.Equal("Not supported login type.", result.errorText);
            Assert.Equal(NPRequestTypeTag.NPRequestTypeLoginWithFB, result.requestTag);
        }

        [Fact]
        public void GetFriendsWithoutAnSnsLoginAnswersAtOnce()
        {
            OBSARIAToyFriendsResult answer = null;

            // This is called directly, not through Host.Call, because this answer comes inside the
            // call, which Host.Call would reject.
            Host.Toy.GetFriends(0, "all", result => answer = result);

            Assert.Equal(91005, answer.errorCode);
            Assert.Equal(NPRequestTypeTag.NPRequestTypeGetFriends, answer.requestTag);
            // The answer JSON holds only the error code and an empty result object.
            Assert.Equal("{\"errorCode\":91005,\"result\":{}}", answer.resultJson.ToString());
        }

        [Fact]
        public void CountryAndLocaleReadBackWhatWasSet()
        {
            // Both setters are read back at once: Germany gives "DE", and JA_JP is stored in the
            // common data as "ja_JP".
            Host.Toy.SetCountry(NPCountry.Germany);
            Host.Toy.SetLocale(NPLocale.JA_JP);

            Assert.Equal(NPCountry.Germany, Host.Toy.GetCountry());
            Assert.Equal("DE", Host.Toy.GetCountryLetterCode());
            Assert.Equal(NPLocale.JA_JP, Host.Toy.GetLocale());
            Assert.Equal("ja_JP", OBSARIAToyCommonDataManager.Instance.CommonData.locale);
        }

        [Fact]
        public void PushInitHandsItsActionToTheGameObject()
        {
            // The push action is empty; the test checks only that PushInit puts an
            // NPAccountGameObject on Toy's game object.
            Host.Toy.PushInit(push => { });

            Assert.NotNull(Host.Toy.mGameObject.GetComponent<NPAccountGameObject>());
        }

        [Fact]
        public void AlertButtonsRunTheirActionAndCloseTheAlert()
        {
            // The loop runs once pressing confirm and once pressing cancel, against a fresh alert
            // each time.
            foreach (bool confirm in new[] { true, false })
            {
                string pressed = null;
                OBSARIAToyUIManager.ShowAlert("Message", () => pressed = "confirm", () => pressed = "cancel");
                // One frame lets the dialog appear before it is looked up.
                Host.RunFrames(1);
                OBSARIAToyAlertDialog alert = Object.FindObjectOfType<OBSARIAToyAlertDialog>();
                Assert.Equal("Message", alert.messageLabel.text);
                Assert.Equal("Confirm", alert.confirmButtonLabel.text);
                Assert.Equal("Cancel", alert.cancelButtonLabel.text);

                (confirm ? alert.confirmButton : alert.cancelButton).onClick.Invoke();

                // Only the pressed button's action ran, and the dialog is already gone without
                // running another frame.
                Assert.Equal(confirm ? "confirm" : "cancel", pressed);
                Assert.Null(Object.FindObjectOfType<OBSARIAToyAlertDialog>());
            }
        }
    }
}
