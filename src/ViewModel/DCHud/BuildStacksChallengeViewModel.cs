/*
 * Shows a localized caption and the number of completed stacks for a challenge HUD. The count is
 * read from the facade once in the constructor and again on every Update call, where it is
 * refreshed before the base Update runs. Each refresh formats the number and hands the assignment
 * to UITask.Run.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.Localization;
using Torrarex.Win10.Core.Navigation;
using Torrarex.Win10.Core.Threading;

namespace Torrarex.Solitaire.ViewModel.DCHud
{
    public sealed class BuildStacksChallengeViewModel : ChallengeViewModelBase
    {
        [SuppressMessage("Microsoft.Design", "CA1034:NestedTypesShouldNotBeVisible", Justification = "For SL. PluginUnloadController")]
        [SuppressMessage("Microsoft.Usage", "CA2214:DoNotCallOverridableMethodsInConstructors", Justification = "For SL. PluginUnloadController")]
        [CLSCompliant(false)]
        public BuildStacksChallengeViewModel(ISolitaireGamePlayFacade facade, INavigationManager navigationManager) :
            base(facade, navigationManager)
        {
            BuildStacksTitle = LocalizationManager.Instance.GetLocalizedString("Stacks", null);
            // Seeds the value so the property is already set before the first Update call arrives.
            UpdateStacksValue();
        }

        protected override void Update(object sender, EventArgs e)
        {
            UpdateStacksValue();
            base.Update(sender, e);
        }

        private void UpdateStacksValue()
        {
            // The count is read and formatted here, before UITask.Run, so the closure captures a
            // finished string rather than reading the facade later.
            var stacks = _facade.CompletedStacks.ToString(CultureInfo.CurrentUICulture);
            UITask.Run(() => BuildStacksValue = stacks);
        }

        private string _buildStacksTitle;
        public string BuildStacksTitle
        {
            get { return _buildStacksTitle; }
            set
            {
                _buildStacksTitle = value;
                RaisePropertyChanged("BuildStacksTitle");
            }
        }

        private string _buildStacksValue;
        public string BuildStacksValue
        {
            get
            {
                return _buildStacksValue;
            }
            set
            {
                _buildStacksValue = value;
                RaisePropertyChanged("BuildStacksValue");
            }
        }
    }
}
