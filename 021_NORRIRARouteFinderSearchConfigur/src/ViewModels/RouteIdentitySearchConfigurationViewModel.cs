/*
 * Keeps the route identity text entered by the user and copies it unchanged into the rule each
 * time the search manager starts a search.
 */
namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    using System;
    using System.Linq.Expressions;

    using NORRIRA.RouteFinder.Common;
    using NORRIRA.RouteFinder.Common.SearchRules;

    public class RouteIdentitySearchConfigurationViewModel : SearchConfigurationViewModelBase<RouteIdentitySearchRule>
    {
        private readonly ISearchManager searchManager;

        private string routeIdentity;

        public RouteIdentitySearchConfigurationViewModel(ISearchManager searchManager)
        {
            // Starts empty rather than null, so a search started before any input passes an empty
            // string.
            this.routeIdentity = string.Empty;

            this.searchManager = searchManager;
            this.searchManager.SearchStarted += this.OnSearchStarted;
        }

        public string RouteIdentity
        {
            get
            {
                return this.routeIdentity;
            }

            set
            {
                // The change notification uses the property name stored in Resources rather than
                // the name of this property.
                this.SetProperty(ref this.routeIdentity, value, Resources.TefLayerIdPropertyName);
            }
        }

        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            // Needs Rule to be set, since it runs for every search without checking the manager's
            // rule list.
            this.Rule.RouteIdentity = this.RouteIdentity;
        }
    }
}
