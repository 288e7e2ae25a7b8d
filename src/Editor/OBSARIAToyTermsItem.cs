/*
 * Builds and drives one row of the terms list. MakeTermsItem copies a prefab that is loaded from
 * Resources once, attaches this component, finds its title text and two buttons by child name, and
 * wires their clicks. UpdateContent loads the sprites and shows the title and agreement state.
 * Clicking the checkbox changes isAgree on the OBSARIAToyTerm object it was given.
 * OBSARIAToyTermsView passes in the same objects it keeps in its own list, so it sees these
 * changes when the user agrees.
 */
using UnityEngine;
using UnityEngine.UI;
using WELVIVIK.Auth;
using WELVIVIK.Editor.Auth;
using WELVIVIK.Editor.Util;

namespace WELVIVIK.Editor
{
    public class OBSARIAToyTermsItem : MonoBehaviour
    {
        private const string AgreeImageResourceId = "Toy/Images/";
        private const string DisagreeImageResourceId = "Toy/Images/terms_disagreement";

        public Text termsTitleText;
        public Button agreeCheckBox;
        public Button showTermsDetailButton;

        private OBSARIAToyTerm terms;

        /// <summary>
        /// Static, so every row shares one loaded prefab, and Resources.Load runs only on the first
        /// call.
        /// </summary>
        private static GameObject termsItemPrefab;

        private Sprite TermsAgreeSprite;
        private Sprite TermsDisagreeSprite;
        private SpriteState ShowTermsDetailSpriteState;

        public static GameObject MakeTermsItem(OBSARIAToyTerm terms)
        {
            if (termsItemPrefab == null)
            {
                termsItemPrefab = Resources.Load("Toy/Prefabs/OBSARIAToyTermsItem") as GameObject;
            }

            var itemObject = Instantiate(termsItemPrefab);
            // The component is added at runtime rather than read from the prefab. The children
            // "TermsTitleText", "AgreeTermsCheckBox" and "ShowTermsButton" must exist, or Find
            // returns null and the GetComponent call throws.
            itemObject.AddComponent<OBSARIAToyTermsItem>();
            var termsItem = itemObject.GetComponent<OBSARIAToyTermsItem>();
            termsItem.termsTitleText = itemObject.transform.Find("TermsTitleText").GetComponent<Text>();
            termsItem.agreeCheckBox = itemObject.transform.Find("AgreeTermsCheckBox").GetComponent<Button>();
            termsItem.showTermsDetailButton = itemObject.transform.Find("ShowTermsButton").GetComponent<Button>();

            termsItem.agreeCheckBox.onClick.AddListener(() => { termsItem.OnClickAgreeCheckBox(); } );
            termsItem.showTermsDetailButton.onClick.AddListener(() => { termsItem.OnClickShowTermsDetailButton(); } );

            termsItem.UpdateContent(terms);

            return itemObject;
        }

        public void UpdateContent (OBSARIAToyTerm terms)
        {
            // A null term leaves the row blank, with no sprites loaded and no term stored.
            if (terms == null)
            {
                return;
            }

            TermsAgreeSprite = OBSARIAToyUIManager.GenerateSprite("terms_agreement");
            TermsDisagreeSprite = OBSARIAToyUIManager.GenerateSprite("terms_disagreement");
            ShowTermsDetailSpriteState.pressedSprite = OBSARIAToyUIManager.GenerateSprite("terms_contents_view_btn_pressed");

            this.terms = terms;
            termsTitleText.text = this.terms.title ?? "";

            // Only TermsAgree shows the agreement sprite. TermsDisagree, TermsNone or any other
            // value shows the disagreement sprite.
            var checkBoxSprite = this.terms.isAgree == OBSARIAToyTermsManager.TermsAgree ? TermsAgreeSprite : TermsDisagreeSprite;
            agreeCheckBox.image.sprite = checkBoxSprite;
            showTermsDetailButton.image.sprite = OBSARIAToyUIManager.GenerateSprite("terms_contents_view_btn_normal");
            showTermsDetailButton.spriteState = ShowTermsDetailSpriteState;

        }

        public void OnClickAgreeCheckBox ()
        {
            int isAgree;
            Sprite agreeSprite;
            // Toggles the state. TermsDisagree or TermsNone becomes TermsAgree, and TermsAgree
            // becomes TermsDisagree, so an unanswered term turns into agree on the first click.
            if (terms.isAgree == OBSARIAToyTermsManager.TermsDisagree || terms.isAgree == OBSARIAToyTermsManager.TermsNone)
            {
                isAgree = OBSARIAToyTermsManager.TermsAgree;
                agreeSprite = TermsAgreeSprite;
            }
            else
            {
                isAgree = OBSARIAToyTermsManager.TermsDisagree;
                agreeSprite = TermsDisagreeSprite;
            }

            // Writes to the shared term object, which the terms view reads when the user presses
            // agree.
            terms.isAgree = isAgree;
            agreeCheckBox.image.sprite = agreeSprite;
        }

        public void OnClickShowTermsDetailButton ()
        {
            // Only writes a debug log. No terms detail is opened.
            OBSARIAToyLogger.Log("LOG - TOY : Show Terms Detail!!");
        }
    }
}
