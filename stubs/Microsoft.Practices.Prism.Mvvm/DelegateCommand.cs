// Stand-in for Prism 5's Microsoft.Practices.Prism.Mvvm (not served): commands that call the delegates they are
// made with, and tell their bindings when the answer of CanExecute may have changed.
using System;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>A command without parameter.</summary>
    public class DelegateCommand : ICommand
    {
        private readonly Action executeMethod;
        private readonly Func<bool> canExecuteMethod;

        public DelegateCommand(Action executeMethod)
            : this(executeMethod, () => true)
        {
        }

        public DelegateCommand(Action executeMethod, Func<bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>Whether the command is active (Prism's IActiveAware flag); it is kept, and changes nothing here.</summary>
        public bool IsActive { get; set; }

        public void RaiseCanExecuteChanged()
        {
            var handler = this.CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return this.canExecuteMethod();
        }

        void ICommand.Execute(object parameter)
        {
            this.executeMethod();
        }

        /// <summary>Runs the command's delegate, as a binding would.</summary>
        public void Execute()
        {
            this.executeMethod();
        }
    }

    /// <summary>A command whose parameter is a <typeparamref name="T"/>.</summary>
    public class DelegateCommand<T> : ICommand
    {
        private readonly Action<T> executeMethod;
        private readonly Func<T, bool> canExecuteMethod;

        public DelegateCommand(Action<T> executeMethod)
            : this(executeMethod, parameter => true)
        {
        }

        public DelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod)
        {
            this.executeMethod = executeMethod;
            this.canExecuteMethod = canExecuteMethod;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>Whether the command is active (Prism's IActiveAware flag); it is kept, and changes nothing here.</summary>
        public bool IsActive { get; set; }

        public void RaiseCanExecuteChanged()
        {
            var handler = this.CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        bool ICommand.CanExecute(object parameter)
        {
            return this.canExecuteMethod((T)parameter);
        }

        void ICommand.Execute(object parameter)
        {
            this.executeMethod((T)parameter);
        }
    }
}
