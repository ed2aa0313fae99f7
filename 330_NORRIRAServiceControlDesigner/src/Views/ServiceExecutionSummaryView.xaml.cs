/*
 * Hosts the designer's execution summary view, a helper for opening and saving script or package
 * files, and a small options window for save settings. The summary view creates its presentation
 * model, keeps it as the DataContext, and forwards activity, user and workflow tracking records to
 * it. The view also shows log or summary text on request and sorts its list when a column header
 * is clicked. The file helper picks Windows Forms dialogs or the common-item dialogs by OS
 * version. It uses SaveOptionsDialog to collect the description and distribution mode when the
 * Windows Forms save dialog is used.
 */
namespace NORRIRA.ServiceControl.Designer.Views
{
    using System;
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Windows;
    using System.Windows.Controls;
    using System.Windows.Controls.Primitives;
    using System.Windows.Data;
    using System.Workflow.Runtime.Tracking;
    using System.Workflow.Runtime;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.WindowsAPICodePack.Dialogs;
    using Microsoft.WindowsAPICodePack.Dialogs.Controls;

    using NORRIRA.Domain;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Domain.ServiceModel;
    using NORRIRA.ServiceControl.Designer.Services;
    using System.Windows.Input;


    /// <summary>
    /// Interaction logic for ServiceExecutionSummaryView.xaml
    /// </summary>
    public partial class ServiceExecutionSummaryView : UserControl, IServiceControlTracker
    {
        /// <summary>
        /// Header that was sorted last, kept so a second click on it flips the direction and so its
        /// arrow can be cleared when another header is sorted.
        /// </summary>
        private GridViewColumnHeader m_lastHeaderClicked = null;
        private ListSortDirection m_lastDirection = ListSortDirection.Ascending;

        /// <summary>
        /// The model gets OnClickSummary as a callback, so the model can ask this view to pop up
        /// summary text without holding a reference to the view.
        /// </summary>
        public ServiceExecutionSummaryView(IServiceProviderManager serviceProviderManager)
        {
            InitializeComponent();
            Model = new ServiceExecutionSummaryPresentationModel(serviceProviderManager, OnClickSummary);
        }

        /// <summary>
        /// Backed by DataContext so XAML bindings and this property share one instance; the getter
        /// yields null if DataContext is later set to an object of another type.
        /// </summary>
        internal ServiceExecutionSummaryPresentationModel Model
        {
            get { return this.DataContext as ServiceExecutionSummaryPresentationModel; }
            private set { this.DataContext = value; }
        }

        /// <summary>
        /// Server 로 부터 Activity 변경 이벤트가 발생한 경우
        /// </summary>
        /// <param name="activityRecord"></param>
        public void OnActivityChanged(ActivityTrackingRecord activityRecord)
        {
            Model.OnActivityChanged(activityRecord);
        }

        /// <summary>
        /// Server 로 부터 User 변경 이벤트가 발생한 경우
        /// </summary>
        /// <param name="userRecord"></param>
        public void OnUserChanged(UserTrackingRecord userRecord)
        {
            Model.OnUserChanged(userRecord);
        }

        /// <summary>
        /// Server 로 부터 Workflow 변경 이벤트가 발생한 경우
        /// </summary>
        /// <param name="workflowRecord"></param>
        public void OnWorkflowChanged(WorkflowTrackingRecord workflowRecord)
        {
            // A Started event clears the summary before the record is forwarded, so each new
            // workflow run begins with an empty list and the Started record itself lands in that
            // fresh list.
            if (workflowRecord.TrackingWorkflowEvent == TrackingWorkflowEvent.Started)
            {
                Model.ServiceExecutionSummary.Clear();
            }
            Model.OnWorkflowChanged(workflowRecord);
        }

        /// <summary>
        /// Null or empty text opens nothing. Otherwise a modal, topmost dialog opens with its
        /// top-left corner 10 pixels up and left of the cursor; for example, a cursor at screen
        /// point (500, 300) places the dialog at Left 490, Top 290. The call blocks until the
        /// dialog closes.
        /// </summary>
        private void OnClickSummary(string executionSummary)
        {
            if (!string.IsNullOrEmpty(executionSummary))
            {
                SummaryDialog dialog = new SummaryDialog(executionSummary);

                // Mouse.GetPosition gives coordinates relative to this control, and PointToScreen
                // turns them into the screen coordinates that Window.Top and Left expect.
                Point point = PointToScreen(Mouse.GetPosition(this));
                dialog.WindowStartupLocation = WindowStartupLocation.Manual;
                dialog.Top = point.Y - 10;
                dialog.Left = point.X - 10;
                dialog.ShowInTaskbar = false;
                dialog.Topmost = true;
                dialog.ShowDialog();
            }
        }

        private void OnListViewItemDoubleClick(object sender, RoutedEventArgs e)
        {
            ListViewItem item = sender as ListViewItem;
            ServiceExecutionStatisticItem statistic = item.Content as ServiceExecutionStatisticItem;

            if (item != null)
            {
                // The item's Grid.Column attached value picks the log: 2 shows the success log, 3
                // the failure log, and any other value shows nothing.
                int nColumnIndex = Grid.GetColumn(item);
                if (nColumnIndex == 2)
                {
                    if (statistic != null)
                    {
                        MessageBox.Show(statistic.SuccessLog);
                    }
                    return;
                }

                if (nColumnIndex == 3)
                {
                    if (statistic != null)
                    {
                        MessageBox.Show(statistic.FailureLog);
                    }
                    return;
                }
            }
        }

        private void OnClickHeader(object sender, RoutedEventArgs e)
        {
            GridViewColumnHeader headerClicked = e.OriginalSource as GridViewColumnHeader;
            // Padding headers fill the space to the right of the last column and have no Column,
            // so they are skipped.
            if (headerClicked != null && headerClicked.Role != GridViewColumnHeaderRole.Padding)
            {
                ListSortDirection direction;
                // Repeat clicks on one header toggle the direction, starting at Ascending. For
                // example, Name, Name, Count gives Name ascending, then Name descending, then
                // Count ascending.
                if (headerClicked == m_lastHeaderClicked)
                {
                    direction = m_lastDirection == ListSortDirection.Ascending ? ListSortDirection.Descending : ListSortDirection.Ascending;
                }
                else
                {
                    direction = ListSortDirection.Ascending;
                }

                // The header text is used as the property path to sort by, so each sortable
                // column's header must match a property name of the bound items.
                string sortBy = headerClicked.Column.Header as string;
                ListView view = sender as ListView;

                Sort(view, sortBy, direction);

                if (direction == ListSortDirection.Descending)
                {
                    // The arrow templates are looked up in this control's Resources under keys
                    // held by ExecutionSummary; a missing key leaves the header with no template.
                    headerClicked.Column.HeaderTemplate = Resources[ExecutionSummary.sc_headerTemplateArrowDown] as DataTemplate;
                }
                else
                {
                    headerClicked.Column.HeaderTemplate = Resources[ExecutionSummary.sc_headerTemplateArrowUp] as DataTemplate;
                }

                if (m_lastHeaderClicked != null && m_lastHeaderClicked != headerClicked)
                {
                    m_lastHeaderClicked.Column.HeaderTemplate = null;
                }

                m_lastHeaderClicked = headerClicked;
                m_lastDirection = direction;
            }
        }

        /// <summary>
        /// Works on the default collection view of the ItemsSource, so the sort appears in every
        /// control bound to that default view. Clearing the existing descriptions first keeps the
        /// sort to one key.
        /// </summary>
        private void Sort(ListView view, string sortBy, ListSortDirection direction)
        {
            if (view != null)
            {
                ICollectionView dataView = CollectionViewSource.GetDefaultView(view.ItemsSource);

                if (dataView != null)
                {
                    dataView.SortDescriptions.Clear();
                    SortDescription sd = new SortDescription(sortBy, direction);
                    dataView.SortDescriptions.Add(sd);
                    dataView.Refresh();
                }
            }
        }
    }

    public sealed class OpenSaveDialogHelper : IOpenSaveDialogHelper
    {
        /// <summary>
        /// When true, forces the Windows Forms dialogs even on newer Windows; it is set only by
        /// UseOldDialogInDebug, whose calls the Conditional attribute drops outside DEBUG builds.
        /// </summary>
        private static bool alwaysUseOldDialog;

        [Conditional("DEBUG")]
        private static void UseOldDialogInDebug()
        {
            alwaysUseOldDialog = true;
        }

        /// <summary>
        /// Returns true only when the user confirms a file. fileName is then the chosen path, and
        /// description and distributionMode hold the user's edits. On cancel, fileName is empty and
        /// both ref values keep the values passed in.
        /// </summary>
        public bool SaveDialog(out string fileName, ref string description, ref bool distributionMode, FrameworkElement element)
        {
            bool retVal = false;
            fileName = string.Empty;

            // Run old dialog for older OSes, or if forced
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6 || alwaysUseOldDialog)
            {
                var dialog = new System.Windows.Forms.SaveFileDialog();

                // Title = File Save as dialog title
                dialog.Title = global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 11327);
                dialog.InitialDirectory = NORRIRA.Configuration.FileLocator.Instance.ScriptsPath;
                dialog.DefaultExt = Defines.ScriptExtension;
                dialog.Filter = string.Format(System.Globalization.CultureInfo.InvariantCulture, Defines.ScriptFilter,
                  Defines.ScriptFiles, Defines.ScriptExtension, Defines.PackageFiles, Defines.PackageExtension);

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = dialog.FileName;
                    // The Windows Forms save dialog has no custom controls, so a second window
                    // asks for description and format. Its values are copied back however that
                    // window is closed.
                    var o = new SaveOptionsDialog();
                    o.Description = description;
                    o.DistributionMode = distributionMode;
                    o.ShowDialog();
                    description = o.Description;
                    distributionMode = o.DistributionMode;
                    retVal = true;
                }
                return retVal;
            }

            // The common save dialog comes from the element's resource lookup, where it is
            // expected to be declared with the description and format controls read below;
            // FindResource throws if the key is not found.
            var commonFileDialog = element.FindResource(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 29197)) as CommonSaveFileDialog;

            commonFileDialog.CookieIdentifier = Defines.FileDialogGuid;
            commonFileDialog.DefaultDirectory = NORRIRA.Configuration.FileLocator.Instance.ScriptsPath;

            commonFileDialog.DefaultExtension = Defines.ScriptExtension;
            commonFileDialog.Filters.Add(new CommonFileDialogFilter(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 33688), Defines.ScriptExtension));
            commonFileDialog.Filters.Add(new CommonFileDialogFilter(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 34903), Defines.PackageExtension));

            commonFileDialog.Controls[Defines.SaveDescriptionTagName].Text = description;

            CommonFileDialogRadioButtonList formatTypeEdit = commonFileDialog.Controls[Defines.SaveFormatTagName] as CommonFileDialogRadioButtonList;
            // Radio index 1 means distribution mode and index 0 the other format; the same mapping
            // is read back after the dialog closes.
            formatTypeEdit.SelectedIndex = distributionMode ? 1 : 0;

            commonFileDialog.AlwaysAppendDefaultExtension = true;

            if (commonFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
            {
                // The edited values are written back only on Ok, so cancelling leaves the caller's
                // description and distribution mode as they were.
                distributionMode = (formatTypeEdit.SelectedIndex == 1);
                description = commonFileDialog.Controls[Defines.SaveDescriptionTagName].Text;
                fileName = commonFileDialog.FileName;
                retVal = true;
            }

            return retVal;
        }

        /// <summary>
        /// Uses the same OS test as SaveDialog. Returns true with the chosen path on confirm;
        /// otherwise it returns false and fileName is empty. The common dialog is created afresh on
        /// each call.
        /// </summary>
        public bool OpenDialog(out string fileName)
        {
            bool retVal = false;
            fileName = string.Empty;

            // Run old dialog for older OSes, or if forced
            if (Environment.OSVersion.Platform != PlatformID.Win32NT || Environment.OSVersion.Version.Major < 6 || alwaysUseOldDialog)
            {
                var dialog = new System.Windows.Forms.OpenFileDialog() { Title = global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 61907) };
                dialog.InitialDirectory = NORRIRA.Configuration.FileLocator.Instance.ScriptsPath;
                dialog.DefaultExt = Defines.ScriptExtension;
                dialog.Filter = string.Format(System.Globalization.CultureInfo.InvariantCulture, Defines.ScriptFilter,
                  Defines.ScriptFiles, Defines.ScriptExtension, Defines.PackageFiles, Defines.PackageExtension);

                if (dialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    fileName = dialog.FileName;
                    retVal = true;
                }
            }
            else
            {
                var commonFileDialog = new CommonOpenFileDialog(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 61907));
                commonFileDialog.CookieIdentifier = Defines.FileDialogGuid;
                commonFileDialog.DefaultDirectory = NORRIRA.Configuration.FileLocator.Instance.ScriptsPath;
                commonFileDialog.Filters.Add(new CommonFileDialogFilter(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 33688), Defines.ScriptExtension));
                commonFileDialog.Filters.Add(new CommonFileDialogFilter(global::NORRIRA.ServiceControl.Designer.Converters.StringResources.Get("", 34903), Defines.PackageExtension));

                if (commonFileDialog.ShowDialog() == CommonFileDialogResult.Ok)
                {
                    fileName = commonFileDialog.FileName;
                    retVal = true;
                }
            }

            return retVal;
        }

        /// <summary>
        /// Returns true without acting on the file name.
        /// </summary>
        public bool PostSaveAction(string fileName)
        {
            // Post action not necessary for new dialog.
            return true;
        }
    }

    /// <summary>
    /// SaveOptionsDialog.xaml에 대한 상호 작용 논리
    /// </summary>
    public partial class SaveOptionsDialog : Window
    {
        public SaveOptionsDialog()
        {
            InitializeComponent();
            // Focus goes to the description box, so the user can type right away when the window
            // opens.
            m_description.Focus();
        }

        public string Description
        {
            get { return m_description.Text; }
            set { m_description.Text = value; }
        }

        public bool DistributionMode
        {
            get
            {
                // IsChecked is a nullable bool, so an indeterminate checkbox counts as not
                // distribution mode.
                if (m_formatDistribute.IsChecked != null)
                    return (bool)m_formatDistribute.IsChecked;

                return false;
            }
            set { m_formatDistribute.IsChecked = value; }
        }
    }
}
