/*
 * Builds a modal alert from a prefab loaded from Resources and wires up its two buttons. Show
 * instantiates the prefab, attaches this component, and finds the title, message and button views
 * by fixed child names under Overlay/Window. It then hands the text and callbacks to
 * UpdateContent. Clicking either button runs its stored action, if one is set, and then destroys
 * the whole dialog object.
 */
using System;
using UnityEngine;
using UnityEngine.UI;

namespace WELVIVIK.Editor
{
	/// <summary>
	/// A null button text hides that button, and a null action is simply skipped on click.
	/// </summary>
	public class OBSARIAToyAlertDialogData
	{
		public string confirmButtonText;
		public Action confirmAction;
		public string cancelButtonText;
		public Action cancelAction;
	}

	public class OBSARIAToyAlertDialog : MonoBehaviour
	{
		public Text titleLabel;
		public Text messageLabel;

		public Text confirmButtonLabel;
		public Button confirmButton;
		private Action confirmButtonAction;

		public Text cancelButtonLabel;
		public Button cancelButton;
		private Action cancelButtonAction;

		/// <summary>
		/// Loaded on the first Show and then reused for every later dialog.
		/// </summary>
		static GameObject prefab = null;

		public static OBSARIAToyAlertDialog Show (string title, string message, OBSARIAToyAlertDialogData alertDialogData = null)
		{
			if (prefab == null) {
				prefab = Resources.Load ("Toy/Prefabs/OBSARIAToyAlertDialog") as GameObject;
			}

			GameObject alertObject = Instantiate (prefab);
			// The component is added at runtime, so its fields are filled by the Find lookups
			// below rather than by prefab wiring; a renamed child breaks these lookups.
			alertObject.AddComponent<OBSARIAToyAlertDialog> ();
			OBSARIAToyAlertDialog alertDialog = alertObject.GetComponent<OBSARIAToyAlertDialog> ();
			
			Transform windowTransform = alertObject.transform.Find ("Overlay").Find("Window");
			alertDialog.titleLabel = windowTransform.Find ("Title").GetComponent<Text> ();
			alertDialog.messageLabel = windowTransform.Find ("Message").GetComponent<Text> ();

			Transform buttonGroupTransform = windowTransform.Find ("ButtonGroup");
			alertDialog.confirmButton = buttonGroupTransform.Find ("confirmButton").GetComponent<Button> ();
			alertDialog.confirmButtonLabel = buttonGroupTransform.Find ("confirmButton").Find ("Text").GetComponent <Text> ();
			alertDialog.cancelButton = buttonGroupTransform.Find ("cancelButton").GetComponent<Button> ();
			alertDialog.cancelButtonLabel = buttonGroupTransform.Find ("cancelButton").Find ("Text").GetComponent <Text> ();

			// Each listener calls back into this dialog instance, so its stored actions are the
			// ones that run.
			alertDialog.confirmButton.onClick.AddListener (() => {
				alertDialog.OnProcessConfirmButton ();
			});
			alertDialog.cancelButton.onClick.AddListener (() => {
				alertDialog.OnProcessCancelButton ();
			});

			alertDialog.UpdateContent (title, message, alertDialogData);
			return alertDialog;
		}

		public void UpdateContent (string title, string message, OBSARIAToyAlertDialogData alertDialogData = null)
		{
			titleLabel.text = title;
			messageLabel.text = message;

			if (alertDialogData != null) {
				cancelButton.transform.gameObject.SetActive (alertDialogData.cancelButtonText != null || alertDialogData.confirmButtonText != null);
				// Net result: the cancel button is shown only when cancelButtonText is non-null.
				cancelButton.gameObject.SetActive (alertDialogData.cancelButtonText != null);
				cancelButtonLabel.text = alertDialogData.cancelButtonText ?? "";
				cancelButtonAction = alertDialogData.cancelAction;

				confirmButton.transform.gameObject.SetActive (alertDialogData.confirmButtonText != null);
				confirmButton.gameObject.SetActive (alertDialogData.confirmButtonText != null);
				confirmButtonLabel.text = alertDialogData.confirmButtonText ?? "";
				confirmButtonAction = alertDialogData.confirmAction;
			} else {
				// With no data, only the confirm button shows, labelled Agree. The actions are
				// left as they were, which is null on a dialog fresh from Show, so a click just
				// dismisses.
				cancelButton.gameObject.SetActive (false);
				confirmButton.gameObject.SetActive (true);
				confirmButtonLabel.text = "Agree";
			}
		}

		public void Dismiss ()
		{
			Destroy (this.gameObject);
		}

		public void OnProcessCancelButton ()
		{
			if (cancelButtonAction != null) {
				cancelButtonAction ();
			}
			// The action runs before Destroy, so it still sees the dialog object alive.
			Dismiss ();
		}

		public void OnProcessConfirmButton ()
		{
			if (confirmButtonAction != null) {
				confirmButtonAction ();
			}
			Dismiss ();
		}

	}
}
