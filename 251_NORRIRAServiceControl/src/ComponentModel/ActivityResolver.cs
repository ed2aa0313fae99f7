/*
 * Builds the lists of filters, categories and activity items that describe the workflow activities
 * on offer. GetFilters makes the filter list: one "all" entry plus one per service provider.
 * GetActivities then fills the caller's category and item lists from built-in flow-control types,
 * container-resolved activities, snippets and snippet files. Filters are tied to providers only
 * through the text from CreateLabel, and later steps read items added by earlier ones, so the
 * order of steps in GetActivities matters.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using System.Workflow.Activities;
using System.IO;
using System.Collections;
using NORRIRA.Core.Container;
using NORRIRA.DataModel;
using NORRIRA.Domain.Components;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.ServiceModel;
using NORRIRA.ServiceControl;
using NORRIRA.ServiceControl.Properties;
using NORRIRA.Configuration;
using System.Globalization;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class ActivityResolver : BaseResolver
    {
        #region Member variables

        /// <summary>
        /// Fixed identity given to the "all" filter; the helpers below match that filter by its
        /// resource name, not by this identity.
        /// </summary>
        internal const string AllActivityFilterIdentity = "{47E68B39-119E-44af-8A24-FA075DB99342}";

        /// <summary>
        /// Resolved from the container on every access; nothing is cached here.
        /// </summary>
        internal RootActivityBase RootActivity
        {
            get
            {
                return Resolve<RootActivityBase>();
            }
        }

        #endregion

        public ActivityResolver(Microsoft.Practices.Unity.IUnityContainer container)
            : base(container)
        {
        }

        #region Member functions

        /// <summary>
        /// The "all" filter always comes first, followed by one filter per provider in the
        /// manager's enumeration order, each labelled by CreateLabel and keyed by the provider's
        /// instance identity.
        /// </summary>
        internal static List<ActivityFilter> GetFilters( IServiceProviderManager spm )
        {
            List<ActivityFilter> filters = new List<ActivityFilter>();

            filters.Add( new ActivityFilter( Resources.StringAllActivityFilterName, new Identity( new Guid( AllActivityFilterIdentity ) ) ) );

            foreach ( var serviceProvider in spm.ServiceProviders )
            {
                filters.Add( new ActivityFilter(
                    CreateLabel( serviceProvider ),
                    serviceProvider.ProviderDescriptor.InstanceIdentity ) );
            }

            return filters;
        }

        /// <summary>
        /// Order matters: CreateActivity skips any type already in the list, so for a type met
        /// twice the earlier step decides its filters and labels. Snippets come after the typed
        /// activities because GetFilterForSnippet derives their filters from items already in the
        /// list.
        /// </summary>
        internal void GetActivities(
            IServiceProviderManager spm, ILiveLabelManager lbm,
            List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activites )
        {
            AddDefaults( filters, categories, activites );
            AddServiceActivities( spm, lbm, filters, categories, activites );
            AddAdditionActivities( spm, lbm, filters, categories, activites );
            AddActivities<UtilityActivity>( filters, categories, activites );
            AddActivities<IActivityPresentation>( filters, categories, activites );
            AddSnippetActivities( categories, activites );
            AddFileSnippetActivities( filters, categories, activites );
        }

        /// <summary>
        /// Each flow-control item is given every filter, so it is never narrowed to a provider.
        /// Each is also handed the shared categories list itself rather than a list of its own.
        /// </summary>
        private static void AddDefaults(
            List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activites )
        {
            ActivityCategory category = new ActivityCategory( Resources.StringFlowControlCategoryName, filters );

            categories.Add( category );

            activites.Add( new ActivityItem<LoopActivity>(
                Resources.StringWhileActivityName,
                Resources.StringWhileActivityDescription,
                filters, categories, new List<ActivityItemLabel>() ) );

            activites.Add( new ActivityItem<IfElseActivity>(
                Resources.StringIfElseActivityName,
                Resources.StringIfElseActivityDescription,
                filters, categories, new List<ActivityItemLabel>() ) );

            activites.Add( new ActivityItem<SequenceActivity>(
                Resources.StringSequenceActivityName,
                Resources.StringSequenceActivityDescription,
                filters, categories, new List<ActivityItemLabel>() ) );

            activites.Add( new ActivityItem<ParallelActivity>(
                Resources.StringParallellActivityName,
                Resources.StringParallellActivityDescription,
                filters, categories, new List<ActivityItemLabel>() ) );

            activites.Add( new ActivityItem<TerminateActivity>(
                Resources.StringTerminateActivityName,
                Resources.StringTerminateActivityDescription,
                filters, categories, new List<ActivityItemLabel>() ) );
        }

        /// <summary>
        /// Categories are created with an empty filter list here, so a new category gains no
        /// filters from these activities. Each item still receives the full filter list.
        /// </summary>
        private void AddActivities<TActivity>(
            List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activities )
            where TActivity : IActivityPresentation
        {
            IEnumerable<TActivity> userActivities = ResolveAll<TActivity>();

            foreach ( IActivityPresentation activity in userActivities )
            {
                List<ActivityFilter> filtersSp = new List<ActivityFilter>();
                List<ActivityCategory> categoriesSp = new List<ActivityCategory>();

                foreach ( string categoryName in activity.Categories )
                    categoriesSp.Add( CreateCategory( categories, filtersSp, categoryName ) );

                // This step runs once as UtilityActivity and again as IActivityPresentation; the
                // duplicate check in CreateActivity keeps a type already added from appearing
                // twice.
                CreateActivity( activity, activities, filters, categoriesSp, new List<ActivityItemLabel>() );
            }
        }

        private void AddServiceActivities(
            IServiceProviderManager spm, ILiveLabelManager lbm,
            List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activities )
        {
            IEnumerable<ServiceActivity> serviceActivities = ResolveAll<ServiceActivity>();

            // A service activity is narrowed to the "all" filter plus the providers that offer its
            // service, and its categories take on the same narrowed filters.
            foreach ( ServiceActivity serviceActivity in serviceActivities )
            {
                // Both helpers return lazy queries; ToList evaluates them once here, while the
                // manager's current state applies.
                List<ActivityFilter> filtersSp = GetFilterForService( spm, serviceActivity.ServiceIdentity, filters ).ToList();
                List<ActivityItemLabel> labelsSp = GetLabelsForService( spm, lbm, serviceActivity, filters ).ToList();
                List<ActivityCategory> categoriesSp = new List<ActivityCategory>();

                foreach ( string categoryName in serviceActivity.Categories )
                    categoriesSp.Add( CreateCategory( categories, filtersSp, categoryName ) );

                CreateActivity( serviceActivity, activities, filtersSp, categoriesSp, labelsSp );
            }
        }

        private void AddAdditionActivities(
            IServiceProviderManager spm, ILiveLabelManager lbm,
            List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activities )
        {
            IEnumerable<AdditionActivity> additionActivities = ResolveAll<AdditionActivity>();

            // Same shape as the service case, but providers are chosen by whether they hold the
            // addition type.
            foreach ( AdditionActivity additionActivity in additionActivities )
            {
                List<ActivityFilter> filtersSp = GetFilterForAddition( spm, additionActivity.AdditionType, filters ).ToList();
                List<ActivityItemLabel> labelsSp = GetLabelsForAddition( spm, lbm, additionActivity.AdditionType, filters ).ToList();
                List<ActivityCategory> categoriesSp = new List<ActivityCategory>();

                foreach ( string categoryName in additionActivity.Categories )
                    categoriesSp.Add( CreateCategory( categories, filtersSp, categoryName ) );

                CreateActivity( additionActivity, activities, filtersSp, categoriesSp, labelsSp );
            }
        }

        private void AddSnippetActivities( List<ActivityCategory> categories, List<ActivityItem> activites )
        {
            IEnumerable<SnippetActivity> snippets = ResolveAll<SnippetActivity>();

            foreach ( SnippetActivity snippetActivity in snippets )
            {
                // The callback passed here does nothing with its argument. These items are added
                // directly, without the duplicate-type check that CreateActivity applies.
                List<ActivityFilter> filters = GetFilterForSnippet( snippetActivity.GetCompositeActivities( ( s ) => { } ), activites );
                List<ActivityCategory> categories2 = new List<ActivityCategory>();

                foreach ( string categoryName in snippetActivity.Categories )
                    categories2.Add( CreateCategory( categories, filters, categoryName ) );

                activites.Add( snippetActivity.CreateActivityItem( filters, categories2 ) );
            }
        }

        private static void AddFileSnippetActivities( List<ActivityFilter> filters, List<ActivityCategory> categories, List<ActivityItem> activites )
        {
            // A missing snippet folder means no file snippets are added and no error is raised.
            if ( !Directory.Exists( FileLocator.Instance.ScriptSnippetsPath ) )
                return;

            var files = Directory.GetFiles( FileLocator.Instance.ScriptSnippetsPath, string.Format( CultureInfo.InvariantCulture, "*.{0}", FileLocator.FileExtensionActivity ) );

            foreach ( var file in files )
            {
                // An ArgumentException from one file skips only that file; other exceptions still
                // propagate.
                try
                {
                    // The activity is disposed once its item has been built, so the item must not
                    // rely on it remaining open.
                    using ( var activity = new FileSnippetActivity( file ) )
                    {
                        // File snippets are not narrowed: they get the full filter list, and their
                        // categories receive it too.
                        var filters2 = filters;
                        var categories2 = new List<ActivityCategory>();

                        foreach ( string categoryName in activity.Categories )
                            categories2.Add( CreateCategory( categories, filters2, categoryName ) );

                        activites.Add( activity.CreateActivityItem( filters2, categories2 ) );
                    }
                }
                catch ( ArgumentException )
                {
                }
            }
        }

        /// <summary>
        /// Obtain the most applicable filter list for the snippet "from this
        /// snippet I can constuct the following activities. Which service providers
        /// are compatible to these activities?"
        /// </summary>
        /// <param name="compositeActivities"></param>
        /// <param name="activites"></param>
        /// <returns></returns>
        private static List<ActivityFilter> GetFilterForSnippet( IEnumerable<Activity> compositeActivities, List<ActivityItem> activites )
        {
            // Matches each activity from the snippet to an existing item of exactly the same
            // runtime type; activities with no item are dropped.
            List<ActivityItem> definedActivities =
                compositeActivities.Join(
                    activites,
                    act => act.GetType(),
                    item => item.ActivityType,
                    ( act, item ) => item ).ToList();

            // Fallback when nothing matched: look up only the first child of the first activity,
            // if that activity is composite.
            if ( !definedActivities.Any() )
            {
                Activity root = compositeActivities.First();
                CompositeActivity compositeActivity = root as CompositeActivity;

                if ( compositeActivity != null )
                {
                    Activity first = compositeActivity.Activities.FirstOrDefault();

                    if ( first != null )
                    {
                        ActivityItem item = activites.Find( ( ai ) => ai.ActivityType == first.GetType() );

                        if ( item != null )
                            definedActivities.Add( item );
                    }
                }
            }

            // Intersects the filter lists of all matched items. Example: items with {All, P1, P2}
            // and {All, P2} give {All, P2}. The chained joins are lazy and are evaluated only by
            // ToList.
            IEnumerable<ActivityFilter> overallFilter = null;

            foreach ( ActivityItem item in definedActivities )
            {
                if ( overallFilter == null )
                    overallFilter = item.Filters;
                else
                    overallFilter =
                        item.Filters.Join(
                        overallFilter,
                        itemFilter => itemFilter,
                        filter => filter,
                        ( itemFilter, filter ) => filter );
            }

            if ( overallFilter != null )
                return overallFilter.ToList();

            // With no matched item the snippet gets no filters at all, not even "all".
            return new List<ActivityFilter>();
        }

        private static void CreateActivity(
            IActivityPresentation activity, List<ActivityItem> activities,
            List<ActivityFilter> serviceFilter, List<ActivityCategory> categories, List<ActivityItemLabel> labels )
        {
            // Existing items are matched by exact runtime type, so the first item recorded for a
            // type wins and later arguments are ignored.
            ActivityItem act = activities.Where( a => a.ActivityType == activity.GetType() ).FirstOrDefault();

            if ( act == null )
            {
                act = activity.CreateActivityItem( serviceFilter, categories, labels );
                activities.Add( act );
            }
        }

        private static ActivityCategory CreateCategory( List<ActivityCategory> categories, List<ActivityFilter> filters, string categoryName )
        {
            // Categories are matched by label text. A new category takes the given filters; an
            // existing one takes the union of the given and its current filters.
            ActivityCategory category = categories.Where( cat => ( cat.Label.Content == categoryName ) ).FirstOrDefault();

            if ( category == null )
            {
                category = new ActivityCategory( categoryName, filters );
                categories.Add( category );
            }
            else
            {
                // New filters come first in the union. Example: current {All, P1} plus given {All,
                // P2} gives {All, P2, P1}. That differs from the current list, so SetFilter is
                // called; when nothing changes, SetFilter is skipped.
                var concatenated = filters.Concat( category.Filters ).Distinct();

                if ( !concatenated.SequenceEqual( category.Filters ) )
                    category.SetFilter( concatenated );
            }

            return category;
        }

        /// <summary>
        /// Produces one label entry per live label, each carrying the filters for which that
        /// label's provider offers the activity's service. The result is lazy.
        /// </summary>
        private static IEnumerable<ActivityItemLabel> GetLabelsForService(
            IServiceProviderManager spm, ILiveLabelManager lbm, ServiceActivity activity, List<ActivityFilter> filters )
        {
            return
                lbm.Labels.Select( label => new ActivityItemLabel(
                    label,
                    GetFilterForLabel(
                        spm,
                        label, sp => sp.HasService( activity.ServiceIdentity ),
                        filters ) ) );
        }

        /// <summary>
        /// Same as GetLabelsForService, but providers are tested for the addition type.
        /// </summary>
        private static IEnumerable<ActivityItemLabel> GetLabelsForAddition(
            IServiceProviderManager spm, ILiveLabelManager lbm, Type additionType, List<ActivityFilter> filters )
        {
            return
                lbm.Labels.Select( label => new ActivityItemLabel(
                    label,
                    GetFilterForLabel(
                        spm,
                        label,
                        sp => sp.HasAddition( additionType ),
                        filters ) ) );
        }

        /// <summary>
        /// Allows the "all" filter, plus the label's own provider when one is found and passes the
        /// selector. If the provider is missing or rejected, only the "all" filter can remain.
        /// </summary>
        private static IEnumerable<ActivityFilter> GetFilterForLabel(
            IServiceProviderManager mgr, Label serviceProvider, Predicate<IServiceProvider> selector, List<ActivityFilter> filters )
        {
            List<Label> allowedLabels = new List<Label>();

            allowedLabels.Add( new Label( Resources.StringAllActivityFilterName ) );

            IServiceProvider sp = mgr.GetServiceProvider( serviceProvider );

            if ( ( sp != null ) && selector.Invoke( sp ) )
                allowedLabels.Add( new Label( CreateLabel( sp ) ) );

            // Joins on Label equality and keeps only filters whose label is allowed, in the order
            // of the filters list; allowed labels with no matching filter contribute nothing.
            return
                filters.Join(
                    allowedLabels,
                    filter => filter.Label, label => label,
                    ( filter, label ) => filter );
        }

        private static IEnumerable<ActivityFilter> GetFilterForService( IServiceProviderManager mgr,
            ServiceIdentity serviceType, List<ActivityFilter> filters )
        {
            // Labels are rebuilt through CreateLabel so they compare against the labels GetFilters
            // gave the provider filters.
            IEnumerable<Label> serviceProvides = mgr.GetServiceProviderForService( serviceType ).Select( sp => new Label( CreateLabel( sp ) ) );

            List<Label> allowedLabels = new List<Label>();

            allowedLabels.Add( new Label( Resources.StringAllActivityFilterName ) );
            allowedLabels.AddRange( serviceProvides );

            // Yields the "all" filter plus the filter of each provider of the service, in
            // filter-list order; the query is lazy.
            IEnumerable<ActivityFilter> res =
                filters.Join(
                    allowedLabels,
                    filter => filter.Label, label => label,
                    ( filter, label ) => filter );

            return res;
        }

        private static IEnumerable<ActivityFilter> GetFilterForAddition(
            IServiceProviderManager mgr,
            Type additionType,
            List<ActivityFilter> filters )
        {
            // Every provider holding the addition type qualifies; the query is lazy and is
            // evaluated by the join below.
            IEnumerable<Label> additionProvides =
                mgr.ServiceProviders.Where( sp => sp.HasAddition( additionType ) ).Select( sp => new Label( CreateLabel( sp ) ) );

            List<Label> allowedLabels = new List<Label>();

            allowedLabels.Add( new Label( Resources.StringAllActivityFilterName ) );
            allowedLabels.AddRange( additionProvides );

            IEnumerable<ActivityFilter> res =
                filters.Join(
                    allowedLabels,
                    filter => filter.Label, label => label,
                    ( filter, label ) => filter );

            return res;
        }

        /// <summary>
        /// Label text such as "Cam1 | Maker | Model9". It is used both to name the filters and to
        /// match them later, so any change to the format applies to both. It is formatted with the
        /// current UI culture.
        /// </summary>
        private static string CreateLabel( IServiceProvider sp )
        {
            return string.Format( CultureInfo.CurrentUICulture, "{0} | {1} | {2}",
                sp.Label, sp.ProviderDescriptor.Manufacturer, sp.ProviderDescriptor.Model );
        }

        #endregion
    }
}
