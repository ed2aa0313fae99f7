/*
 * A Prism DelegateCommand that also carries text explaining why it cannot execute. Setting that
 * text raises PropertyChanged for both the text and the derived ShowCannotExecuteDescription flag,
 * so a bound tooltip can update.
 */
using Microsoft.Practices.Prism.Commands;
using System;

using System.ComponentModel;

namespace NORRIRA.Windows.NavigatorCommon.Utilities
{
    public class ToolTipDelegateCommand<T> : DelegateCommand<T>, INotifyPropertyChanged
    {
        #region Constructors

        public ToolTipDelegateCommand(Action<T> executeMethod) : base(executeMethod) { }

        public ToolTipDelegateCommand(Action<T> executeMethod, Func<T, bool> canExecuteMethod) : base(executeMethod, canExecuteMethod) { }
       
        #endregion
        
        #region INotifyPropertyChanged members
        
        /// <summary>
        /// The empty default handler lets the setter raise the event without a null check.
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };
        
        #endregion

        #region "Cannot Execute Description" (property)

        private string m_cannotExecuteDescription = string.Empty;  

        public string CannotExecuteDescription
        {
            get { return m_cannotExecuteDescription; }
            set
            {
                m_cannotExecuteDescription = value;
                PropertyChanged(this, new PropertyChangedEventArgs("CannotExecuteDescription"));
                // ShowCannotExecuteDescription is computed from the description and has no setter
                // of its own, so it is announced here. For example, setting null or an empty
                // string makes it false.
                PropertyChanged(this, new PropertyChangedEventArgs("ShowCannotExecuteDescription"));
            }
        }

        public bool ShowCannotExecuteDescription { get { return !string.IsNullOrEmpty(CannotExecuteDescription); } }

        #endregion     

      
    }
}
