// Replacement of the maker's core library (Torrarex.Win10.Core.Mvvm.Commands): commands that run a delegate.
using System;
using System.Windows.Input;

namespace Torrarex.Win10.Core.Mvvm.Commands
{
    public class RelayCommand : ICommand
    {
        private readonly Action _execute;

        public RelayCommand(Action execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute();
    }

    public class RelayCommand<T> : ICommand
    {
        private readonly Action<T> _execute;

        public RelayCommand(Action<T> execute)
        {
            _execute = execute ?? throw new ArgumentNullException(nameof(execute));
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        /// <summary>
        /// Runs the action with the parameter; a missing parameter gives default(T).
        /// </summary>
        public void Execute(object parameter) => _execute(parameter == null ? default(T) : (T)parameter);
    }
}
