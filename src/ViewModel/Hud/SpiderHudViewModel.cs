/*
 * Spider HUD that adds nothing to the shared base; every title, counter, button and subscription
 * comes from HudViewModelBase.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using Torrarex.Solitaire.GamePlayApi;

namespace Torrarex.Solitaire.ViewModel.Hud
{
    public sealed class SpiderHudViewModel : HudViewModelBase
    {
        [CLSCompliant(false)]
        public SpiderHudViewModel(ISolitaireGamePlayFacade gamePlay) : base(gamePlay)
        {
        }
    }
}
