// The start: a short console program that does the engine's part for the SDK. It points the SDK
// at the account server stand-in (the URL is its first argument), creates Toy.Instance, calls the
// SDK as a game would and runs frames while it waits for each answer. When the terms popup
// shows, it prints what the popup shows, ticks the required terms and presses Agree, as a player
// would.
using System;
using System.Threading;
using UnityEngine;
using WELVIVIK;
using WELVIVIK.Auth;
using WELVIVIK.Editor;
using WELVIVIK.Editor.Network;
using WELVIVIK.Editor.Service;

namespace ToyExample
{
    public static class Program
    {
        private static OBSARIAToyTermsView answeredView;

        public static void Main(string[] args)
        {
            OBSARIAToyServerEnvironment.ServerEnvironmentType = OBSARIAServerEnvironmentType.Custom;
            OBSARIAToyServerEnvironment.CustomBaseUrl = args.Length > 0 ? args[0] : "http://127.0.0.1:5080";

            Toy toy = Toy.Instance;
            Print("EnterToy", Wait<OBSARIAToyResult>(toy.EnterToy));
            Print("Login", Wait<OBSARIAToyLoginResult>(toy.Login));
            Print("GetUserInfo", Wait<OBSARIAToyUserInfoResult>(toy.GetUserInfo));
            toy.SetCountry(NPCountry.Japan);
            Console.WriteLine("GetCountry: " + toy.GetCountry() + " (" + toy.GetCountryLetterCode() + ")");
            toy.SetLocale(NPLocale.JA_JP);
            Console.WriteLine("GetLocale: " + toy.GetLocale());
            Print("Logout", Wait<OBSARIAToyResult>(toy.Logout));
        }

        // Calls the SDK and runs frames until the callback has run.
        private static T Wait<T>(Action<Action<T>> call) where T : OBSARIAResult
        {
            T answer = null;
            call(result => answer = result);
            while (answer == null)
            {
                MonoBehaviour.RunFrame();
                OBSARIAToyTermsView view = UnityEngine.Object.FindObjectOfType<OBSARIAToyTermsView>();
                if (view != null && view != answeredView)
                {
                    answeredView = view;
                    AgreeToTerms(view);
                }
                Thread.Sleep(10);
            }
            return answer;
        }

        private static void AgreeToTerms(OBSARIAToyTermsView view)
        {
            Console.WriteLine("Terms popup: " + view.termsTitleLabel.text + " - " + view.termsDescriptionLabel.text);
            foreach (OBSARIAToyTermsItem item in UnityEngine.Object.FindObjectsOfType<OBSARIAToyTermsItem>())
            {
                bool ticked = item.agreeCheckBox.image.sprite.name == "terms_agreement";
                Console.WriteLine("  [" + (ticked ? "x" : " ") + "] " + item.termsTitleText.text);
                if (!ticked && item.termsTitleText.text.Contains("(required)"))
                {
                    item.agreeCheckBox.onClick.Invoke();
                }
            }
            Console.WriteLine("  (ticks the required terms and presses Agree)");
            view.agreeButton.onClick.Invoke();
        }

        private static void Print(string call, OBSARIAResult result)
        {
            Console.WriteLine(call + ": errorCode " + result.errorCode + ", errorText \"" + result.errorText
                + "\", requestTag " + result.requestTag + ", resultJson " + result.resultJson.ToString());
        }
    }
}
