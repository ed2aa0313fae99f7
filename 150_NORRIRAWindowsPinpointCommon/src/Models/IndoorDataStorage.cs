namespace NORRIRA.Windows.Pinpoint.Common.Models
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;

    using NORRIRA.Windows.Pinpoint.Common.IndoorData;

    using Microsoft.Practices.Prism.Mvvm;

    /// <summary>
    /// Implements a object container and state handler for Indoor Data.
    /// </summary>
    /// <remarks>
    /// The Indoor Data container holds an <see cref="IndoorData"/> object. The&#10;
    /// state for a waypoint within a route is also handled by this component.
    /// </remarks>
    internal class IndoorDataStorage : BindableBase, IIndoorDataStorage
    {
        #region Private variables
        /// <summary>
        /// Selection is a chain: building, layout plan, route, waypoint. Each setter validates
        /// against its parent and then resets or auto-selects the level below, so a change at any
        /// level clears everything beneath it.
        /// </summary>
        private IndoorData indoorData;
        private Building selectedBuilding;
        private LayoutPlan selectedLayoutPlan;
        private RouteBase selectedRoute;
        private Waypoint selectedWaypoint;
        /// <summary>
        /// These caches list every object currently subscribed, so the handlers can be detached
        /// again. A non-empty cache means handlers are attached, and RegisterEventHandlers then
        /// skips registration.
        /// </summary>
        private readonly List<INotifyCollectionChanged> collectionChangedCache = new List<INotifyCollectionChanged>();
        private readonly List<INotifyPropertyChanged> propertyChangedCache = new List<INotifyPropertyChanged>();
        private WaypointCollection currentTrack;

        /// <summary>
        ///  Various properties in IndoorData represent an application state and is &#10;
        ///  not persisted in file format, so ignore it for calculating IsDirty flag.
        /// </summary>
        private static readonly List<string> IsDirtyIgnoredProperties = new List<string>()
        {
            "State"
        };

        /// <summary>
        /// This becomes true on the first tracked change after ResetIsDirty. After that all
        /// handlers are detached, so it stays true until the next ResetIsDirty.
        /// </summary>
        private bool isDirty;
        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="IndoorDataStorage"/> class.
        /// </summary>
        internal IndoorDataStorage()
        {
            this.CurrentTrack = new WaypointCollection { AutoLabelWaypoints = false };
        }

        #endregion

        #region Public properties

        /// <summary>
        /// Gets or sets the object holding the Indoor Data.
        /// </summary>
        public IndoorData IndoorData
        {
            get
            {
                return this.indoorData;
            }

            set
            {
                // This is a reference comparison. Assigning the same instance again keeps the
                // current selection instead of re-selecting.
                if (this.indoorData != value)
                {
                    this.indoorData = value;
                    // A building is auto-selected only when there is exactly one. With zero or
                    // several buildings, the selection becomes null, and that cascades nulls down
                    // to the waypoint.
                    Building selectedBuilding = null;
                    if (value != null)
                    {
                        if (value.Buildings.Count == 1)
                        {
                            selectedBuilding = value.Buildings[0];
                        }
                    }

                    // The selection is updated before IndoorData is announced, so listeners
                    // already see a consistent selection. Assigning new data does not start change
                    // tracking; only ResetIsDirty does that.
                    this.SelectedBuilding = selectedBuilding;
                    this.OnPropertyChanged(() => this.IndoorData);
                }
            }
        }

        /// <summary>
        /// Gets or sets a currently selected building within Indoor Data.
        /// </summary>
        public Building SelectedBuilding
        {
            get
            {
                return this.selectedBuilding;
            }

            set
            {
                // Validation runs before the equality check, so even re-assigning the current
                // building throws if it is not in the data. With no IndoorData loaded, any
                // building is accepted.
                if (value != null && this.indoorData != null && !this.indoorData.Buildings.Contains(value))
                {
                    throw new InvalidOperationException("The building is not present in the Indoor Data container");
                }

                if (this.selectedBuilding != value)
                {
                    this.selectedBuilding = value;
                    LayoutPlan selectedLayoutPlan = null;
                    if (value != null)
                    {
                        // A layout plan is auto-selected only when the building has exactly one.
                        if (value.LayoutPlans.Count == 1)
                        {
                            selectedLayoutPlan = value.LayoutPlans[0];
                        }
                    }

                    this.SelectedLayoutPlan = selectedLayoutPlan;
                    this.OnPropertyChanged(() => this.SelectedBuilding);
                }
            }
        }

        /// <summary>
        /// Gets or sets the currently selected layout plan within Indoor Data.
        /// </summary>
        public LayoutPlan SelectedLayoutPlan
        {
            get
            {
                return this.selectedLayoutPlan;
            }

            set
            {
                // The plan is checked only against the selected building. When no building is
                // selected, any plan is accepted.
                if (value != null && this.SelectedBuilding != null && !this.SelectedBuilding.LayoutPlans.Contains(value))
                {
                    throw new
                    InvalidOperationException("The Layout Plan is not present in the Indoor Data container");
                }

                if (this.selectedLayoutPlan != value)
                {
                    this.selectedLayoutPlan = value;
                    RouteBase selectedRoute = null;
                    if (value != null)
                    {
                        // A route is auto-selected only when the plan has exactly one.
                        if (value.Routes.Count == 1)
                        {
                            selectedRoute = value.Routes[0];
                        }
                    }

                    this.SelectedRoute = selectedRoute;
                    this.OnPropertyChanged(() => this.SelectedLayoutPlan);
                }
            }
        }        

        /// <summary>
        /// Gets or sets the currently selected route within Indoor Data.
        /// </summary>
        public RouteBase SelectedRoute
        {
            get
            {
                return this.selectedRoute;
            }

            set
            {
                if (value != null && this.SelectedLayoutPlan != null && !this.SelectedLayoutPlan.Routes.Contains(value))
                {
                    throw new InvalidOperationException("The Route is not present in the IndoorData container");
                }

                if (this.selectedRoute != value)
                {
                    // Unlike the other setters, this one raises its notification before the
                    // cascade. SelectedRoute listeners therefore still see the previous waypoint
                    // selected.
                    this.SetProperty(ref this.selectedRoute, value);
                    this.SelectedWaypoint = null;
                }
            }
        }

        /// <summary>
        /// Gets or sets the currently selected waypoint within Indoor Data.
        /// </summary>
        /// <exception cref="InvalidOperationException">&#10;
        /// On set, throws an exception if the specified waypoint is not within Indoor Data.
        /// </exception>
        public Waypoint SelectedWaypoint
        {
            get
            {
                return this.selectedWaypoint;
            }

            set
            {
                // The waypoint is checked only against the selected route. When no route is
                // selected, any waypoint is accepted.
                if (value != null && this.SelectedRoute != null && !this.SelectedRoute.Waypoints.Contains(value))
                {
                    throw new InvalidOperationException("The Waypoint is not present in the Indoor Data container");
                }

                this.SetProperty(ref this.selectedWaypoint, value);
            }
        }

        /// <summary>
        /// Gets or sets the waypoint collection to hold waypoints while recording.
        /// </summary>
        public WaypointCollection CurrentTrack
        {
            get
            {
                return this.currentTrack;
            }

            set
            {
                this.SetProperty(ref this.currentTrack, value);
            }
        }

        /// <summary>
        /// Gets a value indicating whether the data has been changed from its last state.
        /// </summary>
        public bool IsDirty
        {
            get
            {
                return this.isDirty;
            }

            private set
            {
                this.SetProperty(ref this.isDirty, value);
            }
        }
        #endregion

        #region Public methods
        /// <summary>
        /// Resets the IsDirty flag to false and reinitializes change monitors.
        /// </summary>
        public void ResetIsDirty()
        {
            this.IsDirty = false;

            // Unregistering clears both caches, which lets the empty-cache guard in
            // RegisterEventHandlers pass. The handlers then attach to the object graph as it is
            // now, including items added since the last reset.
            this.UnRegisterEventHandlers();
            this.RegisterEventHandlers();
        }            

        /// <summary>
        /// Selects the next waypoint and returns it.
        /// </summary>
        /// <returns>Returns the waypoint selected.</returns>
        /// <remarks>This method can be used to move to the next waypoint.</remarks>
        public Waypoint SelectNextWaypoint()
        {
            // At the last waypoint, Next is null and the current selection is kept.
            var nextWaypoint = this.GetNextWaypoint();
            if (nextWaypoint != null)
            {
                this.SelectedWaypoint = nextWaypoint;
            }

            return this.SelectedWaypoint;
        }

        /// <summary>
        /// Selects the previous waypoint and returns it.
        /// </summary>
        /// <returns>Returns the waypoint selected.</returns>
        /// <remarks>This method can be used to move to the previous waypoint.</remarks>
        public Waypoint SelectPreviousWaypoint()
        {
            // A null previous waypoint is assigned here, so stepping back from the first waypoint,
            // or with no route selected, clears the selection.
            this.SelectedWaypoint = this.GetPreviousWaypoint();
            return this.SelectedWaypoint;
        }

        /// <summary>
        /// Gets the next waypoint from currently selected waypoint.
        /// </summary>
        /// <returns>Returns the next waypoint.</returns>
        public Waypoint GetNextWaypoint()
        {
            return this.GetNextWaypoint(this.SelectedWaypoint);
        }

        /// <summary>
        /// Gets the next waypoint from the specified waypoint.
        /// </summary>
        /// <param name="waypoint">Waypoint to get the next from.</param>
        /// <returns>Returns the next waypoint.</returns>
        public Waypoint GetNextWaypoint(Waypoint waypoint)
        {
            Waypoint nextWaypoint = null;

            // This returns null when no route is selected or the waypoint is null. Otherwise it
            // follows the waypoint's own Next link, not its position in the route's list.
            if (this.SelectedRoute != null && waypoint != null)
            {
                return waypoint.Next;
            }

            return nextWaypoint;
        }

        /// <summary>
        /// Gets the previous waypoint from currently selected waypoint.
        /// </summary>
        /// <returns>Returns the previous waypoint.</returns>
        public Waypoint GetPreviousWaypoint()
        {
            return this.GetPreviousWaypoint(this.SelectedWaypoint);
        }

        /// <summary>
        /// Gets the previous waypoint from the specified waypoint.
        /// </summary>
        /// <param name="waypoint">Waypoint to get the previous from.</param>
        /// <returns>Returns the previous waypoint.</returns>
        public Waypoint GetPreviousWaypoint(Waypoint waypoint)
        {
            Waypoint previousWaypoint = null;

            if (this.SelectedRoute != null && waypoint != null)
            {
                return waypoint.Previous;
            }

            return previousWaypoint;
        }

        /// <summary>
        /// Resets the waypoint state for the currently selected route.
        /// </summary>
        public void ResetWaypointState()
        {
            // This requires a selected route; with none selected it throws.
            this.selectedRoute.Waypoints.ResetState();
        }

        /// <summary>
        /// Checks whether all the waypoints in the selected route are committed.
        /// </summary>
        /// <returns>Returns true if all the waypoints are committed.</returns>
        public bool AllWaypointsCommitted()
        {
            return this.selectedRoute.Waypoints.AllWaypointsCommitted();
        }
        #endregion

        /// <summary>
        /// Tracking covers only collections and waypoints present at registration time. Adding or
        /// removing items raises CollectionChanged and marks the data dirty. Property changes on
        /// buildings, plans and routes are not watched.
        /// </summary>
        private void RegisterEventHandlers()
        {
            if (this.indoorData == null)
            {
                return;
            }

            // Register only if the collections or the values are not registered.
            if (this.collectionChangedCache.Count == 0 && this.propertyChangedCache.Count == 0)
            {
                if (this.indoorData.Buildings != null)
                {
                    this.RegisterCollectionChangeHandler(this.indoorData.Buildings);
                    foreach (var building in this.indoorData.Buildings)
                    {
                        if (building.LayoutPlans != null)
                        {
                            this.RegisterCollectionChangeHandler(building.LayoutPlans);
                            foreach (var layoutPlan in building.LayoutPlans)
                            {
                                if (layoutPlan.Routes != null)
                                {
                                    this.RegisterCollectionChangeHandler(layoutPlan.Routes);
                                    foreach (var route in layoutPlan.Routes)
                                    {
                                        if (route.Waypoints != null)
                                        {
                                            // We need notification only on waypoint insert or remove
                                            this.RegisterCollectionChangeHandler(route.Waypoints);

                                            // We need the waypoint dirty check to occur when any property of
                                            // waypoint changes.
                                            this.RegisterPropertyChangeHandler(route.Waypoints);
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Each waypoint is subscribed individually. A waypoint added later is not watched until
        /// the next ResetIsDirty.
        /// </summary>
        private void RegisterPropertyChangeHandler(WaypointCollection collection)
        {
            foreach (var item in collection)
            {
                item.PropertyChanged += this.OnInternalPropertyChanged;
                this.propertyChangedCache.Add(item);
            }
        }

        /// <summary>
        /// Registers a change event handler and stores the container to list used for possible&#10;
        /// future refresh of handlers.
        /// </summary>
        /// <param name="observableCollection">Collection to be registered.</param>
        private void RegisterCollectionChangeHandler(INotifyCollectionChanged observableCollection)
        {
            observableCollection.CollectionChanged += this.OnInternalCollectionChanged;
            this.collectionChangedCache.Add(observableCollection);
        }

        /// <summary>
        /// Raises the event IsDirty to true if the property which is changed is not one of the ignored properties.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Holds the details about the event.</param>
        private void OnInternalPropertyChanged(object sender, PropertyChangedEventArgs e)
        {
            // A change to "State" is ignored. Any other name, including a null name for an
            // all-properties notification, marks the data dirty.
            if (!IndoorDataStorage.IsDirtyIgnoredProperties.Contains(e.PropertyName))
            {
                this.SetIsDirty();
            }
        }

        /// <summary>
        /// Raises the event IsDirty to true.
        /// </summary>
        /// <param name="sender">Not used.</param>
        /// <param name="e">Holds the details about the event.</param>
        private void OnInternalCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
        {
            this.SetIsDirty();
        }

        private void SetIsDirty()
        {
            this.IsDirty = true;
            // Detaching right away means later edits raise no further handler calls until
            // ResetIsDirty re-registers.
            this.UnRegisterEventHandlers();
        }

        private void UnRegisterEventHandlers()
        {
            foreach (var icollection in this.collectionChangedCache)
            {
                icollection.CollectionChanged -= this.OnInternalCollectionChanged;
            }

            foreach (var propertyChanged in this.propertyChangedCache)
            {
                propertyChanged.PropertyChanged -= this.OnInternalPropertyChanged;
            }

            // Clearing is required for the next registration. With entries left in the caches,
            // RegisterEventHandlers would subscribe nothing.
            this.collectionChangedCache.Clear();
            this.propertyChangedCache.Clear();
        }
    }
}
