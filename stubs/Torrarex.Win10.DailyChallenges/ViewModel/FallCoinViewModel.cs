// Replacement of the maker's daily-challenge library (Torrarex.Win10.DailyChallenges.ViewModel): the falling-coin animation's image.
using System;

namespace Torrarex.Win10.DailyChallenges.ViewModel
{
    public class FallCoinViewModel
    {
        public FallCoinViewModel(Uri spriteUri)
        {
            SpriteUri = spriteUri;
        }

        /// <summary>The coin sprite sheet.</summary>
        public Uri SpriteUri { get; }
    }
}
