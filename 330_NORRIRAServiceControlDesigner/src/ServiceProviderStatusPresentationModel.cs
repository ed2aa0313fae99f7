/*
 * Turns workflow tracking records into a live, sorted list of per-provider status entries and one
 * running tally of succeeded, failed and aborted runs. A Started workflow event clears the list
 * and replaces the tally. Activity records for utility and while activities add or drop entries
 * keyed by qualified name. User records carrying service, progress or addition data create or
 * update an entry. When such a record reaches a final status, the item is removed, the entry's
 * idle text is refreshed from the collection given to SetSummaryCollection, and the tally goes up.
 * Each handled activity or user record ends with a ServiceProviderStatus change notification.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Windows.Threading;
using System.Workflow.Runtime.Tracking;
using System.Workflow.Activities;
using System.Windows.Data;
using NORRIRA.Windows.NavigatorCommon.Utilities;
using System.Workflow.ComponentModel;
using NORRIRA.Core.Synchronization;
using NORRIRA.DataModel;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Designer.Views;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.Domain.ServiceControl;


namespace NORRIRA.ServiceControl.Designer
{
    /// <summary>
    /// ServiceProviderStatusПӳʵչʾ  
    /// </summary>
    class ServiceProviderStatusPresentationModel : INotifyPropertyChanged, IServiceControlTracker
    {
        /// <summary>
        /// ServiceProviderStatus ӳʵ    
        /// </summary>
        private const string ServiceProviderStatusPropertyName = "ServiceProviderStatus";

        /// <summary>
        /// INotifyPropertyChanged ¼
        /// </summary>
        public event PropertyChangedEventHandler PropertyChanged = (sender, arg) => { };

        /// <summary>
        /// Summaryб
        /// </summary>
        private BasicSummary m_basicSummary = null;

        /// <summary>
        /// ִͳм
        /// </summary>
        private ObservableCollection<ServiceExecutionStatisticItem> statisticItems;

        /// <summary>
        /// ӳʵ    
        /// </summary>
        private ObservableCollection<ServiceProviderStatusModel> m_serviceModelStatus;

        /// <summary>
        /// CollectionViewSource
        /// </summary>
        private CollectionViewSource m_serviceProviderStatusView;

        /// <summary>
        /// ͳϢб
        /// </summary>
        private ObservableCollection<BasicSummary> m_summary;

        /// <summary>
        /// ʼ ServiceProviderStatusPresentationModel ʵΪͳƼ
        /// </summary>
        public ServiceProviderStatusPresentationModel()
        {
            // Summary starts with a single BasicSummary that m_basicSummary also refers to, so the
            // handlers' counter increments show in the bound list without re-adding it.
            Summary = new ObservableCollection<BasicSummary>();
            m_basicSummary = new BasicSummary();
            Summary.Add(m_basicSummary);
            ServiceProviderStatus = new ObservableCollection<ServiceProviderStatusModel>();
            // The view's source is the private status collection, so entries the handlers add or
            // remove reach bindings through it, shown in ascending ServiceProviderName order.
            ServiceProviderStatusView = new AutoRefreshCollectionViewSource() { Source = ServiceProviderStatus };
            ServiceProviderStatusView.SortDescriptions.Add(new SortDescription("ServiceProviderName", ListSortDirection.Ascending));
        }

        /// <summary>
        /// ͳƼϣڸ̨µʱͳ
        /// </summary>
        public void SetSummaryCollection(ObservableCollection<ServiceExecutionStatisticItem> summaryCollection)
        {
            // The collection is kept by reference. UpdateIdleText enumerates it whenever a service
            // or addition reaches a final status, so it has to be set before such records arrive.
            statisticItems = summaryCollection;
        }

        /// <summary>
        /// ȡӳʵ    
        /// </summary>
        private ObservableCollection<ServiceProviderStatusModel> ServiceProviderStatus
        {
            get
            {
                return m_serviceModelStatus;
            }
            set
            {
                m_serviceModelStatus = value;
            }
        }

        /// <summary>
        /// ӦͼԴ
        /// </summary>
        public CollectionViewSource ServiceProviderStatusView
        {
            get { return m_serviceProviderStatusView; }
            private set { m_serviceProviderStatusView = value; }
        }

        /// <summary>
        /// Setters are private. OnWorkflowChanged empties and refills this list rather than
        /// replacing it, so bindings to Summary stay attached.
        /// </summary>
        public ObservableCollection<BasicSummary> Summary
        {
            get { return m_summary; }
            private set { m_summary = value; }
        }

        /// <summary>
        /// Ҫʹõ ActivityTrackingService ¼פ
        /// </summary>
        /// <param name="activityRecord">¼м</param>
        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            // ֻUtilityActivityĸ
            if (typeof(UtilityActivity).IsAssignableFrom(activityRecord.ActivityType)
                || activityRecord.ActivityType == typeof(WhileActivity))
            {
                // Only UtilityActivity subtypes and exactly WhileActivity reach here; other
                // activity records change nothing and raise no notification.
                ServiceProviderStatusModel model = null;

                // фҵн
                if (ServiceProviderStatus.Count > 0)
                {
                    // Finds the first entry that already holds a status item under this qualified
                    // name; the Count check just skips the search on an empty list.
                    model = ServiceProviderStatus.FirstOrDefault(e => e.FindStatusItem(activityRecord.QualifiedName) != null);
                }

                // ûҵдӦûҵ ServiceProviderStatusModel        
                if (model == null)
                {
                    // An unknown activity gets a new entry with an empty provider name and its
                    // type name with "Activity" removed, e.g. WhileActivity gives "While".
                    model = new ServiceProviderStatusModel("", activityRecord.ActivityType.Name.Replace("Activity", string.Empty), activityRecord.QualifiedName);
                    ServiceProviderStatus.Add(model);
                }

                // رյ״̬UserState:Closed
                if (activityRecord.ExecutionStatus == ActivityExecutionStatus.Closed)
                {
                    //ɹʧܵȴ״̬ΪرյʱԴȥ
                    ServiceProviderStatus.Remove(model);
                }
                else if (activityRecord.ExecutionStatus == ActivityExecutionStatus.Canceling
                    || activityRecord.ExecutionStatus == ActivityExecutionStatus.Faulting)
                {
                    // Closed, Canceling and Faulting all drop the whole entry, so a record for an
                    // unknown activity already in one of these states is added and removed in the
                    // same call. Other statuses keep the entry.
                    ServiceProviderStatus.Remove(model);
                }

                //֪ͨ
                PropertyChanged(this, new PropertyChangedEventArgs(ServiceProviderStatusPropertyName));
            }
        }

        /// <summary>
        /// Ҫʹõ UserTrackingService ¼פ
        /// </summary>
        /// <param name="userRecord">û¼м</param>
        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            //ActivityWaitForSync Ľ
            ProgressReport report = userRecord.UserData as ProgressReport;
            //DataTransferServiceAddition Ľ
            ServiceEventArgs service = userRecord.UserData as ServiceEventArgs;
            //ServicesAssemblerSelector Ľ
            AdditionEventArgs addition = userRecord.UserData as AdditionEventArgs;

            // UserData is tested as service data first, then as a progress report, then as an
            // addition, so data of more than one type takes the earlier branch. Anything else
            // returns before the notification.
            if (service != null)
            {
                // Out WorkflowInstanceIoC\WorkflowItemsIoCNested Servicename ()еĶ٣ı
                string qualifiedName = userRecord.QualifiedName.Replace("[IoC]", "");

                // The qualified name with every "[IoC]" removed (e.g. "Copy[IoC]" becomes "Copy")
                // is the key for Update and Remove below, while the entry itself is found by
                // provider name.
                ServiceProviderStatusModel model = null;

                // Get model using service provider name
                if (ServiceProviderStatus.Count > 0)
                {
                    // The provider name is converted through Term to string before comparing, so
                    // records from the same provider reuse the first matching entry.
                    model = ServiceProviderStatus.FirstOrDefault(e => e.ServiceProviderName == (string)(Term)service.ServiceProviderName);
                }

                if (model == null)
                {
                    // б У
                    model = new ServiceProviderStatusModel((string)(Term)service.ServiceProviderName, service.ServiceName, qualifiedName);
                    ServiceProviderStatus.Add(model);
                }

                // Update runs for every service record, final or not, before the status checks
                // below.
                model.Update(service.ServiceName, qualifiedName, service);

                // ָ״̬
                if (service.Status.IsStopped())
                {
                    // Stopped removes the item, recomputes idle text and counts as aborted.
                    // Executed counts as succeeded and Failed as failed. Any other status leaves
                    // the item in place and the tally unchanged.
                    model.Remove(qualifiedName);

                    // ûֵջظΪҵ״̬
                    UpdateIdleText(model);

                    m_basicSummary.Aborted += 1;
                }
                else if (service.Status.IsExecuted())
                {
                    // ûֵջظΪҵ״̬
                    model.Remove(qualifiedName);
                    UpdateIdleText(model);

                    m_basicSummary.Succeeded += 1;
                }
                else if (service.Status == ServiceStatus.Failed)
                {
                    // ûֵջظΪҵ״̬
                    model.Remove(qualifiedName);
                    UpdateIdleText(model);

                    m_basicSummary.Failed += 1;
                }
            }
            else if (report != null)
            {
                ServiceProviderStatusModel model = null;
                // Progress reports are matched by UserDataKey and never create an entry. A report
                // for an item not yet tracked changes nothing, though the notification still
                // fires.
                if (ServiceProviderStatus.Count > 0)
                {
                    // Get model using instance id
                    model = ServiceProviderStatus.FirstOrDefault(e => e.FindStatusItem(userRecord.UserDataKey) != null);
                }

                if (model != null)
                {
                    model.UpdateProgress(userRecord.UserDataKey, report);
                }
            }
            else if (addition != null)
            {
                // Get model using addition provider name
                ServiceProviderStatusModel model = null;
                if (ServiceProviderStatus.Count > 0)
                {
                    model = ServiceProviderStatus.FirstOrDefault(e => e.ServiceProviderName == addition.AdditionProviderName);
                }

                if (model == null)
                {
                    model = new ServiceProviderStatusModel(addition.AdditionProviderName, addition.AdditionName, userRecord.QualifiedName);
                    ServiceProviderStatus.Add(model);
                }

                // Additions pass null as the service argument and use the qualified name as is,
                // without the "[IoC]" stripping done for services.
                model.Update(addition.AdditionName, userRecord.QualifiedName, null);

                // Completed counts as succeeded and Error as failed; other addition statuses keep
                // the item and leave the tally alone.
                if (addition.Status == AdditionStatus.Completed)
                {
                    model.Remove(userRecord.QualifiedName);

                    // ûֵջظΪҵ״̬
                    UpdateIdleText(model);

                    m_basicSummary.Succeeded += 1;
                }
                else if (addition.Status == AdditionStatus.Error)
                {
                    model.Remove(userRecord.QualifiedName);

                    // ûֵջظΪҵ״̬
                    UpdateIdleText(model);

                    m_basicSummary.Failed += 1;
                }
            }
            else
            {
                return;
            }

            // PropertyChanged starts with an empty handler, so it can be invoked here without a
            // null check even when nothing is subscribed.
            PropertyChanged(this, new PropertyChangedEventArgs(ServiceProviderStatusPropertyName));
        }

        /// <summary>
        /// ͣܵʱ״̬ظΪ
        /// </summary>
        /// <param name="model">״ָ̬ʾ</param>
        private void UpdateIdleText(ServiceProviderStatusModel model)
        {
            // Totals are recomputed from scratch each time by summing every statistic item whose
            // Equipment equals the entry's provider name; e.g. two items with Succeeded 3 and 2
            // for that provider give 5.
            int successCount= 0 ;
            int failedCount = 0;
            int abortedCount = 0;
            foreach (ServiceExecutionStatisticItem item in statisticItems)
            {
                if (item.Equipment == model.ServiceProviderName)
                {
                    successCount += item.Succeeded;
                    abortedCount += item.Aborted;
                    failedCount += item.Failed;
                }
            }
            // The model takes the counts in success, aborted, failed order, which differs from the
            // order the locals are declared in.
            model.UpdateIdleText(successCount,abortedCount,failedCount);
        }

        /// <summary>
        /// ޲߼
        /// </summary>
        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            // Only a Started event resets state; all other workflow events are ignored.
            if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Started)
            {
                // Clearing drops entries left from the previous run, including ones that never
                // reached a final status.
                ServiceProviderStatus.Clear();

                Summary.Clear();
                // A fresh BasicSummary replaces the old one instead of zeroing it, and
                // m_basicSummary is repointed so later increments land on the object now in
                // Summary.
                m_basicSummary = new BasicSummary();
                Summary.Add(m_basicSummary);
            }
        }
    }
}
