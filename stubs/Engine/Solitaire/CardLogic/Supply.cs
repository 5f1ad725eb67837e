// Replacement of the engine side of the app (Torrarex.Solitaire.CardLogic): option templates and the options/points supply.
using System.Linq;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.GameOptions;

namespace Torrarex.Solitaire.CardLogic
{
    /// <summary>
    /// A game's template: it writes the options the game runs with into an options object.
    /// </summary>
    public interface IGameTemplate
    {
        /// <summary>
        /// Copies the supplied options into the given ones; false when they are not of the same kind.
        /// </summary>
        bool FillCurrentGameOptions(Supply supply, IGameOptions options);
    }

    /// <summary>
    /// What a game supplies with an options change (the options it now runs with), and the points
    /// carried from deal to deal by cumulative Vegas scoring.
    /// </summary>
    public class Supply
    {
        public Supply(IGameOptions options)
        {
            Options = options;
        }

        public IGameOptions Options { get; }

        /// <summary>
        /// The cumulative Vegas total, the running score of the current deal included.
        /// </summary>
        public static int CumulativePoints { get; private set; }

        /// <summary>
        /// What the current deal has won so far (its buy-in excluded).
        /// </summary>
        public static int PointsWonInDeal { get; private set; }

        /// <summary>
        /// Takes the points the current deal has won back from the total (the deal is abandoned; its buy-in stays lost).
        /// </summary>
        public static void SubstractCumulativePoints()
        {
            CumulativePoints -= PointsWonInDeal;
            PointsWonInDeal = 0;
        }

        /// <summary>
        /// Records the running score of a cumulative Vegas deal that started at startScore.
        /// </summary>
        public static void SetCumulativeScore(int startScore, int score)
        {
            CumulativePoints = score;
            PointsWonInDeal = score - startScore;
        }

        /// <summary>
        /// Copies the public settable properties of Options into options of the same type.
        /// </summary>
        public bool CopyTo(IGameOptions options)
        {
            if (Options == null || options == null || Options.GetType() != options.GetType())
            {
                return false;
            }

            foreach (var property in options.GetType().GetProperties().Where(p => p.CanRead && p.CanWrite))
            {
                property.SetValue(options, property.GetValue(Options));
            }

            return true;
        }
    }
}
