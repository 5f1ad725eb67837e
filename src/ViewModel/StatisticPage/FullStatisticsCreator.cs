/*
 * Declares a statistics creator with no behaviour of its own, so all its work comes from the base
 * class.
 */
namespace Torrarex.Solitaire.ViewModel.StatisticPage
{
    using global::Torrarex.Solitaire.Model.GameDataProvider;
    using global::Torrarex.Solitaire.Model.UserDataProvider;

    public class FullStatisticsCreator : BaseStatisticCreator
    {
        /// <summary>
        /// Passes both providers unchanged to the base constructor, which receives all of this
        /// class's state.
        /// </summary>
        public FullStatisticsCreator(IGameDataProvider gameDataProvider, IUserDataProvider userDataProvider)
            : base(gameDataProvider, userDataProvider)
        {
        }
    }
}
