// Stand-in for Prism's CompositeCommand (Microsoft.Practices.Prism.Composition, not served): a command that holds other
// commands, can execute when all of them can, runs all of them, and tells its bindings when a child's answer may have changed.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Input;

namespace Microsoft.Practices.Prism.Commands
{
    /// <summary>A command made of the commands registered with it.</summary>
    public class CompositeCommand : ICommand
    {
        private readonly List<ICommand> registeredCommands = new List<ICommand>();
        private readonly bool monitorCommandActivity;

        public CompositeCommand()
            : this(false)
        {
        }

        public CompositeCommand(bool monitorCommandActivity)
        {
            this.monitorCommandActivity = monitorCommandActivity;
        }

        public event EventHandler CanExecuteChanged;

        /// <summary>The registered commands, in registration order. The list itself serves as the lock for changes.</summary>
        public IList<ICommand> RegisteredCommands
        {
            get { return this.registeredCommands; }
        }

        public virtual void RegisterCommand(ICommand command)
        {
            if (command == null)
            {
                throw new ArgumentNullException("command");
            }

            if (command == this)
            {
                throw new ArgumentException("A composite command cannot register itself.", "command");
            }

            lock (this.registeredCommands)
            {
                if (this.registeredCommands.Contains(command))
                {
                    throw new InvalidOperationException("The command is registered already.");
                }

                this.registeredCommands.Add(command);
            }

            command.CanExecuteChanged += this.OnRegisteredCommandCanExecuteChanged;
            this.OnCanExecuteChanged();
        }

        public virtual void UnregisterCommand(ICommand command)
        {
            bool removed;
            lock (this.registeredCommands)
            {
                removed = this.registeredCommands.Remove(command);
            }

            if (removed)
            {
                command.CanExecuteChanged -= this.OnRegisteredCommandCanExecuteChanged;
                this.OnCanExecuteChanged();
            }
        }

        /// <summary>True when there is at least one command to run and every one of them can execute.</summary>
        public virtual bool CanExecute(object parameter)
        {
            ICommand[] commands;
            lock (this.registeredCommands)
            {
                commands = this.registeredCommands.ToArray();
            }

            var any = false;
            foreach (var command in commands.Where(this.ShouldExecute))
            {
                if (!command.CanExecute(parameter))
                {
                    return false;
                }

                any = true;
            }

            return any;
        }

        public virtual void Execute(object parameter)
        {
            ICommand[] commands;
            lock (this.registeredCommands)
            {
                commands = this.registeredCommands.Where(this.ShouldExecute).ToArray();
            }

            foreach (var command in commands)
            {
                command.Execute(parameter);
            }
        }

        /// <summary>Whether a registered command takes part in CanExecute and Execute. Every command does, unless a subclass says otherwise.</summary>
        protected virtual bool ShouldExecute(ICommand command)
        {
            return true;
        }

        protected virtual void OnCanExecuteChanged()
        {
            var handler = this.CanExecuteChanged;
            if (handler != null)
            {
                handler(this, EventArgs.Empty);
            }
        }

        private void OnRegisteredCommandCanExecuteChanged(object sender, EventArgs e)
        {
            this.OnCanExecuteChanged();
        }
    }
}
