/*
 * Static editor UI helpers. ShowAlert and ShowTerms route creation of the dialog or terms view
 * through OBSARIAToyMainThread.Execute, and GenerateSprite turns a texture under Resources
 * Toy/Images into a sprite.
 */
using System;
using System.Collections.Generic;
using UnityEngine;
using UnityEngine.UI;
using WELVIVIK.Auth;

namespace WELVIVIK.Editor
{
	public class OBSARIAToyUIManager
	{
		private const string ImagePath = "Toy/Images/";

		public static void ShowAlert (string message, Action confirmAction, Action cancelAction)
		{
			// The alert has an empty title and the fixed labels Cancel and Confirm, so both
			// buttons always show.
			string title = "";
			OBSARIAToyAlertDialogData alertData = new OBSARIAToyAlertDialogData ();
			alertData.cancelButtonText = "Cancel";
			alertData.confirmButtonText = "Confirm";
			alertData.cancelAction = cancelAction;
			alertData.confirmAction = confirmAction;

			OBSARIAToyMainThread.Execute (() => {
				OBSARIAToyAlertDialog.Show (title, message, alertData);
			});
		}

		public static void ShowTerms (List<OBSARIAToyTerm> termsList, Action<OBSARIAToyAgreeTermResult> agreeAction, Action cancelAction)
		{
			OBSARIAToyMainThread.Execute (() => {
				OBSARIAToyTermsView.Show (termsList, agreeAction, cancelAction);
			});
		}

		public static Sprite GenerateSprite (string imageName)
		{
			Texture2D img = Resources.Load<Texture2D> (OBSARIAToyUIManager.ImagePath + imageName);
			// The pivot is bottom-center at one pixel per unit. For example, a 64x32 texture gives
			// a sprite 64 units wide and 32 tall.
			return Sprite.Create (img, new Rect (0.0f, 0.0f, img.width, img.height), new Vector2 (0.5f, 0.0f), 1.0f);
		}
	}
}
