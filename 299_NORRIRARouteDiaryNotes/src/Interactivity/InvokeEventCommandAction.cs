using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace NORRIRA.RouteDiary.Notes.Interactivity
{
    public abstract class InvokeEventCommandAction<TEventArgs> : TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(InvokeEventCommandAction<TEventArgs>),
                new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        private string commandName;
        public string CommandName
        {
            get
            {
                ReadPreamble();
                return commandName;
            }

            set
            {
                if (CommandName != value)
                {
                    WritePreamble();
                    commandName = value;
                    WritePostscript();
                }
            }
        }


        /// <summary>
        /// Gets or sets the command bound to the <seealso cref="CommandProperty"/> dependency property
        /// </summary>
        public ICommand Command
        {
            get { return (ICommand)GetValue(CommandProperty); }
            set { SetValue(CommandProperty, value); }
        }

        /// <summary>
        /// Invokes the action.
        /// </summary>
        /// <param name="parameter">The parameter to the action. If the action does not require a parameter, the parameter may be set to a null reference.</param>
        protected override void Invoke(object parameter)
        {
            if (AssociatedObject == null)
            {
                return;
            }

            var args = (TEventArgs)parameter;
            var command = ResolveCommand();

            if (command != null && command.CanExecute(args))
            {
                command.Execute(args);
            }
        }

        private ICommand ResolveCommand()
        {
            ICommand command = null;

            if (Command != null)
            {
                command = Command;
            }
            else
            {
                throw new InvalidOperationException("No Command set, or it was an incorrect datatype for this Action");
            }
            return command;
        }
    }
}
