/*
 * Runs a bound ICommand when a trigger fires, passing the event arguments, cast to TEventArgs, as
 * the command parameter and executing only if CanExecute accepts them. Command is registered as an
 * inheritable dependency property. The two subclasses at the end fix TEventArgs to key and routed
 * event arguments.
 */
using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

namespace NORRIRA.Windows.Interactivity.Actions
{
    public abstract class InvokeCommandEventArgsAction<TEventArgs> : TriggerAction<DependencyObject>
    {
        public static readonly DependencyProperty CommandProperty = DependencyProperty.Register("Command", typeof(ICommand), typeof(InvokeCommandEventArgsAction<TEventArgs>), new FrameworkPropertyMetadata(null, FrameworkPropertyMetadataOptions.Inherits));

        public ICommand Command
        {
            get
            {
                return (ICommand)this.GetValue(CommandProperty);
            }
            set
            {
                this.SetValue(CommandProperty, value);
            }
        }

        protected override void Invoke(object parameter)
        {
            if (this.AssociatedObject != null)
            {
                // A parameter of another type throws InvalidCastException here; a null parameter
                // passes through as null when TEventArgs is a reference type.
                TEventArgs args = (TEventArgs)parameter;
                var command = ResolveCommand();
                if (command.CanExecute(args))
                {
                    command.Execute(args);
                }
            }
        }

        private ICommand ResolveCommand()
        {
            if (this.Command != null)
            {
                return this.Command;
            }
            // An unset Command raises this error rather than skipping silently.
            throw new InvalidOperationException("Could not find a command to execute.");
        }
    }
    public class InvokeCommandKeyEventArgsAction : InvokeCommandEventArgsAction<KeyEventArgs>
    { }
    public class InvokeCommandRouteEventArgsAction : InvokeCommandEventArgsAction<RoutedEventArgs>
    { }
}
