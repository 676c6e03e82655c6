using System;
using System.Windows.Input;

namespace Solrefen.Ui.Vm {
    /// <summary>
    /// A command that runs the given action; WPF asks CanExecute again whenever it requeries its
    /// commands.
    /// </summary>
    public class RelayCommand : ICommand {
        private readonly Action<Object> _execute;
        private readonly Predicate<Object> _canExecute;

        public RelayCommand(Action<Object> execute, Predicate<Object> canExecute = null) {
            _execute = execute;
            _canExecute = canExecute;
        }

        public event EventHandler CanExecuteChanged {
            add { CommandManager.RequerySuggested += value; }
            remove { CommandManager.RequerySuggested -= value; }
        }

        public bool CanExecute(Object parameter) { return _canExecute == null || _canExecute(parameter); }

        public void Execute(Object parameter) { _execute(parameter); }
    }
}
