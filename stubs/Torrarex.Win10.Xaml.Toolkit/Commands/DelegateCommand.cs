// Replacement of the maker's XAML toolkit (Torrarex.Win10.Xaml.Toolkit.Commands): a command that runs a delegate.
using System;
using System.Windows.Input;

namespace Torrarex.Win10.Xaml.Toolkit.Commands
{
    /// <summary>
    /// A command that runs the given action when executed; it can always execute.
    /// </summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action<object> _execute;

        public DelegateCommand(Action execute) : this(parameter => execute())
        {
        }

        public DelegateCommand(Action<object> execute)
        {
            _execute = execute;
        }

        public event EventHandler CanExecuteChanged;

        public bool CanExecute(object parameter) => true;

        public void Execute(object parameter) => _execute(parameter);
    }
}
