/*
 * Abstract base for navigator entries that can be started, stopped and have properties shown.
 * Subclasses supply Name and Icon and override the pairs of protected hooks they support. By
 * default each hook does nothing and each can-run check returns false, so unsupported actions stay
 * disabled.
 */
using System;
using System.ComponentModel;
using System.Windows.Media.Imaging;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using System.Runtime.CompilerServices;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal abstract partial class NavigatorCommandModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;


        public abstract String Name { get; }

        public abstract BitmapImage Icon { get; }

        public ToolTipDelegateCommand<Object> StartCommand
        {
            get;
            private set;
        }

        public ToolTipDelegateCommand<ServiceSession> StopCommand
        {
            get;
            private set;
        }

        public DelegateCommand<String> PropertiesCommand
        {
            get;
            private set;
        }

        /// <summary>
        /// The setter raises no notification on its own, so subclasses that change it must call
        /// OnPropertyChanged("IsExecuting") for bindings to update.
        /// </summary>
        public Boolean IsExecuting
        {
            get;
            protected set;
        }


        protected virtual void OnStart(Object state)
        {
        }

        /// <summary>
        /// Returns false so the start command stays disabled unless a subclass overrides this.
        /// </summary>
        protected virtual Boolean OnCanStart(Object state)
        {
            return false;
        }


        protected virtual void OnStop(ServiceSession serviceSession)
        {
        }

        protected virtual Boolean OnCanStop(ServiceSession serviceSession)
        {
            // Returns false so stopping a session is disabled unless a subclass opts in.
            return false;
        }


        /// <summary>
        /// Returns false, so the properties command stays disabled by default.
        /// </summary>
        protected virtual Boolean OnCanProperties(String na)
        {
            return false;
        }
        
        protected virtual void OnProperties(String na)
        {
        }


        protected void OnPropertyChanged(String propertyName)
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
