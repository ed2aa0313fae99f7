/*
 * Code-behind that makes the status view a tracking receiver by passing activity, user and
 * workflow records to the presentation model held as the DataContext. Workflow start and end also
 * switch what the list box shows.
 */
namespace NORRIRA.ServiceControl.Designer.Views
{
    using System.Windows.Controls;
    using System.Workflow.Runtime.Tracking;
    using Domain.ServiceControl;
    
    /// <summary>
    ///  ServiceProviderStatusView.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class ServiceProviderStatusView : UserControl, IServiceControlTracker
    {
        public ServiceProviderStatusView()
        {
            InitializeComponent();
            Model = new ServiceProviderStatusPresentationModel();
        }

        /// <summary>
        /// Reads the DataContext back through an as cast, so this is null if something else
        /// replaces the DataContext.
        /// </summary>
        internal ServiceProviderStatusPresentationModel Model
        {
            get { return DataContext as ServiceProviderStatusPresentationModel; }
            private set { DataContext = value; }
        }

        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            Model.OnActivityChanged(activityRecord);
        }

        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            Model.OnUserChanged(userRecord);
        }

        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            // Completed or terminated shows the summary in the idle style, and started shows the
            // live provider view. Other events leave the list box unchanged; the model gets the
            // record in every case.
            if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Completed ||
                workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Terminated)
            {
                m_listBox.Style = (System.Windows.Style)FindResource("IdleServiceProviderItemBaseStyle");
                m_listBox.ItemsSource = Model.Summary;
            }
            else if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Started)
            {
                m_listBox.Style = (System.Windows.Style)FindResource("ServiceProviderItemBaseStyle");
                m_listBox.ItemsSource = Model.ServiceProviderStatusView.View;
            }
            Model.OnWorkflowChanged(workflowRecord);
        }
    }
}
