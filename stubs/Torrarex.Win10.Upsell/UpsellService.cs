// Replacement of the maker's upsell library (Torrarex.Win10.Upsell): the offers read from the manifest.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Torrarex.Win10.Core.Errors;
using Torrarex.Win10.Core.Storage.Global;

namespace Torrarex.Win10.Upsell
{
    /// <summary>One offer of the manifest.</summary>
    public class UpsellOffer
    {
        public string Id { get; set; }
        public string Title { get; set; }
        public string Description { get; set; }
        public string Price { get; set; }
    }

    /// <summary>
    /// Reads the offers of the manifest's "Upsell" section (offers [{id, title, description, price}]). It sells
    /// nothing: billing is the store's, whose stand-in answers unpaid.
    /// </summary>
    public class UpsellService
    {
        public const string ManifestSection = "Upsell";

        private readonly IGlobalStorage _globalStorage;

        /// <param name="exceptionHelper">Not needed: a manifest that cannot be read gives no offers, not an error.</param>
        public UpsellService(IGlobalStorage globalStorage, ICoreExceptionHelper exceptionHelper)
        {
            _globalStorage = globalStorage;
        }

        /// <summary>The offers; none when the manifest has none or cannot be read (offline).</summary>
        public async Task<IReadOnlyList<UpsellOffer>> GetOffersAsync()
        {
            try
            {
                var section = await _globalStorage.GetSection(ManifestSection);
                if (section == null || !section.Value.TryGetProperty("offers", out var offers))
                    return new UpsellOffer[0];
                return offers.EnumerateArray().Select(offer => new UpsellOffer
                {
                    Id = offer.GetProperty("id").GetString(),
                    Title = offer.GetProperty("title").GetString(),
                    Description = offer.GetProperty("description").GetString(),
                    Price = offer.GetProperty("price").GetString()
                }).ToList();
            }
            catch (Exception ex) when (ex is InvalidOperationException || ex is OperationCanceledException)
            {
                return new UpsellOffer[0];
            }
        }
    }
}
