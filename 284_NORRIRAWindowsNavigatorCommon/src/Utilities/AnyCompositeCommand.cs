/*
 * A Prism composite command that is enabled when any one registered command passes ShouldExecute
 * and CanExecute, rather than requiring all of them. It executes only those enabled children.
 */
using Microsoft.Practices.Prism.Commands;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;
using System.Diagnostics.CodeAnalysis;

namespace NORRIRA.Windows.NavigatorCommon.Utilities
{
    [SuppressMessage("Microsoft.Design", "CA1001:TypesThatOwnDisposableFieldsShouldBeDisposable", Justification = "Do not dispose or unregister event handlers as commands are actual controls for WPF")]
    public class AnyCompositeCommand : CompositeCommand
    {
        public AnyCompositeCommand(bool monitorCommand)
            : base(monitorCommand)
        {

        }

        public override bool CanExecute(object parameter)
        {                                       
            bool result = false;
            ICommand[] commands;
            lock (RegisteredCommands)
            {
                // Snapshots the registered commands under the lock so that the children's
                // CanExecute calls run outside it.
                commands = RegisteredCommands.ToArray();
            }
            foreach (ICommand cmd in commands)
            {
                // Stops at the first enabled child. With no registered children the result stays
                // false.
                if (ShouldExecute(cmd) && cmd.CanExecute(parameter))
                {
                    result = true;
                    break;
                }
            }

            return result;
        }

        public override void UnregisterCommand(ICommand command)
        {
            try
            {
                // ObjectDisposedException and NullReferenceException thrown by the base unregister
                // are swallowed, making the call a no-op in those cases.
                base.UnregisterCommand(command);
            }
            catch (ObjectDisposedException)
            {
            }
            catch (NullReferenceException)
            {
            }
        }

        public override void Execute(object parameter)
        {
            List<ICommand> commands;
            lock (RegisteredCommands)
            {
                // Here ShouldExecute and CanExecute are evaluated inside the lock. The selected
                // commands execute only after the lock is released.
                commands = (from command in RegisteredCommands
                            where ShouldExecute(command) && command.CanExecute(parameter)
                            select command).ToList();
            }

            commands.ForEach(cmd => cmd.Execute(parameter));
        }
    }
}
