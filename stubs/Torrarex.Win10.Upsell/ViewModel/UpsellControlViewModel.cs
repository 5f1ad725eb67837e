// Replacement of the maker's upsell library (Torrarex.Win10.Upsell.ViewModel): the upsell control's view model.
using System.Collections.Generic;
using Torrarex.Win10.Core.Mvvm;

namespace Torrarex.Win10.Upsell.ViewModel
{
    public class UpsellControlViewModel : ViewModelBase
    {
        private readonly UpsellService _upsellService;

        /// <summary>Starts reading the offers; Offers changes when they are read.</summary>
        public UpsellControlViewModel(UpsellService upsellService)
        {
            _upsellService = upsellService;
            LoadOffers();
        }

        public IReadOnlyList<UpsellOffer> Offers { get; private set; } = new UpsellOffer[0];

        private async void LoadOffers()
        {
            if (_upsellService == null)
                return;
            Offers = await _upsellService.GetOffersAsync();
            RaisePropertyChanged(nameof(Offers));
        }
    }
}
