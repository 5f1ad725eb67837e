// Replacement of the engine side of the app (Torrarex.Solitaire.GamePlayApi): what the app calls on a game.
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Torrarex.GameEngine.Core;
using Torrarex.Solitaire.CardUI;
using Torrarex.Solitaire.GameEnvironmentService.GameOptions;
using Torrarex.Win10.Core.GameOptions;
using Torrarex.Solitaire.GamePlayApi.CompleteArgs;
using Torrarex.Win10.Core.GamePlay;
using Torrarex.Win10.Core.GameRender;

namespace Torrarex.Solitaire.GamePlayApi
{
    public interface ISolitaireGamePlayFacade
    {
        /// <summary>Time for the first-use tutorial (null: the standard one).</summary>
        event EventHandler<List<string>> OnTimeToShowFue;
        event EventHandler<object> OnSaveGameOptions;
        event EventHandler<object> OnShowOptInPopup;
        /// <summary>The options changed: the sender is an IGameTemplate, the data a Supply.</summary>
        event EventHandler<object> GameOptionsChanged;
        event EventHandler OnNewGameStarted;
        event EventHandler OutOfTime;
        event EventHandler OutOfMoves;
        event EventHandler MenuButtonPressed;
        event EventHandler BackButtonPressed;
        event EventHandler NewDealButtonPressed;
        event EventHandler GameRestartedEvent;
        event EventHandler OnGameScenePostDraw;
        event EventHandler OnUpdatedEvent;
        event EventHandler GameStopping;
        event EventHandler OnInputEnabledPropertyChangedEvent;
        event EventHandler OnDealEvent;
        event EventHandler<BaseSessionCompleteArgs> GameCompleted;
        event EventHandler<TipEventArgs> TipPresenting;
        event EventHandler<AnimationsEventArgs> GameEndAnimationSelected;
        event EventHandler<DailyChallengeStartEventArgs> ChallengeStarted;
        event EventHandler<CurrentTimeChangedEventArgs> CurrentTimeChanged;
        event EventHandler<ScoreChangedEventArgs> ScoreChanged;

        bool InputEnabled { get; set; }
        bool KeyboardEnabled { set; }
        /// <summary>The mode started: Klondike, Spider, FreeCell, Pyramid or TriPeaks (also its title's text key).</summary>
        string GameModeName { get; }
        bool CanSolve { get; }
        bool IsAutoSolving { get; }
        string BoardsCompleted { get; }
        /// <summary>The moves a challenge allows; 0 for no limit.</summary>
        int MovesAllowed { get; }
        int TotalMoves { get; }
        int CompletedStacks { get; }
        int RowsCleared { get; }
        IGameRenderer GameRenderer { get; }

        Task StartGame(string gameModeName, string theme, Dictionary<string, string> gameParams, string progress = null,
            CommonGameOptions commonOptions = null, IGameOptions gameOptions = null, bool isChallenge = false,
            object animations = null);
        void DealCards();
        void StartNewGame();
        void RestartGame();
        void CompleteGame();
        void Undo();
        void UpdateGame();
        void StopGame();
        void PauseGame();
        void ShowHint();
        void SaveStatisticForMannuallyResetedGame();
        void SetOptions(IGameOptions options, bool notify);
        GameState GetGameState();
        string GetDeckSeed();
        void GetChallengeType(out string challengeType);
        string GetStartingScore();
        int GetDealsLeft();
        int GetMaxDeals();
        int GetCurrentDeal();
        int GetFreeDeals();
        bool IsTimerEnabled();
        string GetCardValueKey();
        string GetNumberPlayedLeft();
        object GetCurrentOptions();
        void ExecuteMenuButtonPressed();
        void ExecuteBackButtonPressed();
        void ExecuteSolveButtonPressed();
        void ExecuteUndoButtonPressed();
        void ExecuteNewDealButtonPressed();
    }
}
