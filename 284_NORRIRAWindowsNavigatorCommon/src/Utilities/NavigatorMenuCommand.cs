using System.ComponentModel;

namespace NORRIRA.Windows.NavigatorCommon.Utilities
{
    /// <summary>
    /// One menu entry: the text shown, the command it runs and the argument it runs it with, and whether it is checked.
    /// </summary>
    public class NavigatorMenuCommand<T> : INotifyPropertyChanged
    {
        public NavigatorMenuCommand(string name, T argument, ToolTipDelegateCommand<T> command)
        {
            Name = name;
            Argument = argument;
            Command = command;
        }

        /// <summary>
        /// The empty default handler lets the event be raised without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };

        public string Name { get; private set; }

        public T Argument { get; private set; }

        public ToolTipDelegateCommand<T> Command { get; private set; }

        private bool m_checked;

        public bool Checked
        {
            get { return m_checked; }
            set
            {
                m_checked = value;
                PropertyChanged(this, new PropertyChangedEventArgs("Checked"));
            }
        }
    }
}
