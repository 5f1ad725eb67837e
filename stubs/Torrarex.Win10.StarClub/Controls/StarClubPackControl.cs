// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): the packs of a world as buttons.
using System;
using Torrarex.Win10.StarClub.ViewModels;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    public class StarClubPackControl : StarClubItemsControl
    {
        public MediaElement CrownAppearanceSound { get; set; }

        public MediaElement UnlockingLockSound { get; set; }

        /// <summary>
        /// True once the control has shown a crowned pack (its crown appears at once).
        /// </summary>
        public bool CrownAnimationWasStarted { get; private set; }

        protected override Type ViewModelType => typeof(StarClubPackControlViewModel);

        protected override void Fill(object viewModel)
        {
            var packs = (StarClubPackControlViewModel)viewModel;
            if (packs.Model == null)
                return;
            foreach (var item in packs.Model.Items)
            {
                var button = AddButton("Pack_" + item.Pack.Id, () => packs.Open(item), item.Pack.Name,
                    item.IsLocked ? "Locked" : item.Stars + "/" + item.Pack.MaxStars + " stars", item.HasCrown ? "Crown" : null);
                button.IsEnabled = !item.IsLocked;
                CrownAnimationWasStarted |= item.HasCrown;
            }
        }
    }
}
