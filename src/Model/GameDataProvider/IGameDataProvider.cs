/*
 * Declares a read-only source of theme settings and StarClubSettings; neither property has a
 * setter.
 */
using Torrarex.Win10.StarClub;
using System.Collections.Generic;

namespace Torrarex.Solitaire.Model.GameDataProvider
{
    public interface IGameDataProvider
    {
        IEnumerable<ThemeSettings> ThemesSettings { get; }
        StarClubSettings StarClubSettings { get; }
    }
}
