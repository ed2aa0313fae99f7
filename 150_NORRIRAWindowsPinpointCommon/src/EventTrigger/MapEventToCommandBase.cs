#region Usings

using System;
using System.Windows;
using System.Windows.Input;
using System.Windows.Interactivity;

#endregion

namespace NORRIRA.Windows.Pinpoint.Common.EventTrigger
{
    /// <summary>
    /// Written from its subclasses and the map view model's commands, which stood nowhere: a trigger action that hands
    /// an event on to a command as an <see cref="EventInformation{T}"/> (sender, typed arguments, command argument).
    /// </summary>
    public abstract class MapEventToCommandBase<TEventArgs> : TriggerAction<FrameworkElement>
        where TEventArgs : EventArgs
    {
        public static readonly DependencyProperty CommandProperty =
            DependencyProperty.Register("Command", typeof(ICommand), typeof(MapEventToCommandBase<TEventArgs>), new PropertyMetadata(null));

        public static readonly DependencyProperty CommandParameterProperty =
            DependencyProperty.Register("CommandParameter", typeof(object), typeof(MapEventToCommandBase<TEventArgs>), new PropertyMetadata(null));

        public ICommand Command
        {
            get { return (ICommand)this.GetValue(CommandProperty); }
            set { this.SetValue(CommandProperty, value); }
        }

        public object CommandParameter
        {
            get { return this.GetValue(CommandParameterProperty); }
            set { this.SetValue(CommandParameterProperty, value); }
        }

        protected override void Invoke(object parameter)
        {
            var information = new EventInformation<TEventArgs>
            {
                Sender = this.AssociatedObject,
                EventArgs = parameter as TEventArgs,
                CommandArgument = this.CommandParameter
            };

            ICommand command = this.Command;
            if (command != null && command.CanExecute(information))
            {
                command.Execute(information);
            }
        }
    }
}
