/*
 * Reacts to what the game facade reports while a session runs and drives the page's response. The
 * facade handlers are subscribed in StartGame and all removed again in StopGame, and several of
 * them hop onto the UI thread through UITask.Run before touching popups or menus. A finished
 * session flows from OnSessionComplete, which may first wait for StatisticCalculated, into
 * ShowGameEnd. ShowGameEnd builds the per-mode result tiles and shows the game-end panel, whose
 * buttons lead to OnRetry, OnNewGame or OnGoBack. Frame updates from the render loop go through
 * UpdateGame under UpdateRenderLock, and options changes wait in _template and _supply until
 * SaveGameOptions writes them.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Torrarex.GameEngine.Gui.Controls;
using Torrarex.GameEngine.Gui.Render.RenderingSystems;
using Torrarex.GameEngine.Gui.Render.RenderStates;
using Torrarex.Solitaire.CardLogic;
using Torrarex.Solitaire.CardUI;
using Torrarex.Solitaire.Extensions;
using Torrarex.Solitaire.GameEnvironmentService;
using Torrarex.Solitaire.GamePlayApi;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Solitaire.GameEnvironmentService.Statistics.StatisticType.GamePlay;
using Torrarex.Solitaire.Localization;
using Torrarex.Solitaire.Services;
using Torrarex.Solitaire.View;
using Torrarex.Solitaire.View.Controls;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Win10.Core.Mvvm;
using Torrarex.Win10.Core.Threading;
using Torrarex.Win10.Core.Utils;
using Torrarex.Win10.Xaml.Toolkit.Popup.View;
using Microsoft.CasualGames;
using Windows.UI.ViewManagement;
using Windows.UI.Xaml.Controls;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.Popup.Behaviour;
using Torrarex.Win10.Xaml.Toolkit.Controls;
using Torrarex.GameEngine.Core;

namespace Torrarex.Solitaire.ViewModel.GamePage
{
	public partial class GamePageViewModel
	{
		/// <summary>
		/// Raises HideMenu through UITask.Run, so subscribers run on the UI thread rather than on
		/// the thread that raised the facade event; the event arguments are null.
		/// </summary>
		private void OnGameEndAnimationSelected(object sender, AnimationsEventArgs e)
		{
			Win10.Core.Threading.UITask.Run(() =>
			{
				HideMenu?.Invoke(this, null);
			});
		}

		/// <summary>
		/// Runs once: it hides the preloader on the UI thread after the first scene draw, then
		/// unsubscribes itself so later frames do nothing. StopGame removes it again, which is
		/// harmless, because removing a delegate that is not subscribed does nothing in C#.
		/// </summary>
		private void OnGameScenePostDraw(object sender, EventArgs eventArgs)
		{
			if (HidePreloaderAction != null)
			{
				Win10.Core.Threading.UITask.Run(HidePreloaderAction);
			}

			GamePlay.OnGameScenePostDraw -= OnGameScenePostDraw;
		}

		/// <summary>
		/// Forwards the list through SafeInvoke; StopGame sets CheckStartFue to null when the
		/// session ends.
		/// </summary>
		private void OnTimeToShowFue(object sender, List<string> param)
		{
			CheckStartFue.SafeInvoke(param);
		}

		/// <summary>
		/// Creates and shows the opt-in popup inside UITask.Run, because XAML controls have to be
		/// created on the UI thread.
		/// </summary>
		private void OnShowOptInPopup(object sender, object e)
		{
			Win10.Core.Threading.UITask.Run(() =>
			{
				var popup = new OptInPopup(GamePagePopupService);
				GamePagePopupService.Show(popup);
			});
		}

		protected void OnNewGameStarted(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Asks before abandoning a game in progress. The Back key is disabled while the modal
		/// warning is open and re-enabled when it closes, whatever the answer. Continue subtracts
		/// cumulative points and records the game as reset before dealing, and any other result
		/// returns without a new deal. When no game is in progress, the new game starts at once.
		/// </summary>
		protected async void OnNewDealButtonPressed(object sender, EventArgs e)
		{
			if (GamePlay.GetGameState() == GameState.InProgress)
			{
				KeyboardProcessor.DisableKey(Windows.System.VirtualKey.Back);

				var templatestring = LocalizationManager.Instance.GetLocalizedString("Restart_GameStats_Warning/Text");
				var popup = new ConfirmationPopup(new GamePauseBehaviour(GamePlay), GamePagePopupService, templatestring)
				{
					HeaderText = LocalizationManager.Instance.GetLocalizedString("WarningHeader"),
					ImageSource = ArkPopUp.WarningImagePath,
				};
				var result = await GamePagePopupService.ShowModalAsync(popup);


				KeyboardProcessor.EnableKey(Windows.System.VirtualKey.Back);

				if (result == ConfirmationResult.Continue)
				{
					Supply.SubstractCumulativePoints();
					GamePlay.SaveStatisticForMannuallyResetedGame();
				}
				else
				{
					return;
				}
			}
			
			GamePlay.StartNewGame();
		}

		/// <summary>
		/// Tears down a running session in a fixed order. The token is cancelled and the loop task
		/// awaited before the token source is disposed, so no frame runs during the rest of the
		/// teardown. The queue is disabled and every facade handler removed before
		/// GamePlay.StopGame, and the safe point is entered last. With a mandatory update pending
		/// nothing happens, which matches StartGame: it returns before SetupUpdateRenderTask in
		/// that case and so creates no render task or token source.
		/// </summary>
		public virtual async Task StopGame()
		{
			if(_networkService.MandatoryUpdateRequired ==false)
			{
				// Cancelling has to come before the await, because the loop only ends when it sees
				// the cancelled token at the top of an iteration.
				cancellationTokenSource.Cancel();
				await updateRenderTask;
				updateRenderTask = null;
				cancellationTokenSource.Dispose();
				cancellationTokenSource = null;

				ActionQueue.Instance.Disable();

				StatisticController.StatisticCalculated -= OnStatisticsCalculated;
				GamePlay.GameOptionsChanged -= OnOptionsChanged;
				GamePlay.BackButtonPressed -= OnBackButtonPressed;
				GamePlay.NewDealButtonPressed -= OnNewDealButtonPressed;
				GamePlay.GameRestartedEvent -= OnGameRestarted;
				GamePlay.GameCompleted -= OnSessionComplete;
				GamePlay.OnGameScenePostDraw -= OnGameScenePostDraw;
				GamePlay.GameEndAnimationSelected -= OnGameEndAnimationSelected;
				GamePlay.MenuButtonPressed -= OnMenuButtonPressed;
				GamePlay.TipPresenting -= OnTipPresenting;
				GamePlay.OnTimeToShowFue -= OnTimeToShowFue;
				GamePlay.OnSaveGameOptions -= OnSaveGameOptions;
				GamePlay.OnShowOptInPopup -= OnShowOptInPopup;
				GamePlay.OnNewGameStarted -= OnNewGameStarted;

				GamePlay.OutOfMoves -= OnOutOfMoves;
				GamePlay.OutOfTime -= OnOutOfTime;

				GamePlay.StopGame();
				_gameOptionsService.DetachGamePlay();

				StatisticController.Release();

				// OnTipPresenting and OnMenuButtonPressed index ViewModelActions directly and
				// would throw after this line, so it has to stay after the unsubscriptions above.
				ViewModelActions.Clear();
				ViewModelActions = null;

				BacknavigationCallback = null;
				_gameCompleteArgs = null;
				CheckStartFue = null;
				HidePreloaderAction = null;
				// Paired with ExitSafePoint in StartGame, so the two bracket one game session.
				ManifestSafePointService.EnterSafePoint();
			}
			return;
		}

		/// <summary>
		/// Runs one game update while holding UpdateRenderLock and waits at most 100 ms to get it.
		/// If another holder keeps the lock longer, this frame's update is skipped and an error is
		/// reported instead of blocking the loop. lockTaken is passed by ref so that the finally
		/// block releases the monitor only when it was really acquired, even if UpdateGame throws.
		/// </summary>
		private void UpdateGame()
		{
			var lockTaken = false;
			try
			{
				Monitor.TryEnter(UpdateRenderLock.Instance, 100, ref lockTaken);
				if (lockTaken)
				{
					GamePlay.UpdateGame();
				}
				else
				{
					PerfTracker.Instance.ReportError(EventMarkers.GameError, "UpdateGame failed to acquire lock");
				}
			}
			finally
			{
				if (lockTaken)
				{
					Monitor.Exit(UpdateRenderLock.Instance);
				}
			}

		}
		/// <summary>
		/// Relays the tip to the view. The TriggerTip entry must be an
		/// EventHandler&lt;TipEventArgs&gt;, otherwise the indexer throws KeyNotFoundException or
		/// the cast throws InvalidCastException.
		/// </summary>
		private void OnTipPresenting(object sender, TipEventArgs e)
		{
			((EventHandler<TipEventArgs>) ViewModelActions[GamePageViewModelActions.TriggerTip]).Invoke(sender, e);
		}

		/// <summary>
		/// Shows the no-more-moves popup on the UI thread and waits for the answer. Continue,
		/// labelled OK, ends the game through CompleteGame. Any other result, including the cancel
		/// button labelled for undo, calls Undo.
		/// </summary>
		protected void OnOutOfMoves(object sender, EventArgs e)
		{
			Win10.Core.Threading.UITask.Run(async () =>
			{
				var popup = new ConfirmationPopup(null, GamePagePopupService, 
					LocalizationManager.Instance.GetLocalizedString("GameLoss_NoMoreMoves_Popup_Text"))
				{
					ContinueText = LocalizationManager.Instance.GetLocalizedString("OK/Content"),
					CancelText = LocalizationManager.Instance.GetLocalizedString("GameLoss_NoMoreMoves_Popup_UndoButton"),
					HeaderText = LocalizationManager.Instance.GetLocalizedString("GameLoss_NoMoreMoves_Popup_Title"),
					ImageSource = ArkPopUp.InformationImagePath,
				};
				var result = await GamePagePopupService.ShowModalAsync(popup);
				if (result == ConfirmationResult.Continue)
				{
					GamePlay.CompleteGame();
				}
				else
				{
					GamePlay.Undo();
				}
			});

		}

		/// <summary>
		/// Follows the same flow for running out of time, but the popup offers only an OK button,
		/// so CompleteGame runs as soon as the popup closes.
		/// </summary>
		protected void OnOutOfTime(object sender, EventArgs e)
		{
			Win10.Core.Threading.UITask.Run(async () =>
			{
				var popup = new InformationPopup(GamePagePopupService)
				{
					MessageBodyText = LocalizationManager.Instance.GetLocalizedString("GameLoss_OutOfTime_Popup_Text"),
					OkText = LocalizationManager.Instance.GetLocalizedString("OK/Content"),
					HeaderText = LocalizationManager.Instance.GetLocalizedString("GameLoss_OutOfTime_Popup_Title"),
					ImageSource = ArkPopUp.InformationImagePath,
				};
				await GamePagePopupService.ShowModalAsync(popup);
				GamePlay.CompleteGame();
			});
		}

		/// <summary>
		/// Updates the game straight from a rendering callback, without taking UpdateRenderLock the
		/// way UpdateGame does.
		/// </summary>
		protected void CompositionTargetOnRendering(object sender, object e)
		{
			GamePlay.UpdateGame();
		}

		/// <summary>
		/// Saves pending options, then invokes the back-navigation callback. StopGame sets that
		/// callback to null, and the null-conditional call turns a later press into a no-op.
		/// </summary>
		protected void OnBackButtonPressed(object sender, EventArgs eventArgs)
		{
			SaveGameOptions();
			BacknavigationCallback?.Invoke();
		}

		/// <summary>
		/// Does nothing while the game is paused. Otherwise it flips SettingsVisibility and then
		/// runs the OpenSettings entry, which must be stored as an Action.
		/// </summary>
		protected void OnMenuButtonPressed(object sender, EventArgs e)
		{
			if (GamePlay.GetGameState() == GameState.Paused)
			{
				return;
			}

			SettingsVisibility = !SettingsVisibility;
			((Action)ViewModelActions[GamePageViewModelActions.OpenSettings]).Invoke();
		}

		/// <summary>
		/// The three game-end buttons share one pattern: hide the panel and turn back on the input
		/// that ShowGameEnd turned off, then act. Retry restarts the same deal, new game deals a
		/// fresh one, and go back saves options and navigates away.
		/// </summary>
		private void OnRetry()
		{
			GameEndVisibility = Windows.UI.Xaml.Visibility.Collapsed;
			GamePlay.InputEnabled = true;
			GamePlay.RestartGame();
		}

		private void OnNewGame()
		{
			
			GameEndVisibility = Windows.UI.Xaml.Visibility.Collapsed;
			GamePlay.InputEnabled = true;
			GamePlay.StartNewGame();
		}

		/// <summary>
		/// Saves options before leaving, just as OnBackButtonPressed does.
		/// </summary>
		private void OnGoBack()
		{
			SaveGameOptions();
			GameEndVisibility = Windows.UI.Xaml.Visibility.Collapsed;
			GamePlay.InputEnabled = true;
			BacknavigationCallback?.Invoke();
		}

		protected virtual void OnGameStarted()
		{
			GameStarted?.Invoke(this, EventArgs.Empty);
		}

		protected virtual void OnGameRestarted(object sender, EventArgs e)
		{
			GameRestarted?.Invoke(sender, e);
		}

		/// <summary>
		/// Moves the facade's save request onto the UI thread. SaveGameOptions is async void, so
		/// the queued action finishes as soon as the first await inside it yields.
		/// </summary>
		private void OnSaveGameOptions(object sender, object o)
		{
			Win10.Core.Threading.UITask.Run(() => { SaveGameOptions(); });
		}

		/// <summary>
		/// Writes the pending change recorded by OnOptionsChanged, and does nothing until a
		/// template has been stored. The loaded options are filled from the template and supply,
		/// applied to the game and saved. The template is cleared only when FillCurrentGameOptions
		/// returns true, so a false result keeps it pending for the next save.
		/// </summary>
		private async void SaveGameOptions()
		{
			if (_template != null)
			{
				var options = await _gameOptionsService.GetOrLoadOptions(GameModeName);

				if (options != null)
				{
					if (_template.FillCurrentGameOptions(_supply, options))
					{
						GamePlay.SetOptions(options, false);
						_gameOptionsService.SaveOptions(GameModeName, options, false);
						_template = null;
					}
				}
			}
		}
		/// <summary>
		/// Stores the args, because statistics may not be ready yet. If they are, analytics with
		/// the deck seed are tracked and the result is shown at once. If not,
		/// OnStatisticsCalculated is subscribed and shows the stored args later; analytics are
		/// tracked only on the immediate path.
		/// </summary>
		protected virtual void OnSessionComplete(object sender, BaseSessionCompleteArgs args)
		{
			_gameCompleteArgs = args;

			if (StatisticController.IsStatisticCalculated)
			{
				var analyticsData = _gameCompleteArgs.GetAnalytics();
				analyticsData.Add("DeckSeed",GamePlay.GetDeckSeed());
				Analytics.Instance.Track(AnalyticsEvent.GameEnded, analyticsData);

				ShowGameEnd(_gameCompleteArgs);
			}
			else
			{
				StatisticController.StatisticCalculated += OnStatisticsCalculated;
			}
		}

		/// <summary>
		/// Records which template and supply changed. The as-casts leave a field null when the
		/// sender or argument has another type, and a null template makes SaveGameOptions do
		/// nothing.
		/// </summary>
		private void OnOptionsChanged(object sender, object supply)
		{
			_template = sender as IGameTemplate;

			_supply = (supply as Supply);
		}

		/// <summary>
		/// Builds the result screen: input is disabled, the header depends on whether the result is
		/// a victory, tiles are composed for the mode in args.StatisticKey, and the panel is shown.
		/// A key that matches no case leaves StatItems as an empty list. Null args return early,
		/// and _gameCompleteArgs is cleared at the end.
		/// </summary>
		private void ShowGameEnd(BaseSessionCompleteArgs args)
		{
			if (args == null)
			{
				return;
			}

			GamePlay.InputEnabled = false;

			HeaderText = (args.GameResult == GameResult.Victory) ? CongratulationsTitleContent : GameOverTitleContent;

			if (args.GameResult == GameResult.Victory)
			{
				TryShowRatePopup();
			}

			var tmpStatsItems = new List<TileDataItem>();
			var statistic = _statisticPresenter.GetStatisticByMode(args.StatisticKey);

			switch (args.StatisticKey)
			{
				case GameModes.GameModeNamesKlondike:
				case GameModes.GameModeNamesKlondikeStandardDraw1:
				case GameModes.GameModeNamesKlondikeStandardDraw3:
				case GameModes.GameModeNamesKlondikeLasVegasDraw1:
				case GameModes.GameModeNamesKlondikeLasVegasDraw3:
				case GameModes.GameModeNamesKlondikeCumulativeVegasDraw1:
				case GameModes.GameModeNamesKlondikeCumulativeVegasDraw3:
					ComposeKlondikeStatistic(args, statistic, tmpStatsItems);
					break;

				case GameModes.GameModeNamesFreeCell:
					ComposeFreeCellStatistic(args, statistic, tmpStatsItems);
					break;

				case GameModes.GameModeNamesPyramid:
				case GameModes.GameModeNamesPyramidStandard:
				case GameModes.GameModeNamesPyramidTimed:
					ComposePyramidStatistic(args, statistic, tmpStatsItems);
					break;

				case GameModes.GameModeNamesSpiderOneSuit:
				case GameModes.GameModeNamesSpiderTwoSuits:
				case GameModes.GameModeNamesSpiderFourSuits:
				case GameModes.GameModeNamesSpider:
					ComposeSpiderStatistic(args, statistic, tmpStatsItems);
					break;

				case GameModes.GameModeNamesTriPeaks:
					ComposeTriPeakstatistic(args, statistic, tmpStatsItems);
					break;
			}

			// Assigning a new list, rather than adding to the old one, is what raises
			// PropertyChanged for StatItems.
			StatItems = tmpStatsItems;
			GameEndVisibility = Windows.UI.Xaml.Visibility.Visible;
			GamePlay.InputEnabled = false;
			_gameCompleteArgs = null;


		}

		private void TryShowRatePopup()
		{
			var win = _statisticPresenter.GetStatisticByMode(GameModeName).TotalWinningStreak;
		}

		/// <summary>
		/// Builds the Klondike tiles, where the shown score excludes the time bonus. For example,
		/// Scores 5200 with TimeBonus 700 gives 4,500 scored, a 700 bonus and a 5,200 total. N0
		/// with the invariant culture means a comma separates thousands and no decimals appear. A
		/// missing high score or game count prints as an empty string, because string.Format
		/// formats null as empty. args must be KlondikeSessionCompleteArgs and statistic a
		/// KlondikeStatistic, or the casts throw.
		/// </summary>
		private void ComposeKlondikeStatistic(BaseSessionCompleteArgs args, BaseStatistic statistic,
			List<TileDataItem> tmpStatsItems)
		{
			var timeBonus = ((KlondikeSessionCompleteArgs) args).TimeBonus;
			var totalScore = args.Scores;
			var youScoreScore = totalScore - timeBonus;

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object> {
					{"Key", _youScoredTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",youScoreScore)}
				}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _timeBonusTitleContent },
				{ "Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", timeBonus) }
			}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _totalScoreTitleContent },
				{ "Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", totalScore) }
			}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _highScoreTitleContent},
					{
						"Value",
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((KlondikeStatistic)statistic).HighScore?.Value)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _timeTitleContent},
					{"Value", args.TimeSpent.FormatSecondsAsTimeString()}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _bestTimeTitleContent},
					{
						"Value", 
						((KlondikeStatistic) statistic).BestTime.Value.FormatSecondsAsTimeString()
					}
				}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesPlayedTitleContent },
				{
					"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0:N0}", ((KlondikeStatistic)statistic).GamesPlayed?.Value)
				}
			}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesWonTitleContent },
				{
					"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((KlondikeStatistic)statistic).GamesWon?.Value)
				}
			}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _winPercentageTitleContent},
					{
						"Value", ((KlondikeStatistic) statistic).WinPercentage.AddPercentSign()
					}
				}));


		}

		/// <summary>
		/// FreeCell shows only time and games-played or games-won figures, with no score tiles.
		/// </summary>
		private void ComposeFreeCellStatistic(BaseSessionCompleteArgs args, BaseStatistic statistic, List<TileDataItem> tmpStatsItems)
		{

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _timeTitleContent},
					{"Value", args.TimeSpent.FormatSecondsAsTimeString()}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _bestTimeTitleContent},
					{
						"Value", 
						((FreeCellStatistic) statistic).BestTime.Value.FormatSecondsAsTimeString()
					}
				}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesPlayedTitleContent },
				{
					"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((FreeCellStatistic)statistic).GamesPlayed?.Value)
				}
			}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesWonTitleContent },
				{
					"Value",string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((FreeCellStatistic)statistic).GamesWon?.Value)
				}
			}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _winPercentageTitleContent},
					{"Value", ((FreeCellStatistic) statistic).WinPercentage.AddPercentSign()}
				}));
		}

		/// <summary>
		/// Pyramid has no time or win-percentage tiles. Its boards, matches and rows counts come
		/// from the PyramidSessionCompleteArgs cast.
		/// </summary>
		private void ComposePyramidStatistic(BaseSessionCompleteArgs args, BaseStatistic statistic,
			List<TileDataItem> tmpStatsItems)
		{

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _youScoredTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",args.Scores)}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _highScoreTitleContent},
					{
						"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((PyramidStatistic)statistic).HighScore?.Value)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _boardsClearedTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((PyramidSessionCompleteArgs) args).BoardsCleared)}
				}));

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _gamesPlayedTitleContent},
					{
						"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((PyramidStatistic) statistic).GamesPlayed?.Value)
					}
				}));

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _matchesTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((PyramidSessionCompleteArgs) args).Matches)}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _rowsClearedTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((PyramidSessionCompleteArgs) args).RowsCleared)}
				}));
		}

		/// <summary>
		/// Spider adds the completed stacks count from SpiderSessionCompleteArgs between the time
		/// tiles and the games-played tile.
		/// </summary>
		private void ComposeSpiderStatistic(BaseSessionCompleteArgs args, BaseStatistic statistic,
			List<TileDataItem> tmpStatsItems)
		{
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _youScoredTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",args.Scores)}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _highScoreTitleContent},
					{
						"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((SpiderStatistic)statistic).HighScore?.Value)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _timeTitleContent},
					{"Value", args.TimeSpent.FormatSecondsAsTimeString()}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _bestTimeTitleContent},
					{
						"Value", 
						((SpiderStatistic) statistic).BestTime.Value.FormatSecondsAsTimeString()
					}
				}));

			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _stacksTitleContent},
					{"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((SpiderSessionCompleteArgs) args).Stacks)}
				}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesPlayedTitleContent },
				{
					"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((SpiderStatistic)statistic).GamesPlayed?.Value)
				}
			}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _gamesWonTitleContent},
					{"Value",string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}", ((SpiderStatistic) statistic).GamesWon?.Value)}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _winPercentageTitleContent},
					{
						"Value", ((SpiderStatistic) statistic).WinPercentage.AddPercentSign()
					}
				}));
		}

		/// <summary>
		/// TriPeaks puts BoardsCompleted under the boards-cleared title, then adds peaks cleared
		/// and cards chained.
		/// </summary>
		private void ComposeTriPeakstatistic(BaseSessionCompleteArgs args, BaseStatistic statistic,
			List<TileDataItem> tmpStatsItems)
		{
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _youScoredTitleContent},
					{
						"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",args.Scores)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _highScoreTitleContent},
					{
						"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((TriPeakStatistic)statistic).HighScore?.Value)
					}
				}));
			tmpStatsItems.Add(new TileDataItem(new Dictionary<string, object>
			{
				{ "Key", _gamesPlayedTitleContent },
				{
					"Value", string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((TriPeakStatistic)statistic).GamesPlayed?.Value)
				}
			}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _boardsClearedTitleContent},
					{"Value",
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((TriPeaksSessionCompleteArgs) args).BoardsCompleted)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _peaksClearedTitleContent},
					{"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((TriPeaksSessionCompleteArgs) args).PeaksCleared)
					}
				}));
			tmpStatsItems.Add(
				new TileDataItem(new Dictionary<string, object>
				{
					{"Key", _cardsChainedTitleContent},
					{
						"Value", 
						string.Format(System.Globalization.CultureInfo.InvariantCulture,"{0:N0}",((TriPeaksSessionCompleteArgs) args).CardsChained)
					}
				}));
		}

		/// <summary>
		/// Removes itself before showing the args that OnSessionComplete stored, so it does not
		/// stay subscribed after use.
		/// </summary>
		private void OnStatisticsCalculated(object sender, EventArgs e)
		{
			StatisticController.StatisticCalculated -= OnStatisticsCalculated;

			ShowGameEnd(_gameCompleteArgs);
		}

		/// <summary>
		/// Binds the five app bar commands to the handlers below.
		/// </summary>
		private void InitializeAppBar()
		{
			this.AppBarController.MakeChallenge = new Win10.Core.Mvvm.Commands.RelayCommand(this.OnMakeChallenge);
			this.AppBarController.HowToPlay = new Win10.Core.Mvvm.Commands.RelayCommand(this.OnHowToPlay);
			this.AppBarController.Hint = new Win10.Core.Mvvm.Commands.RelayCommand(this.OnHint);
			this.AppBarController.DealNewGame = new Win10.Core.Mvvm.Commands.RelayCommand(this.OnDealNewGame);
			this.AppBarController.ShowOptions = new Win10.Core.Mvvm.Commands.RelayCommand(this.OnOptions);
		}

		private void OnMakeChallenge()
		{

		}

		private void OnHint()
		{
			this.AppBarController.AppBarIsOpen = false;
			this.GamePlay.ShowHint();
		}

		private void OnHowToPlay()
		{

		}

		private void OnDealNewGame()
		{
			this.AppBarController.AppBarIsOpen = false;
			this.GamePlay.StartNewGame();
		}

		private void OnOptions()
		{

		}


		/// <summary>
		/// Opening the app bar pauses the game and blocks input; closing it only restores input,
		/// and no resume call is made there.
		/// </summary>
		public void AppBarOnOpened()
		{
			this.GamePlay.InputEnabled = false;
			this.GamePlay.PauseGame();
		}

		public void AppBarOnClosed()
		{
			this.GamePlay.InputEnabled = true;
		}

		public void ToggleInput(bool inputEnabled)
		{
			this.GamePlay.InputEnabled = inputEnabled;
			this.GamePlay.KeyboardEnabled = inputEnabled;
		}
		public override void Cleanup()
		{
			// Must be set to null because when transition between views is complete PropertyChangedEvents are no more unsubscribed
			// and PropertyChanged events on SolitaireGame.AppBarController are able to call AppBarOnClosed,
			// which will result in error because GamePlay is already disposed.
			this.AppBarController.Cleanup();
			this.AppBarController = null;

			this._backClickCommand = null;

			// GameEndCommands is get-only, so it is emptied rather than replaced.
			GameEndCommands.Clear();
			GameEndButtons.Clear();

			base.Cleanup();
		}

		/// <summary>
		/// Disables the engine GUI, after clearing its bitmap render target, only for the exact
		/// names Klondike, Spider and FreeCell. Every other mode string, including the Klondike
		/// draw variants, turns the GUI on and invalidates the root layout transform so it is
		/// recomputed.
		/// </summary>
		public static void TurnOffEngineGui(string gameMode)
		{
			if (gameMode == GameModes.GameModeNamesKlondike ||
				gameMode == GameModes.GameModeNamesSpider ||
				gameMode == GameModes.GameModeNamesFreeCell)
			{
				ClearGuiRenderTarget();
				EngineManagers.Gui.Enabled = false;
			}
			else
			{
				EngineManagers.Gui.Enabled = true;
				EngineManagers.Gui.LayoutManager.CurrentLayout.Root.InvalidateTransform();
			}
		}

		/// <summary>
		/// The null-conditionals skip the call when the GUI manager or its render manager is
		/// missing.
		/// </summary>
		public static void ClearGuiRenderTarget()
		{
			EngineManagers.Gui?.RenderManager?.GetRenderingSystem(GuiRenderingSystemTypes.Bitmap).ClearRenderTarget();
		}
	}
}
