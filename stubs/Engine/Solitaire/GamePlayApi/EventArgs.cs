// Replacement of the engine side of the app (Torrarex.Solitaire.GamePlayApi): the data of the facade's events.
using System;
using System.Collections.Generic;

namespace Torrarex.Solitaire.GamePlayApi
{
    public class TipEventArgs : EventArgs
    {
        public TipEventArgs(string tipId, IEnumerable<string> args)
        {
            TipId = tipId;
            Args = args;
        }

        /// <summary>
        /// The tip's text key.
        /// </summary>
        public string TipId { get; }

        /// <summary>
        /// The values for the text's {0}, {1}... placeholders.
        /// </summary>
        public IEnumerable<string> Args { get; }
    }

    public class CurrentTimeChangedEventArgs : EventArgs
    {
        public CurrentTimeChangedEventArgs(TimeSpan currentTime)
        {
            CurrentTime = currentTime;
        }

        public TimeSpan CurrentTime { get; }
    }

    public class ScoreChangedEventArgs : EventArgs
    {
        public ScoreChangedEventArgs(int currentScore)
        {
            CurrentScore = currentScore;
        }

        public int CurrentScore { get; }
    }
}
