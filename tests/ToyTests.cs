/*
 * xUnit tests against the shared Host.Toy instance: reflection checks which account backend it
 * holds, Host.Call checks the result of an unsupported request, and boundary values check the
 * auth-crash error range.
 */
using System.Reflection;
using WELVIVIK;
using WELVIVIK.Editor;
using Xunit;

namespace ToyTests
{
    public class ToyTests
    {
        [Fact]
        public void OffDeviceTheEditorBackendIsChosen()
        {
            // Reads the private instance field by name, so renaming it makes GetField return null
            // and this line throw.
            object account = typeof(Toy).GetField("account", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Host.Toy);

            Assert.Equal(typeof(NPAccountEditor), account.GetType());
        }

        [Fact]
        public void NotSupportedCallAnswersAfterAFrame()
        {
            OBSARIAToyResult result = Host.Call<OBSARIAToyResult>(Host.Toy.ShowTermsOfAgree);

            Assert.Equal(90000, result.errorCode);
            Assert.Equal("Not supported.", result.errorText);
            Assert.Equal(NPRequestTypeTag.NPRequestTypeSaveTermsOfAgree, result.requestTag);
            // The code must match both the typed field and the parsed JSON.
            Assert.Equal(90000, result.resultJson["errorCode"].AsInt);
        }

        [Fact]
        public void AuthCrashErrorsAre5001To5003()
        {
            // Values just outside each end (5000, 5004) pin the range as inclusive 5001–5003.
            Assert.False(Host.Toy.IsAuthCrashError(5000));
            Assert.True(Host.Toy.IsAuthCrashError(5001));
            Assert.True(Host.Toy.IsAuthCrashError(5003));
            Assert.False(Host.Toy.IsAuthCrashError(5004));
        }
    }
}
