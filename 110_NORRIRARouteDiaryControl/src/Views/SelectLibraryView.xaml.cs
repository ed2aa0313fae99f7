/*
 * A WPF view where the user picks, renames or deletes a route diary library and then hands the
 * chosen library name back through the Completed task, or an empty string on cancel. At
 * construction it wraps the storage manager's library names in EditableLibraryViewModel items and
 * binds to itself as DataContext. Every command's CanExecute predicate reads the shared
 * selectedLibrary field plus the storage manager's current library list, so each change to
 * selection or edit state must re-raise CanExecuteChanged for the buttons to update. A rename runs
 * as begin edit, track Name changes to re-check commit, then commit or cancel, which ends the
 * edit.
 */
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Globalization;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Security;
using System.Threading.Tasks;
using System.Windows.Input;
using Microsoft.Practices.Prism.Commands;
using NORRIRA.Core.Trace;
using NORRIRA.RouteDiary.Common;
using NORRIRA.RouteDiary.Common.Services;
using NORRIRA.RouteDiary.Control.Properties;
using NORRIRA.RouteDiary.Control.ViewModels;

namespace NORRIRA.RouteDiary.Control.Views
{
    /// <summary>
    /// Interaction logic for SelectLibraryView.xaml
    /// </summary>
    public partial class SelectLibraryView : IConfigurationView<string>, INotifyPropertyChanged
    {
        /// <summary>
        /// Source of the RouteDiaryManager property, through which every storage call in this view
        /// goes.
        /// </summary>
        private readonly ControlViewModel controlViewModel;
        /// <summary>
        /// Completed by either select or cancel; SetResult throws if the task already has a result,
        /// so only the first of these calls takes effect cleanly.
        /// </summary>
        private readonly TaskCompletionSource<string> completionSource;
        private readonly IUserNotification userNotification;

        public Task<string> Completed
        {
            get { return completionSource.Task; }
        }

        #region Constructor

        public SelectLibraryView(ControlViewModel controlViewModel, IUserNotification userNotification)
        {
            this.controlViewModel = controlViewModel;
            this.userNotification = userNotification;
            InitializeComponent();
            // The commands must exist before SelectedLibrary is assigned below, because its setter
            // calls RaiseCanExecuteChanged on them.
            DeleteLibraryCommand = new DelegateCommand(OnDeleteLibrary, CanDeleteLibrary);
            EditLibraryCommand = new DelegateCommand(OnEditLibrary, CanEditLibrary);
            CancelRenameLibraryCommand = new DelegateCommand(OnCancelRenameLibrary, CanCancelRenameLibrary);
            CommitRenameLibraryCommand = new DelegateCommand<string>(OnCommitRenameLibrary, CanCommitRenameLibrary);
            CancelCommand = new DelegateCommand(OnCancel);
            SelectLibraryCommand = new DelegateCommand(OnSelectLibrary, CanSelectLibrary);

            completionSource = new TaskCompletionSource<string>();

            // Takes a snapshot of the storage manager's library names; later deletes keep this
            // collection in step by removing items from it.
            AvailableLibraries = new ObservableCollection<EditableLibraryViewModel>(RouteDiaryManager.StorageManager.AvailableLibraries.Select(lib => new EditableLibraryViewModel(lib)).ToList());
            // Preselects the library that is currently open, or null if no item's name matches
            // CurrentLibraryName (for example when it is empty).
            SelectedLibrary = AvailableLibraries.FirstOrDefault(lib => lib.Name == RouteDiaryManager.StorageManager.CurrentLibraryName);
            // Bindings in the XAML resolve against this view's own commands and properties.
            DataContext = this;
        }
        #endregion



        #region DeleteLibraryCommand
        private DelegateCommand deleteLibraryCommand;
        public DelegateCommand DeleteLibraryCommand
        {
            get
            {
                return deleteLibraryCommand;
            }
            private set
            {
                deleteLibraryCommand = value;
            }
        }
        #endregion
        #region EditLibraryCommand
        private DelegateCommand editLibraryCommand;
        public DelegateCommand EditLibraryCommand
        {
            get
            {
                return editLibraryCommand;
            }
            private set
            {
                editLibraryCommand = value;
            }
        }
        #endregion
        #region CommitRenameLibraryCommand
        private DelegateCommand<string> commitRenameLibraryCommand;
        public DelegateCommand<string> CommitRenameLibraryCommand
        {
            get
            {
                return commitRenameLibraryCommand;
            }
            private set
            {
                commitRenameLibraryCommand = value;
            }
        }
        #endregion
        #region CancelRenameLibraryCommand
        private DelegateCommand cancelRenameLibraryCommand;
        public DelegateCommand CancelRenameLibraryCommand
        {
            get
            {
                return cancelRenameLibraryCommand;
            }
            private set
            {
                cancelRenameLibraryCommand = value;
            }
        }
        #endregion
        #region SelectLibraryCommand
        private DelegateCommand selectLibraryCommand;
        public DelegateCommand SelectLibraryCommand
        {
            get
            {
                return selectLibraryCommand;
            }
            private set
            {
                selectLibraryCommand = value;
            }
        }
        #endregion
        #region CancelCommand
        private DelegateCommand cancelCommand;
        public DelegateCommand CancelCommand
        {
            get
            {
                return cancelCommand;
            }
            private set
            {
                cancelCommand = value;
            }
        }
        #endregion

        #region SelectedLibrary
        private EditableLibraryViewModel selectedLibrary;
        public EditableLibraryViewModel SelectedLibrary
        {
            get
            {
                return selectedLibrary;
            }
            set
            {
                // Moving the selection away from a library being renamed ends that edit the same
                // way the cancel path does, so at most one item is in edit mode.
                if (selectedLibrary != null && selectedLibrary.EditModeEnabled)
                {
                    selectedLibrary.EndEdit(true);
                }
                selectedLibrary = value;
                // Select, delete and edit all depend on which item is selected, so their enabled
                // state is re-evaluated on each change.
                SelectLibraryCommand.RaiseCanExecuteChanged();
                DeleteLibraryCommand.RaiseCanExecuteChanged();
                EditLibraryCommand.RaiseCanExecuteChanged();
            }
        }
        #endregion
        #region AvailableLibraries
        private ObservableCollection<EditableLibraryViewModel> availableLibraries;
        public ObservableCollection<EditableLibraryViewModel> AvailableLibraries
        {
            get
            {
                return availableLibraries;
            }
            private set
            {
                availableLibraries = value;
                // Raised with an explicit name here, so CallerMemberName is not relied on.
                RaisePropertyChanged("AvailableLibraries");
            }
        }
        #endregion

        #region RouteDiaryManager
        public IRouteDiaryManager RouteDiaryManager
        {
            // Read on every access, so storage calls always go to whatever manager the control
            // view model holds at that moment.
            get { return controlViewModel.RouteDiaryManager; }
        }
        #endregion

        #region RaisePropertyChanged
        public event PropertyChangedEventHandler PropertyChanged;
        private void RaisePropertyChanged([CallerMemberName] string propertyName = "")
        {
            PropertyChangedEventHandler handler = PropertyChanged;
            if (handler != null)
                handler(this, new PropertyChangedEventArgs(propertyName));
        }
        #endregion

        #region OnSelectLibrary
        private void OnSelectLibrary()
        {
            // CanSelectLibrary guards this path, so selectedLibrary is non-null when the command
            // or a double-click reaches here.
            completionSource.SetResult(selectedLibrary.Name);
        }
        #endregion
        #region CanSelectLibrary
        private bool CanSelectLibrary()
        {
            // A library is selectable only if it is selected, its name is still in the storage
            // manager's list, and no rename is in progress.
            return selectedLibrary != null 
                && LibraryExists(selectedLibrary) 
                && !selectedLibrary.EditModeEnabled;
        }
        #endregion
        #region OnCancel
        private void OnCancel()
        {
            // An empty string is how the caller of Completed learns the dialog was cancelled.
            completionSource.SetResult(string.Empty);
        }
        #endregion
        #region OnDeleteLibrary
        private void OnDeleteLibrary()
        {
            if (selectedLibrary == null)
                return;

            // An open rename is ended as in the cancel path before the name is used in the prompt
            // and the delete.
            if (selectedLibrary.EditModeEnabled)
            {
                selectedLibrary.EndEdit(true);
            }
            if (userNotification.Confirm(string.Format(CultureInfo.InvariantCulture, Properties.Resources.SelectLibraryView_ConfirmDeleteFormat, selectedLibrary.Name)))
            {
                // The library that is open is closed, and the current name cleared, before the
                // storage manager is asked to delete it.
                if (selectedLibrary.Name == RouteDiaryManager.StorageManager.CurrentLibraryName)
                {
                    RouteDiaryManager.StorageManager.Close();
                    RouteDiaryManager.StorageManager.CurrentLibraryName = string.Empty;
                }
                try
                {
                    RouteDiaryManager.StorageManager.DeleteLibrary(selectedLibrary.Name);
                    AvailableLibraries.Remove(selectedLibrary);
                    // Sets the field directly, so the setter's CanExecuteChanged calls do not run
                    // here.
                    selectedLibrary = null;
                }
                catch (Exception e)
                {                    
                    // selectedLibrary is still set here, because the field is cleared only after
                    // DeleteLibrary and Remove succeed.
                    Tracer.Write(TraceCategory.Warning, TraceEventType.Error, "Failed to delete library '{0}': '{1}'", selectedLibrary.Name, e);
                }
            }
        }
        #endregion
        #region CanDeleteLibrary
        private bool CanDeleteLibrary()
        {
            return selectedLibrary != null
                && LibraryExists(selectedLibrary)
                && !selectedLibrary.EditModeEnabled;
        }
        #endregion
        #region OnEditLibrary
        private void OnEditLibrary()
        {
            if (selectedLibrary != null)
            {
                // After BeginEdit the select, delete and edit predicates turn false while cancel
                // and commit may turn true, so all five are refreshed.
                selectedLibrary.BeginEdit();
                CancelRenameLibraryCommand.RaiseCanExecuteChanged();
                CommitRenameLibraryCommand.RaiseCanExecuteChanged();
                RefreshCanExecute();
                // Watches the item's Name so the commit button re-checks the typed name as the
                // user edits it.
                SubscribeSelectedLibraryNameChange(true);
            }
        }

        private void SubscribeSelectedLibraryNameChange(bool subscribe)
        {
            if (subscribe)
                selectedLibrary.PropertyChanged += SelectedLibraryOnPropertyChanged;
            else
                selectedLibrary.PropertyChanged -= SelectedLibraryOnPropertyChanged;
        }

        private void SelectedLibraryOnPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            if(propertyChangedEventArgs.PropertyName == "Name")
                CommitRenameLibraryCommand.RaiseCanExecuteChanged();
            // An EditModeEnabled notification detaches this handler, so each BeginEdit adds one
            // subscription that is removed when edit mode changes.
            if (propertyChangedEventArgs.PropertyName == "EditModeEnabled")
                SubscribeSelectedLibraryNameChange(false);
        }
        #endregion
        #region CanEditLibrary
        private bool CanEditLibrary()
        {
            // The library that is currently open cannot be renamed, and neither can one already
            // being edited.
            return selectedLibrary != null
                && selectedLibrary.Name != RouteDiaryManager.StorageManager.CurrentLibraryName
                && !selectedLibrary.EditModeEnabled;
        }
        #endregion
        #region OnCommitRenameLibrary
        private void OnCommitRenameLibrary(string name)
        {
            if (selectedLibrary != null)
            {
                // OriginalName is used as the source because the item's Name may already hold the
                // typed text; the new name comes from the command parameter.
                bool success = RouteDiaryManager.StorageManager.RenameLibrary(selectedLibrary.OriginalName, name);
                // Called whether or not the rename succeeded; cancel paths pass true, this path
                // passes false.
                selectedLibrary.EndEdit(false);
                if (!success)
                {
                    userNotification.Error(string.Format(CultureInfo.InvariantCulture, Properties.Resources.SelectLibraryView_RenameLibraryFailedFormat, selectedLibrary.OriginalName));
                }
            }
            // Runs even with no selection so the button states always match the final state.
            RefreshCanExecute();
        }
        #endregion
        #region CanCommitRenameLibrary
        private bool CanCommitRenameLibrary(string name)
        {
            // Commit needs an item in edit mode and a non-empty proposed name.
            if (selectedLibrary == null ||
                !selectedLibrary.EditModeEnabled ||
                string.IsNullOrEmpty(name))
                return false;

            // Rejects names already in storage; with libraries "A" and "B", renaming "A" to "B" is
            // disabled while "C" is allowed.
            return !LibraryExists(name);
        }
        #endregion
        #region OnCancelRenameLibrary
        private void OnCancelRenameLibrary()
        {
            if (selectedLibrary != null)
            {
                selectedLibrary.EndEdit(true);
            }
            RefreshCanExecute();
        }
        #endregion
        #region CanCancelRenameLibrary
        private bool CanCancelRenameLibrary()
        {
            return selectedLibrary != null
                && selectedLibrary.EditModeEnabled;
        }
        #endregion

        #region LibraryExists
        /// <summary>
        /// A null item counts as not existing, so callers need not check for null first.
        /// </summary>
        private bool LibraryExists(EditableLibraryViewModel library)
        {
            return library != null
                && LibraryExists(library.Name);
        }

        private bool LibraryExists(string libraryName)
        {
            // Checks against the storage manager's live list rather than AvailableLibraries here.
            return RouteDiaryManager.StorageManager.AvailableLibraries.Contains(libraryName);
        }
        #endregion

        #region LibraryListView_OnPreviewMouseDoubleClick
        /// <summary>
        /// A double-click acts as a shortcut for the select command and uses the same guard.
        /// </summary>
        private void LibraryListView_OnPreviewMouseDoubleClick(object sender, MouseButtonEventArgs e)
        {
            if (CanSelectLibrary())
            {
                OnSelectLibrary();
            }
        }
        #endregion

        #region RefreshCanExecute
        /// <summary>
        /// Cancel and commit are not refreshed here; OnEditLibrary and the Name handler refresh
        /// those two.
        /// </summary>
        private void RefreshCanExecute()
        {
            DeleteLibraryCommand.RaiseCanExecuteChanged();
            EditLibraryCommand.RaiseCanExecuteChanged();
            SelectLibraryCommand.RaiseCanExecuteChanged();
        }
        #endregion
    }
}
