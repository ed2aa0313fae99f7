/*
 * Extends ComboBox so that each selection change executes a bound command, and keeps IsEnabled in
 * step with that command's CanExecute. Setting Command triggers CommandChanged, which unsubscribes
 * from the previous command's CanExecuteChanged and subscribes to the new one. Each raise of that
 * event queries CanExecute again. RoutedCommand instances are executed and queried with
 * CommandTarget; other commands get CommandParameter alone.
 */
using System;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Input;

namespace NORRIRA.Windows.NavigatorCommon.Controls
{
    public class CommandComboBox : ComboBox, ICommandSource
    {
        public ICommand Command
        {
            get
            {
                return (ICommand)GetValue(CommandProperty);
            }

            set
            {
                SetValue(CommandProperty, value);
            }
        }

        public IInputElement CommandTarget
        {
            get
            {
                return (IInputElement)GetValue(CommandTargetProperty);
            }

            set
            {
                SetValue(CommandTargetProperty, value);
            }
        }

        public object CommandParameter
        {
            get
            {
                return GetValue(CommandParameterProperty);
            }

            set
            {
                SetValue(CommandParameterProperty, value);
            }
        }

        public CommandComboBox()
            : base()
        {
        }

        /// <summary>
        /// Raises the <see cref="System.Windows.Controls.Primitives.Selector.SelectionChanged"/> event. This virtual method is invoked whenever the SelectionChanged event occurs.
        /// </summary>
        /// <param name="e">Provides data for the event. </param>
        protected override void OnSelectionChanged(SelectionChangedEventArgs e)
        {
            // The base call runs first, so SelectionChanged handlers see the new selection before
            // the command executes. The command runs on every selection change, including changes
            // made in code.
            base.OnSelectionChanged(e);

            if (Command == null)
            {
                return;
            }

            // A RoutedCommand needs a target to route from, so CommandTarget is passed along. When
            // it is null, the routed command uses the element that has keyboard focus.
            RoutedCommand routedCommand = Command as RoutedCommand;
            if (routedCommand != null)
                routedCommand.Execute(CommandParameter, CommandTarget);
            else
                Command.Execute(CommandParameter);
        }

        public static readonly DependencyProperty CommandTargetProperty =
            DependencyProperty.Register("CommandTarget", typeof(IInputElement), typeof(CommandComboBox),
                new PropertyMetadata((IInputElement)null));

        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(CommandComboBox),
                new PropertyMetadata((ICommand)null, CommandChanged));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(CommandComboBox),
                new PropertyMetadata((object)null));

        /// <summary>
        /// Property-changed callback for CommandProperty; it receives both the old and the new
        /// value, which the subscription swap needs.
        /// </summary>
        private static void CommandChanged(DependencyObject d, DependencyPropertyChangedEventArgs e)
        {
            CommandComboBox source = (CommandComboBox)d;
            source.HookUpCommand((ICommand)e.OldValue, (ICommand)e.NewValue);
        }

        private void HookUpCommand(ICommand oldCommand, ICommand newCommand)
        {
            if (oldCommand != null)
            {
                RemoveCommand(oldCommand, newCommand);
            }

            AddCommand(oldCommand, newCommand);
        }

        private void RemoveCommand(ICommand oldCommand, ICommand newCommand)
        {
            // A new delegate over the same instance and method compares equal to the one added
            // earlier, so the removal finds and detaches it.
            EventHandler handler = new EventHandler(CanExecuteChanged);

            oldCommand.CanExecuteChanged -= handler;
        }

        private void AddCommand(ICommand oldCommand, ICommand newCommand)
        {
            EventHandler handler = new EventHandler(CanExecuteChanged);

            // The field holds the delegate that was last subscribed; it is replaced on each
            // change, even when the new command is null.
            this.canExecuteChangedHandler = handler;

            if (newCommand != null)
            {
                newCommand.CanExecuteChanged += canExecuteChangedHandler;
            }
        }

        private void CanExecuteChanged(object sender, EventArgs e)
        {
            if (Command != null)
            {
                RoutedCommand command = Command as RoutedCommand;
                // IsEnabled is only recomputed when the command raises CanExecuteChanged, not when
                // Command or CommandParameter is set.
                this.IsEnabled = (command != null) ? command.CanExecute(CommandParameter, CommandTarget) : Command.CanExecute(CommandParameter);
            }
        }

        private EventHandler canExecuteChangedHandler;
    }
}
