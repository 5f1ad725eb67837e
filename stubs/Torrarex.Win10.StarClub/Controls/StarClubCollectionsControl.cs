// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): the worlds, open ones as buttons and locked ones as LockedWorldItem.
using System;
using Torrarex.Win10.StarClub.ViewModels;
using Windows.UI.Xaml.Controls;

namespace Torrarex.Win10.StarClub.Controls
{
    public class StarClubCollectionsControl : StarClubItemsControl
    {
        public MediaElement CrownAppearanceSound { get; set; }

        public MediaElement UnlockingSound { get; set; }

        protected override Type ViewModelType => typeof(StartClubCollectionsControlViewModel);

        protected override void Fill(object viewModel)
        {
            var collections = (StartClubCollectionsControlViewModel)viewModel;
            if (collections.Model == null)
                return;
            foreach (var item in collections.Model.Items)
            {
                var name = "World_" + item.World.Id;
                if (item.IsLocked)
                {
                    var locked = new LockedWorldItem(item.World.Name) { Name = name };
                    locked.Tapped += (sender, e) => collections.Open(item);
                    AddItem(locked);
                }
                else
                {
                    AddButton(name, () => collections.Open(item), item.World.Name,
                        item.Stars + "/" + item.World.StarAmount + " stars", item.IsNew ? "New" : null);
                }
            }
        }
    }
}
