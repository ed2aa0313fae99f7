/*
 * Holds a service name and an activity name fixed at construction, plus a status string that
 * starts empty. Update replaces the status and raises PropertyChanged for "Status" so bound views
 * show the new value.
 */
using System;
using System.ComponentModel;

namespace NORRIRA.ServiceControl.Designer
{
    public class ServiceProviderStatusItem : INotifyPropertyChanged
    {
        #region Constructors

        public ServiceProviderStatusItem(
            string serviceName,
            string activityName)
        {
            // The empty handler lets Update raise the event without a null check.
            PropertyChanged = delegate { };
            ServiceName = serviceName;
            ActivityName = activityName;
            Status = string.Empty;
        }

        #endregion

        #region Properties
        public String ServiceName { get; private set; }

        public String ActivityName { get; private set; }

        public String Status { get; private set; }

        #endregion

        #region Change handling
        #region Property change methods

        public void Update(
            string status)
        {
            Status = status;
            // The name passed must match the Status property for bindings to refresh.
            PropertyChanged(this, new PropertyChangedEventArgs("Status"));
        }

        #endregion
        #endregion

        #region INotifyPropertyChanged Members

        public event PropertyChangedEventHandler PropertyChanged;

        #endregion
    }
}
