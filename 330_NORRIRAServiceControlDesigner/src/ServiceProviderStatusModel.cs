/*
 * Holds the per-activity status lines shown for one service provider, plus a single idle line used
 * when that list is empty. Update finds or adds a line keyed by service and activity and applies
 * progress text. Remove drops a line, and UpdateIdleText rewrites the idle line's counts. Each of
 * these raises PropertyChanged for Status, so bindings re-read a getter that can switch between
 * the active list and the idle list.
 */
namespace NORRIRA.ServiceControl.Designer
{
    using System.Collections.ObjectModel;
    using System.ComponentModel;
    using System.Globalization;
    using System.Linq;
    using Core.Synchronization;
    using Domain.ServiceModel;
    using Properties;

    internal class ServiceProviderStatusModel : INotifyPropertyChanged
    {
        public event PropertyChangedEventHandler PropertyChanged;
        private ObservableCollection<ServiceProviderStatusItem> m_status;
        private ObservableCollection<ServiceProviderStatusItem> m_idle;
        private ServiceProviderStatusItem m_idleStatus;

        public ServiceProviderStatusModel(string serviceProviderName, string serviceName, string activityName)
        {
            // An empty handler lets the methods below raise the event without a null check, even
            // when nothing has subscribed.
            PropertyChanged = (sender, arg) => { };
            // The active list starts with one line for the given service and activity, so Status
            // returns it, not the idle list, until that line is removed.
            m_status = new ObservableCollection<ServiceProviderStatusItem> { new ServiceProviderStatusItem(serviceName, activityName) };
            m_idle = new ObservableCollection<ServiceProviderStatusItem>();
            m_idleStatus = new ServiceProviderStatusItem(Strings.StatusIdle, Resources.TimePending);
            m_idle.Add(m_idleStatus);
            ServiceProviderName = serviceProviderName;
        }

        public string ServiceProviderName { get; private set; }

        public ObservableCollection<ServiceProviderStatusItem> Status
        {
            get
            {
                // Returns a different collection instance depending on the count. After Remove
                // takes out the last line, the getter yields the one-item idle list.
                return (m_status.Count > 0) ? m_status : m_idle;
            }
        }

        public ServiceProviderStatusItem FindStatusItem(string activityName)
        {
            return m_status.FirstOrDefault(e => e.ActivityName == activityName);
        }

        public void Remove(string activityName)
        {
            var status = FindStatusItem(activityName);
            m_status.Remove(status);
            PropertyChanged(this, new PropertyChangedEventArgs("Status"));
        }

        public void Update(string serviceName,
                           string activityName,
                           ServiceEventArgs status)
        {
            var item = m_status.FirstOrDefault(e => e.ServiceName == serviceName &&
                                                    e.ActivityName == activityName);
            if (item == null)
            {
                item = new ServiceProviderStatusItem(serviceName, activityName);
                m_status.Add(item);
            }
            // Only progress events change text; other event arguments just make sure the line
            // exists. The text goes to the first line with this activity name, whatever its
            // service.
            var progress = status as ServiceProgressEventArgs;
            if (progress != null)
                UpdateProgress(activityName, progress.Progress);

            PropertyChanged(this, new PropertyChangedEventArgs("Status"));
        }

        public void UpdateProgress(string activityName, ProgressReport progress)
        {
            var text = progress.Text;
            // With empty text, Percentage 40 and IsContinuous false, the text becomes the
            // percentage format filled with 40. A continuous report keeps its empty text.
            if (string.IsNullOrEmpty(progress.Text) && !progress.IsContinuous)
                text = string.Format(CultureInfo.CurrentUICulture,
                                     Strings.StatusWorkPercentageElapsed,
                                     progress.Percentage);
            var item = FindStatusItem(activityName);
            if (item != null)
                item.Update(text);
        }

        public void UpdateIdleText(int succeeded, int aborted, int failed)
        {
            m_idleStatus.Update(string.Format(Strings.StatusWorkSucceededAbortedFailed,
                                             succeeded,
                                             aborted,
                                             failed));
            PropertyChanged(this, new PropertyChangedEventArgs("Status"));
        }
    }
}
