/*
 * Enumerates the five action kinds of the game page view model.
 */
namespace Torrarex.Solitaire.ViewModel.GamePage
{
  public enum GamePageViewModelActions
  {
    BackNavigation,
    TriggerTip,
    GameEndNavigation,
    GameEndNavigationCollect,
    OpenSettings
  };
}
