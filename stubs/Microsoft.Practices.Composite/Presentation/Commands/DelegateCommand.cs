// Stand-in for the Composite Application Library (CAL, Prism 2), which no package registry serves.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Composite.Presentation.Commands
{
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> _executeMethod;

        public DelegateCommand(Action<T> executeMethod)
        {
            _executeMethod = executeMethod;
        }

        public event EventHandler CanExecuteChanged
        {
            add { }
            remove { }
        }

        public bool CanExecute(object parameter)
        {
            // Always true here; CAL's DelegateCommand consults an optional canExecute delegate.
            return true;
        }

        public void Execute(object parameter)
        {
            _executeMethod((T)parameter);
        }
    }
}
