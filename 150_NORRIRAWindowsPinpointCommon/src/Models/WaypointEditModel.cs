namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    using System.Diagnostics.CodeAnalysis;
    using System.Windows;
    using Enums;
    using Events;
    using IndoorData;
    using Microsoft.Practices.ObjectBuilder2;
    using Microsoft.Practices.Prism.Commands;
    using Microsoft.Practices.Prism.Mvvm;
    using Microsoft.Practices.Prism.PubSubEvents;
    using Properties;
    using Services;

    /// <summary>
    /// The Waypoint edit model contains and manages routes.
    /// </summary>
    /// <remarks>
    /// This is a temporary solution to allow multiple routes in an inline Pinpoint sequence.
    /// A more general model should handle the manipulation of any given route.
    /// </remarks>
    public class WaypointEditModel : IWaypointEditModel
    {
        #region Private Interface

        private IIndoorDataStorage indoorDataStorage;
        private IEventAggregator eventAggregator;
        private IDialogService dialogService;
        private EditModeEvent editModeEvent;
        private bool editModeEnabled;

        #endregion

        #region Public Interface

        /// <summary>
        /// Initializes a new instance of the <see cref="WaypointEditModel"/> class.
        /// </summary>
        /// <param name="indoorDataStorage">The indoor data storage</param>
        /// <param name="eventAggregator">The event aggregator</param>
        /// <param name="dialogService">Service to listen to</param>
        public WaypointEditModel(IIndoorDataStorage indoorDataStorage, IEventAggregator eventAggregator, IDialogService dialogService)
        {
            this.indoorDataStorage = indoorDataStorage;
            this.eventAggregator = eventAggregator;
            this.dialogService = dialogService;

            // The event is fetched once and used both to publish the add setting and to follow
            // edit mode changes.
            this.editModeEvent = this.eventAggregator.GetEvent<EditModeEvent>();

            this.SetAddEnabledCommand = new DelegateCommand<bool?>(this.OnSetAddEnabledCommand);
            this.DeleteCommand = new DelegateCommand(this.OnDelete, this.OnCanDelete);
            this.DeleteAllCommand = new DelegateCommand(this.OnDeleteAll, this.OnCanDeleteAll);
            this.InsertCommand = new DelegateCommand<InsertionMode?>(this.OnInsert, this.OnCanInsert);

            // Only a change of SelectedWaypoint re-evaluates the commands here. Adding or removing
            // waypoints in the route does not raise CanExecuteChanged by itself.
            this.indoorDataStorage.PropertyChanged += (s, e) =>
            {
                if (e.PropertyName == PropertySupport.ExtractPropertyName(() => this.indoorDataStorage.SelectedWaypoint))
                {
                    this.RaiseAllCanExecuteChanged();
                }
            };

            // The model also receives the events it publishes, so OnSetAddEnabledCommand switches
            // edit mode on here as well.
            this.editModeEvent.Subscribe(args =>
            {
                this.editModeEnabled = args.EditEnabled;
                this.RaiseAllCanExecuteChanged();
            });
        }

        /// <summary>
        /// Gets or sets a command that changes whether it is allowed to add waypoints to the current route.
        /// </summary>
        public DelegateCommand<bool?> SetAddEnabledCommand { get; set; }
        
       /// <summary>
        /// Gets or sets a command to delete the selected waypoint in the route
        /// </summary>
        public DelegateCommand DeleteCommand { get; set; }

        /// <summary>
        /// Gets or sets a command to delete all waypoints in the current route
        /// </summary>
        public DelegateCommand DeleteAllCommand { get; set; } 

        /// <summary>
        /// Gets or sets a command to insert a new point
        /// </summary>
        public DelegateCommand<InsertionMode?> InsertCommand { get; set; }
        #endregion

        #region internal Interface

        /// <summary>
        /// This method set the edit mode enabled of disabled.
        /// </summary>
        /// <param name="enabled">True if edit mode is enabled.</param>
        internal void SetEditModeEnabled(bool enabled)
        {
            // Unlike the event handler, this only sets the flag. Command states stay as they are
            // until the next re-evaluation.
            this.editModeEnabled = enabled;
        }

        #endregion

        #region Private Interface

        /// <summary>
        /// Implementation of the SetAddEnabledCommand
        /// </summary>
        /// <param name="enabled">True if adding waypoints shall be enabled for the current route.</param>
        private void OnSetAddEnabledCommand(bool? enabled)
        {
            var editArgs = new EditModeEventArguments();
            // Changing the add setting always publishes edit mode as enabled. A null argument
            // means adding is off.
            editArgs.EditEnabled = true;
            editArgs.AddWaypointEnabled = enabled ?? false;

            this.editModeEvent.Publish(editArgs);
        }

        /// <summary>
        /// Deletes the selected waypoint
        /// </summary>
        private void OnDelete()
        {
            var selectedWaypoint = this.indoorDataStorage.SelectedWaypoint;
            // The selection is cleared first. The PropertyChanged handler then re-evaluates the
            // commands with no selection, so Delete and Insert are disabled before the removal.
            this.indoorDataStorage.SelectedWaypoint = null;
            this.indoorDataStorage.SelectedRoute.Waypoints.Remove(selectedWaypoint);
        }

        /// <summary>
        /// Deletes the all waypoints in current route
        /// </summary>
        private void OnDeleteAll()
        {
            // Nothing changes unless the user confirms the question.
            if (this.dialogService.ShowQuestionDialog(Resources.StringDeleteAll))
            {
                this.indoorDataStorage.SelectedRoute.Waypoints.Clear();
                this.indoorDataStorage.SelectedWaypoint = null;
            }
        }

        /// <summary>
        /// Determines whether it is possible to delete a waypoint
        /// </summary>
        /// <returns>Whether it is possible</returns>
        private bool OnCanDelete()
        {
            return this.editModeEnabled && this.indoorDataStorage.SelectedWaypoint != null;
        }

        /// <summary>
        /// Method that determines whether waypoints can be deleted.
        /// </summary>
        /// <returns>True if waypoints can be deleted. </returns>
        private bool OnCanDeleteAll()
        {
            // A missing or empty route disables the command.
            return this.editModeEnabled && this.indoorDataStorage.SelectedRoute != null && this.indoorDataStorage.SelectedRoute.Waypoints.Count > 0;
        }

        /// <summary>
        /// Inserts a new waypoint between the selected waypoint and the one either before
        /// or after the selected one.
        /// </summary>
        /// <param name="nullableMode">Whether to insert before or after the selected waypoint</param>
        private void OnInsert(InsertionMode? nullableMode)
        {
            // A null mode does nothing.
            if (nullableMode != null)
            {
                InsertionMode mode = (InsertionMode)nullableMode;
                Waypoint selectedWaypoint = this.indoorDataStorage.SelectedWaypoint;
                int selectedWaypointIndex = this.indoorDataStorage.SelectedRoute.Waypoints.IndexOf(selectedWaypoint);
                // After takes the next index and Before the previous one. The neighbour must
                // exist, which OnCanInsert checks; otherwise the indexer throws.
                int neighbourWaypointIndex = selectedWaypointIndex + (mode == InsertionMode.After ? 1 : -1);
                Waypoint neighbourWaypoint = this.indoorDataStorage.SelectedRoute.Waypoints[neighbourWaypointIndex];
                // The new point goes between the two. With the selected waypoint at index 3, After
                // gives neighbour 4 and insertion at 4. Before gives neighbour 2 and insertion at
                // 3, which moves the selected waypoint to 4.
                int insertionIndex = mode == InsertionMode.After ? neighbourWaypointIndex : neighbourWaypointIndex + 1;

                Vector deltaPosition = new Vector(neighbourWaypoint.PosX - selectedWaypoint.PosX, neighbourWaypoint.PosY - selectedWaypoint.PosY);
                // This is the midpoint of the two waypoints. For selected (10, 20) and neighbour
                // (15, 40), the delta is (5, 20) and the midpoint is (12.5, 30); the int cast
                // below truncates it to (12, 30).
                Point newPointPosition = new Point(selectedWaypoint.PosX + deltaPosition.X / 2, selectedWaypoint.PosY + deltaPosition.Y / 2);
                // The new waypoint gets the current time and the NotCommitted state, and it does
                // not become the selection.
                Waypoint newWaypoint = new Waypoint((int)newPointPosition.X, (int)newPointPosition.Y);

                this.indoorDataStorage.SelectedRoute.Waypoints.Insert(insertionIndex, newWaypoint);
            }
        }

        /// <summary>
        /// Determines whether it is possible to insert a waypoint
        /// </summary>
        /// <param name="nullableMode">Whether to insert before or after the selected waypoint</param>
        /// <returns>Whether it is possible</returns>
        private bool OnCanInsert(InsertionMode? nullableMode)
        {
            bool ableToInsert = false;

            if (this.editModeEnabled && this.indoorDataStorage.SelectedWaypoint != null && nullableMode != null)
            {
                InsertionMode mode = (InsertionMode)nullableMode;
                int selectedIndex = this.indoorDataStorage.SelectedRoute.Waypoints.IndexOf(this.indoorDataStorage.SelectedWaypoint);

                // && binds tighter than ||. After needs a later waypoint and Before an earlier
                // one. In a route of 3, index 2 allows only Before and index 0 only After.
                ableToInsert = mode == InsertionMode.After && selectedIndex < this.indoorDataStorage.SelectedRoute.Waypoints.Count - 1
                            || mode == InsertionMode.Before && selectedIndex > 0;
            }

            return ableToInsert;
        }

        /// <summary>
        /// Raises the CanExecuteChanged event for all 
        /// </summary>
        private void RaiseAllCanExecuteChanged()
        {
            // SetAddEnabledCommand has no can-execute check and so is not refreshed.
            this.InsertCommand.RaiseCanExecuteChanged();
            this.DeleteCommand.RaiseCanExecuteChanged();
            this.DeleteAllCommand.RaiseCanExecuteChanged();
        }

        #endregion
    }
}
