/*
 * Declares user data exposing statistics and a settable current theme, plus two completion events
 * and an Initialized flag.
 */
using Torrarex.Win10.StarClub.Statistic;
using System;

namespace Torrarex.Solitaire.Model.UserDataProvider
{
  public interface IUserDataProvider
  {
    Statistic StarClubStatistic { get; }
    event EventHandler InitializeComplete;
    event EventHandler DCInitializeComplete;
    bool Initialized { get; }
    void LoadCurrentTheme();
    string CurrentTheme { get; set; }
    GamesStatisticsData GamesStatistics { get; }
  }
}
