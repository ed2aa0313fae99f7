/*
 * Backs the editing of the selected route's name and the waypoint-adding switch, using the shared
 * indoor data storage. The constructor subscribes to the edit mode event so that
 * AddWaypointsEnabled follows published edit state. It registers ValidateRouteName for RouteName
 * and ties the storage's SelectedRoute changes to RouteName change notifications. Each RouteName
 * write passes through the validator before it reaches the selected route and then re-evaluates
 * DoneCommand, which is enabled only while Error is null or empty. Done publishes an event that
 * turns off editing and waypoint adding, clears the selected waypoint and navigates back to the
 * menu view.
 */
using System;
using System.ComponentModel;
using System.Globalization;

using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using Microsoft.Practices.Prism.Regions;

using NORRIRA.Windows.Pinpoint.Common.Events;
using NORRIRA.Windows.Pinpoint.Common.IndoorData;
using NORRIRA.Windows.Pinpoint.Common.Models;
using NORRIRA.Windows.Pinpoint.Common.ViewModel;

namespace NORRIRA.Windows.PinpointMenuModule.ViewModels
{
    public class MenuEditViewModel : BindableBase, IDataErrorInfo
    {
        private IWaypointEditModel waypointEditModel;
        private EditModeEvent editModeEvent;
        private bool addWaypointsEnabled;
        private IRegionManager regionManager;
        private IIndoorDataStorage indoorDataStorage;
        /// <summary>
        /// Upper bound on the route name length: a 128-character name passes, and a 129-character
        /// one gets the too-long message.
        /// </summary>
        private const int MaxRouteNameLength = 128;
        private PropertyValidationAggregate propertyValidation;
        private DelegateCommand doneCommand;

        public MenuEditViewModel(IEventAggregator eventAggregator, IRegionManager regionManager, IIndoorDataStorage indoorDataStorage, IWaypointEditModel waypointEditModel)
        {
            this.regionManager = regionManager;
            this.indoorDataStorage = indoorDataStorage;
            this.editModeEvent = eventAggregator.GetEvent<EditModeEvent>();
            this.waypointEditModel = waypointEditModel;

            this.DoneCommand = new DelegateCommand(this.OnDone, this.OnCanDone);

            this.editModeEvent.Subscribe(OnEditModeChanged);

            this.propertyValidation = new PropertyValidationAggregate();
            // The validator key is taken from the property expression, so it matches the name used
            // in the setter and the IDataErrorInfo indexer.
            this.propertyValidation.RegisterValidator(PropertySupport.ExtractPropertyName(() => RouteName), ValidateRouteName);

            // Passes the storage and its SelectedRoute property name with OnSelectedRouteChanged
            // as the handler, so bindings can re-read RouteName when a different route is
            // selected.
            PropertyValidationAggregate.PropagatePropertyChanged(this.Storage, PropertySupport.ExtractPropertyName(()=>this.Storage.SelectedRoute), OnSelectedRouteChanged);
        }

        public IWaypointEditModel EditModel
        {
            get
            {
                return this.waypointEditModel;
            }
        }
        public DelegateCommand DoneCommand
        {
            get
            {
                return doneCommand;
            }
            set
            {
                doneCommand = value;
            }
        }

        public bool AddWaypointsEnabled
        {
            get
            {
                return addWaypointsEnabled;
            }
            set
            {
                this.SetProperty(ref addWaypointsEnabled, value);
            }
        }

        public IIndoorDataStorage Storage
        {
            get
            {
                return this.indoorDataStorage;
            }
        }

        public string RouteName
        {
            get
            {
                // Falls back to an empty string when there is no storage or no selected route.
                string result = string.Empty;
                if ((this.Storage != null) && (this.Storage.SelectedRoute != null))
                {
                    result = this.Storage.SelectedRoute.Name;
                }
                return result;
            }
            set
            {
                string property = PropertySupport.ExtractPropertyName(() => this.RouteName);
                // Only a valid value is written to the selected route; a rejected one leaves the
                // stored name unchanged.
                if (this.propertyValidation.Validate(property, value))
                {
                    this.Storage.SelectedRoute.Name = value;
                }
                else
                {
                    // A rejected value still raises RouteName changed, so bindings refresh against
                    // the unchanged stored name and its error text.
                    this.OnPropertyChanged(property);
                }

                // Whether Done is allowed depends on the current validation state, so it is
                // re-queried after every attempt, valid or not.
                DoneCommand.RaiseCanExecuteChanged();
            }
        }

        public string Error
        {
            get { return this.propertyValidation.GetError(); }
        }

        /// <summary>
        /// The IDataErrorInfo per-property lookup delegates to the aggregate, keyed by the property
        /// name.
        /// </summary>
        public string this[string columnName]
        {
            get { return this.propertyValidation.GetError(columnName); }
        }

        private void OnDone()
        {
            // This view model is itself a subscriber to this event, so publishing it also routes a
            // false value into AddWaypointsEnabled through OnEditModeChanged.
            this.editModeEvent.Publish(new EditModeEventArguments() {AddWaypointEnabled = false, EditEnabled = false});
            this.indoorDataStorage.SelectedWaypoint = null;
            this.UpdateActiveView();
        }

        private bool OnCanDone()
        {
            return string.IsNullOrEmpty(this.Error);
        }

        private void UpdateActiveView()
        {
            string navigateUri = "MenuView";
            // Navigates the "MenuViewRegion" region to the relative "MenuView" URI.
            this.regionManager.RequestNavigate("MenuViewRegion", new Uri(navigateUri, UriKind.Relative));
        }

        private void OnEditModeChanged(EditModeEventArguments args)
        {
            AddWaypointsEnabled = args.AddWaypointEnabled;
        }

        private string ValidateRouteName(object value)
        {
            string result = null;

            // A value that is not a string becomes null here and gets the same empty-name message.
            string stringValue = value as string;
            if (string.IsNullOrEmpty(stringValue))
            {
                result = Properties.Resources.StringRouteNameEmpty;
            }
            else if (stringValue.Length > MaxRouteNameLength)
            {
                result = string.Format(
                    CultureInfo.InvariantCulture,
                    Properties.Resources.StringFormatRouteNameTooLong,
                    MaxRouteNameLength);
            }

            // The duplicate check runs only after the empty and length checks pass and a layout
            // plan is selected.
            if ((result == null) && (this.Storage != null) && (this.Storage.SelectedLayoutPlan != null))
            {
                foreach (RouteBase route in this.Storage.SelectedLayoutPlan.Routes)
                {
                    // Skips the selected route by reference, so keeping its own name passes, and
                    // compares ordinally ignoring case: "Lobby" is rejected if another route is
                    // named "lobby".
                    if (!object.ReferenceEquals(route, this.Storage.SelectedRoute) &&
                        route.Name.Equals(stringValue, StringComparison.OrdinalIgnoreCase))
                    {
                        result = Properties.Resources.StringRouteNameAlreadyExists;
                        break;
                    }
                }
            }

            return result;
        }

        private void OnSelectedRouteChanged()
        {
            this.OnPropertyChanged(PropertySupport.ExtractPropertyName(() => this.RouteName));
        }
    }
}
