// Replacement of the maker's Star Club library (Torrarex.Win10.StarClub.Controls): the packs of a world as buttons.
using System;
using Torrarex.Win10.StarClub.ViewModels;

namespace Torrarex.Win10.StarClub.Controls
{
    public class StarClubPackControl : StarClubItemsControl
    {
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
            }
        }
    }
}
