/*
 * Base for progress entries that show a current ProgressReport. The protected setter stores each
 * report, optionally appends its text to a running log and raises notifications for Name, Text and
 * ExecutionLog. Text falls back to Name when the report has no text.
 */
using System;
using System.ComponentModel;
using System.Text;
using NORRIRA.Core.Synchronization;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Windows.NavigatorCommon.ViewModels;
using System.Runtime.CompilerServices;

namespace NORRIRA.Windows.EquipmentNavigatorModule.ViewModels
{
    internal abstract class NavigatorProgressModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;

        private ProgressReport executionProgress;


        protected NavigatorProgressModel(String name)
        {
            // A no-op handler means PropertyChanged is never null, so RaisePropertyChanged can
            // invoke it with no subscribers.
            PropertyChanged = delegate(Object sender, PropertyChangedEventArgs args) { };
            this.Name = name;
            this.ExecutionLog = new StringBuilder();
        }


        public String Name
        {
            get;
            private set;
        }

        public String Text
        {
            get 
            {
                // Example: with a null report, or a report whose Text is null or empty, Text
                // returns Name. With a report Text of "Copying", it returns "Copying".
                if (ExecutionProgress != null)
                {
                    if (!String.IsNullOrEmpty(ExecutionProgress.Text))
                    {
                        return ExecutionProgress.Text;
                    }
                }

                return Name; 
            }
        }

        public ProgressReport ExecutionProgress
        {
            get
            {
                return executionProgress;
            }
            // Order matters: the field is stored before the notifications, so listeners re-reading
            // Text see the new report.
            protected set
            {
                executionProgress = value;
                // The base returns false, so the log stays empty unless a subclass overrides this.
                // An override must return false for a null report, because value.Text would then
                // throw.
                if (ShouldBeAppended(value))
                {
                    ExecutionLog.AppendLine(value.Text);
                }

                RaisePropertyChanged("Name");
                RaisePropertyChanged("Text");
                // The same StringBuilder instance is reported as changed, so listeners must
                // re-read its contents.
                RaisePropertyChanged("ExecutionLog");
            }
        }

        public StringBuilder ExecutionLog
        {
            get;
            private set;
        }


        protected virtual Boolean ShouldBeAppended(ProgressReport progressReport)
        {
            return false;
        }    
        
        /// <summary>
        /// With no argument, CallerMemberName fills in the calling member's name. Called from a
        /// property setter, that is the property's own name.
        /// </summary>
        protected void RaisePropertyChanged([CallerMemberName] String propertyName = "")
        {
            PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
        }
    }
}
