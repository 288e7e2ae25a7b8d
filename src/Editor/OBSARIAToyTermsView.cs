/*
 * Pops up the terms window and reports what the user chose through callbacks. Show copies a cached
 * prefab and builds one OBSARIAToyTermsItem row per term. It then finds the labels and buttons by
 * hierarchy path, wires their clicks and hands the data to UpdateContent. The rows change the same
 * term objects this view stores, so the agree handlers see every toggle. Agree checks the required
 * terms and sends the list through OBSARIAToyTermsManager.Instance.AgreeTerms. Cancel calls its
 * callback and closes the window.
 */
using System;
using System.Collections.Generic;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Auth;
using WELVIVIK.Editor.Util;
using UnityEngine;
using UnityEngine.Events;
using UnityEngine.UI;

namespace WELVIVIK.Editor
{
    public class OBSARIAToyTermsView : MonoBehaviour
    {
        public Text termsTitleLabel;
        public Text termsDescriptionLabel;
        public Button allAgreeButton;
        public Button agreeButton;
        public Button cancelButton;

        private static GameObject termsViewPrefab;
        private List<OBSARIAToyTerm> termsList;
        private Action<OBSARIAToyAgreeTermResult> agreeAction;
        private Action cancelAction;

        private SpriteState closeButtonSpriteState;

        public static OBSARIAToyTermsView Show(List<OBSARIAToyTerm> termsList, Action<OBSARIAToyAgreeTermResult> agreeAction, Action cancelAction)
        {
            if (termsViewPrefab == null)
            {
                termsViewPrefab = Resources.Load("Toy/Prefabs/OBSARIAToyTermsView") as GameObject;
            }
            
            var viewObject = Instantiate(termsViewPrefab);
            // The prefab must contain Overlay/Window. Every later Find is relative to that Window.
            var termsViewRoot = viewObject.transform.Find("Overlay").Find("Window").transform;
            viewObject.AddComponent<OBSARIAToyTermsView>();
            
            var termsView = viewObject.GetComponent<OBSARIAToyTermsView>();

            // --- make Terms list
            GameObject termsListView = termsViewRoot.Find("TermsList").gameObject;
            // An empty list creates no rows. A null list throws here before any callback is
            // stored.
            foreach (OBSARIAToyTerm term in termsList)
            {
                GameObject item = OBSARIAToyTermsItem.MakeTermsItem(term);
                // Setting transform.parent keeps the world transform, so the scale is reset to 1
                // to match the list's own scale.
                item.transform.parent = termsListView.transform;
                item.transform.localScale = new Vector3(1, 1, 1);
            }

            // --- Get Reference
            var termsTitleView = termsViewRoot.Find("TitleView").transform;

            termsView.termsTitleLabel = termsTitleView.Find("TermsTitleTop").GetComponent<Text>();
            termsView.termsDescriptionLabel = termsViewRoot.Find("TermsDescription").GetComponent<Text>();

            var termsButtons = termsViewRoot.Find("TermsButtonGroup").transform;
            termsView.agreeButton = termsButtons.Find("AgreeButton").GetComponent<Button>();
            termsView.allAgreeButton = termsButtons.Find("AllAgreeButton").GetComponent<Button>();
            // The close button sits in the title view, not in TermsButtonGroup.
            termsView.cancelButton = termsTitleView.Find("CloseButton").GetComponent<Button>();

            termsView.agreeButton.onClick.AddListener(() => { termsView.OnClickAgreeButton(); } );
            termsView.allAgreeButton.onClick.AddListener(() => { termsView.OnClickAllAgreeButton(); } );
            termsView.cancelButton.onClick.AddListener(() => { termsView.OnClickCancelButton(); } );

            // Must run after the references above are assigned, because UpdateContent writes to
            // those labels and to the cancel button.
            termsView.UpdateContent(termsList, agreeAction, cancelAction);

            return termsView;
        }

        public void UpdateContent(List<OBSARIAToyTerm> termsList, Action<OBSARIAToyAgreeTermResult> agreeAction, Action cancelAction)
        {
            this.termsList = termsList; // store view data set
            this.agreeAction = agreeAction;
            this.cancelAction = cancelAction;

            closeButtonSpriteState.pressedSprite = OBSARIAToyUIManager.GenerateSprite("common_titlebar_close_pressed");

            termsTitleLabel.text = "Terms of service";
            termsDescriptionLabel.text = "Please agree to Terms to start playing.";

            cancelButton.image.sprite = OBSARIAToyUIManager.GenerateSprite("common_titlebar_close_normal");
            cancelButton.spriteState = closeButtonSpriteState;
        }

        public void Dismiss()
        {
            // Destroy is routed through OBSARIAToyMainThread.Execute. This method is reached from
            // the AgreeTerms callback as well as from cancel.
            OBSARIAToyMainThread.Execute(() =>
                {
                    Destroy(gameObject);
                }
            );
        }

        public void OnClickAllAgreeButton()
        {
            // Every term, optional ones too, is set to agree before the shared agree path runs, so
            // its required-term check always passes from here.
            foreach(OBSARIAToyTerm term in termsList)
            {
                term.isAgree = OBSARIAToyTermsManager.TermsAgree; // Agree All terms
            }

            OnClickAgreeButton();
        }

        public void OnClickAgreeButton()
        {
            // One unticked required term stops the whole send and keeps the popup open.
            foreach(OBSARIAToyTerm term in termsList) {
                // Nothing is sent, no callback runs and the window stays open, so the user can
                // tick the term and press agree again.
                if (term.optional == OBSARIAToyTermsManager.TermsTypeRequired && term.isAgree != OBSARIAToyTermsManager.TermsAgree) {
                    OBSARIAToyLogger.Log("LOG - TOY : You must agree to Terms to start using this service.");
                    return;
                }

                // Check isAgree when user not requested always.
                if(term.optional == OBSARIAToyTermsManager.TermsTypeOptional && term.isAgree == OBSARIAToyTermsManager.TermsNone)
                {
                    // An unanswered optional term is sent as an explicit disagree rather than
                    // TermsNone. An optional term already set to agree or disagree is left as it
                    // is.
                    term.isAgree = OBSARIAToyTermsManager.TermsDisagree;
                }
            }

            // The same termsList, now holding the user's choices, is sent.
            OBSARIAToyTermsManager.Instance.AgreeTerms(termsList, (OBSARIAToyAgreeTermResult agreeTermsResult) =>
            {
                // Both branches do the same thing: they pass the result to agreeAction and close
                // the window. The caller has to check errorCode to tell success from failure.
                if (agreeTermsResult.errorCode == 0)
                {
                    if (agreeAction != null)
                    {
                        agreeAction(agreeTermsResult); // send requested terms data to Agreement view 
                    }
                    Dismiss();
                }
                else 
                {
                    // Agree Failed ?
                    if (agreeAction != null)
                    {
                        agreeAction(agreeTermsResult);
                    }

                    Dismiss();
                }
            });
        }

        public void OnClickCancelButton()
        {
            // The callback runs before the window is queued for destruction.
            if (cancelAction != null)
            {
                cancelAction.Invoke();
            }
            Dismiss();
        }
    }
}
