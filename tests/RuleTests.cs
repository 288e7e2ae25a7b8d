/*
 * These tests pin down rules that the login and billing jobs build on, calling the classes that
 * hold them directly with fixed inputs. The rules covered are billing state lookup, terms
 * agreement, the crypto round trip, country and locale code mapping, and the base URL choice. Only
 * the environment test touches shared static state, and it puts the values back in a finally
 * block.
 */
using System.Collections.Generic;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Auth;
using WELVIVIK.Editor.Network;
using WELVIVIK.Editor.Service;
using WELVIVIK.Store;
using Xunit;

namespace ToyTests
{
    /// <summary>
    /// The rules the jobs rest on, through the classes that hold them.
    /// </summary>
    public class RuleTests
    {
        /// <summary>
        /// Each term built here has termID 1; only the optional flag and the agreement value vary.
        /// </summary>
        private static OBSARIAToyTerm Term(int optional, int isAgree)
        {
            return new OBSARIAToyTerm { termID = 1, optional = optional, isAgree = isAgree };
        }

        [Fact]
        public void BillingStatesComeFromTheirWireValues()
        {
            // Wire values 0, 17 and 93 map to their named states, and 1 is expected to give
            // Failed.
            Assert.Equal(OBSARIAToyBillingTransaction.State.Initialized, OBSARIAToyBillingTransaction.getStateFromValue(0));
            Assert.Equal(OBSARIAToyBillingTransaction.State.PromotionPurchased, OBSARIAToyBillingTransaction.getStateFromValue(17));
            Assert.Equal(OBSARIAToyBillingTransaction.State.Canceled, OBSARIAToyBillingTransaction.getStateFromValue(93));
            Assert.Equal(OBSARIAToyBillingTransaction.State.Failed, OBSARIAToyBillingTransaction.getStateFromValue(1));
        }

        [Fact]
        public void TermsAreAgreedWhenEveryRequiredTermIsAgreedAndEveryOptionalOneDecided()
        {
            OBSARIAToyTermsManager terms = OBSARIAToyTermsManager.Instance;
            // Null and empty lists count as agreed. Term(0,2) is a required term marked 2, so it
            // fails. Term(1,0) leaves an optional term at 0, so it fails. Term(1,2) marks the
            // optional term 2, so it passes.
            Assert.True(terms.IsAgree(null));
            Assert.True(terms.IsAgree(new List<OBSARIAToyTerm>()));
            Assert.False(terms.IsAgree(new List<OBSARIAToyTerm> { Term(0, 2) }));
            Assert.False(terms.IsAgree(new List<OBSARIAToyTerm> { Term(0, 1), Term(1, 0) }));
            Assert.True(terms.IsAgree(new List<OBSARIAToyTerm> { Term(0, 1), Term(1, 2) }));
        }

        [Fact]
        public void CryptoRoundTripsWithTheCommonAndTheNpsnKeys()
        {
            string text = "{\"uuid\":\"device\"}";

            // Decrypted text may end in zero characters, so they are trimmed before comparing.
            Assert.Equal(text, OBSARIACrypto.Decrypt(OBSARIAToyCryptType.Common, OBSARIACrypto.Encrypt(OBSARIAToyCryptType.Common, text)).TrimEnd('\0'));
            // The Npsn key takes a number; decrypting with 1000000002 instead of 1000000001 must
            // not give the text back.
            string sealedText = OBSARIACrypto.Encrypt(OBSARIAToyCryptType.Npsn, text, 1000000001);
            Assert.Equal(text, OBSARIACrypto.Decrypt(OBSARIAToyCryptType.Npsn, sealedText, 1000000001).TrimEnd('\0'));
            Assert.NotEqual(text, OBSARIACrypto.Decrypt(OBSARIAToyCryptType.Npsn, sealedText, 1000000002).TrimEnd('\0'));
        }

        [Fact]
        public void LocaleManagerMapsCodesBothWays()
        {
            Assert.Equal("KR", OBSARIAToyLocaleManager.GetCountryCode(NPCountry.Korea));
            Assert.Equal(NPCountry.Korea, OBSARIAToyLocaleManager.GetCountryFromCode("KR"));
            Assert.Equal(410, OBSARIAToyLocaleManager.GetCountryCodeNumber(NPCountry.Korea));
            Assert.Equal(NPCountry.Korea, OBSARIAToyLocaleManager.GetCountryFromCodeNumber(410));
            // Codes are matched exactly: lowercase "kr" gives ETC, just as "ko-KR" with a hyphen
            // does below.
            Assert.Equal(NPCountry.ETC, OBSARIAToyLocaleManager.GetCountryFromCode("kr"));

            Assert.Equal("ko_KR", OBSARIAToyLocaleManager.GetLocaleCode(NPLocale.KO_KR));
            Assert.Equal(NPLocale.KO_KR, OBSARIAToyLocaleManager.GetLocaleFromCode("ko_KR"));
            Assert.Equal(9, OBSARIAToyLocaleManager.GetLocaleCodeNumber(NPLocale.KO_KR));
            Assert.Equal(NPLocale.KO_KR, OBSARIAToyLocaleManager.GetLocaleFromCodeNumber(9));
            Assert.Equal(NPLocale.ETC, OBSARIAToyLocaleManager.GetLocaleFromCode("ko-KR"));
        }

        [Fact]
        public void BoltServerUrlFollowsTheEnvironment()
        {
            // The environment and custom URL are static and set by Host for other tests, so they
            // are saved here and restored in finally.
            OBSARIAServerEnvironmentType environment = OBSARIAToyServerEnvironment.ServerEnvironmentType;
            string customBaseUrl = OBSARIAToyServerEnvironment.CustomBaseUrl;
            try
            {
                OBSARIAToyServerEnvironment.ServerEnvironmentType = OBSARIAServerEnvironmentType.Production;
                Assert.Equal("https://m-api.service.example", OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer());
                OBSARIAToyServerEnvironment.ServerEnvironmentType = OBSARIAServerEnvironmentType.Development;
                Assert.Equal("https://mt-api.service.example", OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer());
                OBSARIAToyServerEnvironment.ServerEnvironmentType = OBSARIAServerEnvironmentType.Custom;
                OBSARIAToyServerEnvironment.CustomBaseUrl = "http://127.0.0.1:1";
                Assert.Equal("http://127.0.0.1:1", OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer());
                // With Custom set, a URL passed as the argument is returned in place of the stored
                // custom one.
                Assert.Equal("http://localhost:2", OBSARIAToyNetworkUtil.GetBaseUrlForBoltServer("http://localhost:2"));
            }
            finally
            {
                OBSARIAToyServerEnvironment.ServerEnvironmentType = environment;
                OBSARIAToyServerEnvironment.CustomBaseUrl = customBaseUrl;
            }
        }
    }
}
