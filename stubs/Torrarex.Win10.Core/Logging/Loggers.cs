// Replacement of the maker's core library (Torrarex.Win10.Core.Logging): loggers that write to a file, to the error stream or nowhere.
using System;
using System.IO;

namespace Torrarex.Win10.Core.Logging
{
    /// <summary>
    /// How much a logger writes: a message is written when its level is not above the logger's.
    /// </summary>
    public enum LogLevel
    {
        None,
        Error,
        Info,
        Full
    }

    public interface ILogger
    {
        void Log(LogLevel level, string message);
    }

    public abstract class LoggerBase : ILogger
    {
        private readonly LogLevel _level;

        protected LoggerBase(string name, LogLevel level)
        {
            Name = name;
            _level = level;
        }

        public string Name { get; }

        public void Log(LogLevel level, string message)
        {
            if (level != LogLevel.None && level <= _level)
                Write($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{Name}] {level}: {message}");
        }

        protected abstract void Write(string line);
    }

    /// <summary>
    /// Appends to Logs/NAME.log under the folder SOLITAIRE_DATA names (default ~/.solitaire).
    /// </summary>
    public class FileLogger : LoggerBase
    {
        private readonly object _lock = new object();

        public FileLogger(string name, LogLevel level)
            : base(name, level)
        {
            var folder = Environment.GetEnvironmentVariable("SOLITAIRE_DATA");
            if (string.IsNullOrEmpty(folder))
                folder = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.UserProfile), ".solitaire");
            FilePath = Path.Combine(folder, "Logs", name + ".log");
        }

        public string FilePath { get; }

        protected override void Write(string line)
        {
            lock (_lock)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(FilePath));
                File.AppendAllText(FilePath, line + Environment.NewLine);
            }
        }
    }

    /// <summary>
    /// Writes to the standard error stream (standard output shows the window).
    /// </summary>
    public class ConsoleLogger : LoggerBase
    {
        public ConsoleLogger(string name, LogLevel level)
            : base(name, level)
        {
        }

        protected override void Write(string line) => Console.Error.WriteLine(line);
    }

    public class EmptyLogger : ILogger
    {
        public void Log(LogLevel level, string message)
        {
        }
    }
}
