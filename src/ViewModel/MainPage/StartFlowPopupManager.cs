/*
 * Builds and shows the mandatory-update popups of the start flow through the inherited ShowPopup
 * helper. Each method gives ShowPopup a delegate that creates a popup control with a new
 * DefaultPopupBehaviour and the inherited PopupService, then fills its header, body and button
 * texts from localized strings. The confirmation popup also passes a table of result keys and
 * returns a task typed by MandatoryUpdatePopupResult, while the declined popup returns a plain
 * Task.
 */
using Torrarex.Solitaire.View.Controls;
using Torrarex.Win10.Core.Localization;
using Torrarex.Win10.Core.Logging;
using Torrarex.Win10.Core.Popup;
using Torrarex.Win10.Core.Popup.Base;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Core.UserData.StartFlow;
using Torrarex.Win10.Xaml.Toolkit;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Torrarex.Solitaire.ViewModel.MainPage
{
	/// <summary>
	/// Popup view-model that displays various start-flow popups
	/// </summary>
	public class StartFlowPopupManager : DataFlowPopupManager, IStartFlowPopupManager
	{
		/// <summary>
		/// Constructor
		/// </summary>
		public StartFlowPopupManager(IPopupService popupService, LocalizationManagerBase localization, ILogger logger) : base(popupService, localization, logger)
		{
		}

		/// <summary>
		/// Displays popups for mandatory version upgrade
		/// </summary>
		public Task<MandatoryUpdatePopupResult> ShowMandatoryUpdatePopup(string messageTextKey)
		{
			// Pairs each of the two confirmation result keys with a MandatoryUpdatePopupResult
			// value; the table goes to ShowPopup along with the popup factory.
			Dictionary<string, MandatoryUpdatePopupResult> source = new Dictionary<string, MandatoryUpdatePopupResult>
			{
				{
					"ConfirmationResult.Continue",
					MandatoryUpdatePopupResult.Continue
				},
				{
					"ConfirmationResult.Cancel",
					MandatoryUpdatePopupResult.Cancel
				}
			};
			// Looked up once, before the delegate is built, so the factory reuses this captured
			// text instead of looking it up again.
			string starClubMessage = base.GetLocalizedString("StarClubText", new KeyValuePair<string, string>[0]);
			return base.ShowPopup<MandatoryUpdatePopupResult>(delegate
			{
				MandatoryUpdateConfirmationPopup mandatoryUpdateConfirmationPopup = new MandatoryUpdateConfirmationPopup(new DefaultPopupBehaviour(), this.PopupService);
				mandatoryUpdateConfirmationPopup.ContinueText = base.GetLocalizedString("ContinueText", new KeyValuePair<string, string>[0]);
				mandatoryUpdateConfirmationPopup.CancelText = base.GetLocalizedString("Cancel", new KeyValuePair<string, string>[0]);
				// The caller chooses the body key, and the star club text is supplied as the
				// "GameMode" pair for that string.
				mandatoryUpdateConfirmationPopup.MessageBodyText = base.GetLocalizedString(messageTextKey, new KeyValuePair<string, string>[]
				{
					new KeyValuePair<string, string>("GameMode", starClubMessage)
				});
				mandatoryUpdateConfirmationPopup.HeaderText = base.GetLocalizedString("MandatoryUpdateMay2015_Header", new KeyValuePair<string, string>[0]);
				return mandatoryUpdateConfirmationPopup;
			}, source);
		}

		/// <summary>
		/// Shows a single close button and passes no result table, so callers can only await it
		/// being closed.
		/// </summary>
		public Task ShowMandatoryDeclinedPopup()
		{
			return base.ShowPopup(delegate
			{
				MandatoryUpdateCancelPopup mandatoryUpdateCancelPopup = new MandatoryUpdateCancelPopup(new DefaultPopupBehaviour(), this.PopupService);
				mandatoryUpdateCancelPopup.ContinueText = base.GetLocalizedString("CloseText", new KeyValuePair<string, string>[0]);
				mandatoryUpdateCancelPopup.MessageBodyText = base.GetLocalizedString("MandatoryUpdateMay2015_Decline_Text", new KeyValuePair<string, string>[0]);
				mandatoryUpdateCancelPopup.HeaderText = base.GetLocalizedString("MandatoryUpdateMay2015_Header", new KeyValuePair<string, string>[0]);
				return mandatoryUpdateCancelPopup;
			});
		}
	}
}
