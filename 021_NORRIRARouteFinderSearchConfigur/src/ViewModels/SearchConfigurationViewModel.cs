/*
 * Hosts the search-rule configuration panes and switches which one is shown. When a rule is
 * selected through the Prism event aggregator, the handler looks up a configurator for that search
 * type. On first use it builds one from a factory table and caches it, then binds it to the rule
 * and exposes it as ActiveConfigurator. Selecting a logfile shows a shared logfile information
 * view instead, and the search manager's source rule gets its own configurator in
 * SourceConfigurator. The search manager's start and completion events switch ConfigurationEnabled
 * off and back on, which locks the panes while a search runs.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using Microsoft.Practices.Prism.Commands;
using Microsoft.Practices.Prism.Mvvm;
using Microsoft.Practices.Prism.PubSubEvents;
using NORRIRA.RouteFinder.Common;
using NORRIRA.RouteFinder.Common.Events;
using NORRIRA.RouteFinder.Common.SearchRules;
using NORRIRA.RouteFinder.SearchConfiguration.Views;

namespace NORRIRA.RouteFinder.SearchConfiguration.ViewModels
{
    /// <summary>
    /// The view follows ActiveConfigurator, SourceConfigurator and ConfigurationEnabled through
    /// PropertyChanged, which SetProperty raises only when the stored value actually changes.
    /// </summary>
    public class SearchConfigurationViewModel : BindableBase
    {
        private readonly ISearchManager searchManager;
        private readonly IDialogService dialogService;
        /// <summary>
        /// The pane currently shown: null when no rule is selected, otherwise a cached rule
        /// configurator or the logfile information view.
        /// </summary>
        private UserControl activeConfigurator;
        private readonly SelectedSearchRuleChangedEvent selectedSearchRuleChangedEvent;
        /// <summary>
        /// Holds configurators already built, one per search type, so reselecting a rule of that
        /// type reuses the same view and only rebinds it. The rule-selection handler fills it
        /// lazily, and the source configurator is never added here.
        /// </summary>
        private readonly Dictionary<SearchType, ISearchRuleConfigurator> searchRuleConfigurators = new Dictionary<SearchType, ISearchRuleConfigurator>();
        /// <summary>
        /// Assigned only by InitializeSearchFactories, so it is null until the constructor has made
        /// that call.
        /// </summary>
        private Dictionary<SearchType, Func<ISearchRuleConfigurator>> searchRuleConfigurationFactories;
        private IEventAggregator eventAggregator;
        private UserControl sourceConfigurator;
        private LogfileSelectionChangedEvent logfileSelectionChangedEvent;
        /// <summary>
        /// Created once in the constructor and reused for every logfile selection change.
        /// </summary>
        private LogfileInformationView logfileInformationView;
        /// <summary>
        /// False between the search manager's SearchStarted and SearchComplete events, true
        /// otherwise after construction.
        /// </summary>
        private bool configurationEnabled;

        /// <summary>
        /// Order matters here: the factory table must exist before the source configurator is
        /// created from it. ConfigurationEnabled is set true only after all panes are prepared.
        /// </summary>
        public SearchConfigurationViewModel(ISearchManager searchManager, IDialogService dialogService, IEventAggregator eventAggregator) 
        {
            this.searchManager = searchManager;
            this.dialogService = dialogService;
            // No code in this class detaches these handlers, so they stay attached to the search
            // manager for as long as it holds them.
            this.searchManager.SearchStarted += OnSearchStarted;
            this.searchManager.SearchComplete += OnSearchComplete;
            this.eventAggregator = eventAggregator;

            this.selectedSearchRuleChangedEvent = this.eventAggregator.GetEvent<SelectedSearchRuleChangedEvent>();
            // On rule selection, a null rule clears the pane and a cached configurator is rebound
            // and shown. Otherwise one is built from the factory for the rule's search type, then
            // bound, cached and shown.
            this.selectedSearchRuleChangedEvent.Subscribe(
                args =>
                    {
                        if(args.Rule == null)
                        {
                            // Setting null leaves the pane empty rather than leaving the
                            // previously selected configurator visible.
                            this.ActiveConfigurator = null;
                            return;
                        }

                        ISearchRuleConfigurator configurator;
                        if(this.searchRuleConfigurators.TryGetValue(args.Rule.SearchType, out configurator))
                        {
                            // SetRule runs before the pane is shown so the reused view displays
                            // the new rule, not the one it was last bound to.
                            configurator.SetRule(args.Rule);
                            // The cast requires every configurator to also be a UserControl; one
                            // that is not throws InvalidCastException here.
                            this.ActiveConfigurator = (UserControl)configurator;
                            return;
                        }

                        Func<ISearchRuleConfigurator> factory;
                        // A search type with no factory returns without touching
                        // ActiveConfigurator, so the previously shown pane stays visible.
                        if(!this.searchRuleConfigurationFactories.TryGetValue(args.Rule.SearchType, out factory))
                            return;
                        
                        // Each factory call creates a new view model and view; caching the result
                        // keeps this to one instance per search type for the life of this view
                        // model.
                        configurator = factory();
                        configurator.SetRule(args.Rule);
                        // Add cannot meet a duplicate key here, because this point is reached only
                        // after the cache lookup for the same search type failed.
                        this.searchRuleConfigurators.Add(args.Rule.SearchType, configurator);
                        this.ActiveConfigurator = (UserControl)configurator;
                    });

            // Prepare logfile info view
            var logfileInformationViewModel = new LogfileInformationViewModel(eventAggregator);
            // Built once; its view model receives the same event aggregator instance as this
            // class.
            this.logfileInformationView = new LogfileInformationView(logfileInformationViewModel);
            this.logfileSelectionChangedEvent = this.eventAggregator.GetEvent<LogfileSelectionChangedEvent>();
            // Any logfile selection change shows the information view, whatever the event
            // arguments contain, and replaces whichever rule configurator was active.
            this.logfileSelectionChangedEvent.Subscribe(args => { this.ActiveConfigurator = this.logfileInformationView; });

            // Initialize search factories
            this.InitializeSearchFactories();

            // The source rule's configurator is built straight from the factory and kept only in
            // SourceConfigurator, not in the cache. Selecting a rule of the same type later
            // therefore builds a separate instance for ActiveConfigurator.
            var sourceSearchRule = this.searchManager.SourceSearchRule;
            // With no source rule, or no factory for its search type, SourceConfigurator stays
            // null.
            if (sourceSearchRule != null) 
            {
                Func<ISearchRuleConfigurator> factory;
                if (this.searchRuleConfigurationFactories.TryGetValue(sourceSearchRule.SearchType, out factory))
                {
                    var configurator = factory();
                    configurator.SetRule(sourceSearchRule);
                    this.SourceConfigurator = (UserControl)configurator;
                }
            }

            // Set last, once both panes are prepared; after this only the search manager events
            // change it.
            this.ConfigurationEnabled = true;
        }

        /// <summary>
        /// The selection handlers swap this value. Assigning the same control again raises no
        /// change notification, because SetProperty compares against the stored value.
        /// </summary>
        public UserControl ActiveConfigurator
        {
            get { return this.activeConfigurator; }
            set { this.SetProperty(ref this.activeConfigurator, value); }
        }

        public UserControl SourceConfigurator
        {
            get { return this.sourceConfigurator; }
            set { this.SetProperty(ref this.sourceConfigurator, value); }
        }

        public DelegateCommand BrowseCommand { get; set; }

        /// <summary>
        /// Changed only by OnSearchStarted and OnSearchComplete once the constructor has set it
        /// true.
        /// </summary>
        public bool ConfigurationEnabled
        {
            get { return this.configurationEnabled; }
            set { this.SetProperty(ref this.configurationEnabled, value); }
        }

        /// <summary>
        /// Builds the table that maps each supported search type to a closure creating a fresh view
        /// model and view pair. Each closure returns the view as ISearchRuleConfigurator, and
        /// callers cast it to UserControl, so every view class listed here must be both. The
        /// closures read searchManager, dialogService and eventAggregator when invoked. The
        /// collection initializer calls Add, so listing a search type twice throws
        /// ArgumentException in the constructor; a search type left out is silently ignored on
        /// selection.
        /// </summary>
        private void InitializeSearchFactories()
        {
            this.searchRuleConfigurationFactories = new Dictionary<SearchType, Func<ISearchRuleConfigurator>>
                                                        {
                                                            {
                                                                SearchType.None, () =>
                                                                                     {
                                                                                         // The None configurator is the only one here given
                                                                                         // the event aggregator.
                                                                                         var noneViewModel = new NoneSearchConfigurationViewModel(this.searchManager, this.eventAggregator);
                                                                                         var noneView = new NoneSearchConfigurationView(noneViewModel);
                                                                                         return noneView;
                                                                                     }
                                                                },
                                                            {
                                                                SearchType.SourceSearchRule, () =>
                                                                {
                                                                    // The source configurator is the only one here given
                                                                    // the dialog service.
                                                                    var sourceViewModel = new SourceSearchConfigurationViewModel(this.searchManager, this.dialogService);
                                                                    var sourceView = new SourceSearchConfigurationView(sourceViewModel);
                                                                    return sourceView;
                                                                }
                                                            },
                                                            {
                                                                SearchType.EquipmentSearchRule, () =>
                                                                {
                                                                    // Apart from the None and source entries, each
                                                                    // configurator receives only the search manager.
                                                                    var equipmentViewModel = new EquipmentSearchConfigurationViewModel(this.searchManager);
                                                                    var equipmentView = new EquipmentSearchConfigurationView(equipmentViewModel);
                                                                    return equipmentView;
                                                                }
                                                            },
                                                            {
                                                                SearchType.ServiceIdentity, () =>
                                                                {
                                                                    var servicedentityViewModel = new ServiceIdentitySearchConfigurationViewModel(this.searchManager);
                                                                    var servicedentityView = new ServiceIdentitySearchConfigurationView(servicedentityViewModel);
                                                                    return servicedentityView;
                                                                }
                                                            },
                                                            {
                                                                SearchType.ProbeIdentity, () =>
                                                                {
                                                                    var servicedentityViewModel = new ProbeIdentitySearchConfigurationViewModel(this.searchManager);
                                                                    var servicedentityView = new ProbeIdentitySearchConfigurationView(servicedentityViewModel);
                                                                    return servicedentityView;
                                                                }
                                                            },
                                                            {
                                                                SearchType.ProbeVersion, () =>
                                                                {
                                                                    var servicedentityViewModel = new ProbeVersionSearchConfigurationViewModel(this.searchManager);
                                                                    var servicedentityView = new ProbeVersionSearchConfigurationView(servicedentityViewModel);
                                                                    return servicedentityView;
                                                                }
                                                            },{
                                                                SearchType.InformationElementIdentity, () =>
                                                                {
                                                                    var viewModel = new InformationElementIdentitySearchConfigurationViewModel(this.searchManager);
                                                                    var view = new InformationElementIdentitySearchConfigurationView(viewModel);
                                                                    return view;
                                                                }
                                                            },
                                                            {
                                                                SearchType.EventSearchRule,
                                                                () =>
                                                                    {
                                                                        var eventSearchRuleViewModel = new EventSearchConfigurationViewModel(this.searchManager);
                                                                        var eventSearchRuleView = new EventSearchConfigurationView(eventSearchRuleViewModel);
                                                                        return eventSearchRuleView;
                                                                    }
                                                            },
                                                            {
                                                                SearchType.MessageIdentity,
                                                                () =>
                                                                    {
                                                                        var eventSearchRuleViewModel = new MessageIdentitySearchConfigurationViewModel(this.searchManager);
                                                                        var eventSearchRuleView = new MessageIdentitySearchConfigurationView(eventSearchRuleViewModel);
                                                                        return eventSearchRuleView;
                                                                    }
                                                            },
                                                            {
                                                                SearchType.ErrorCauseIdentity, () =>
                                                                                                   {
                                                                                                       var viewModel = new ErrorCauseIdentitySearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new ErrorCauseIdentitySearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            }, 
                                                            {
                                                                SearchType.BrokenFilesSearchRule, () =>
                                                                {
                                                                    var brokenFilesViewModel = new BrokenFilesSearchConfigurationViewModel(this.searchManager);
                                                                    var brokenFilesView = new BrokenFilesSearchConfigurationView(brokenFilesViewModel);
                                                                    return brokenFilesView;
                                                                }
                                                            },
                                                            {
                                                                SearchType.PositionSearchRule, () =>
                                                                    {
                                                                        var viewModel = new PositionSearchConfigurationViewModel(this.searchManager);
                                                                        var view = new PositionSearchConfigurationView(viewModel);
                                                                        return view;
                                                                    }
                                                            },
                                                            {
                                                                SearchType.DateTimeSearchRule, () =>
                                                                {
                                                                    var viewModel = new DateTimeSearchConfigurationViewModel(this.searchManager);
                                                                    var view = new DateTimeSearchConfigurationView(viewModel);
                                                                    return view;
                                                                }
                                                            },
                                                            {
                                                                SearchType.TagsSearchRule, () =>
                                                                                                   {
                                                                                                       var viewModel = new TagsSearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new TagsSearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            },
                                                            {
                                                                SearchType.EquipmentLabelSearchRule, () =>
                                                                                                   {
                                                                                                       var viewModel = new EquipmentLabelSearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new EquipmentLabelSearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            },
                                                            {
                                                                SearchType.ImeiSearchRule, () =>
                                                                                                   {
                                                                                                       var viewModel = new ImeiSearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new ImeiSearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            },
                                                            {
                                                                SearchType.ImsiSearchRule, () =>
                                                                                                   {
                                                                                                       var viewModel = new ImsiSearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new ImsiSearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            },
                                                            {
                                                                SearchType.RouteIdentity, () =>
                                                                                                   {
                                                                                                       var viewModel = new RouteIdentitySearchConfigurationViewModel(this.searchManager);
                                                                                                       var view = new RouteIdentitySearchConfigurationView(viewModel);
                                                                                                       return view;
                                                                                                   }
                                                            },                                                  
                                                            {
                                                                SearchType.MessageContent,
                                                                () =>
                                                                    {
                                                                        // This entry's view class carries a different name
                                                                        // from its view model; the dictionary key alone
                                                                        // decides which search type the pair serves.
                                                                        var eventSearchRuleViewModel = new MessageContentSearchConfigurationViewModel(this.searchManager);
                                                                        var eventSearchRuleView = new MessageTextSearchConfigurationView(eventSearchRuleViewModel);
                                                                        return eventSearchRuleView;
                                                                    }
                                                            }
                                                        };
        }

        /// <summary>
        /// Locks configuration between SearchStarted and SearchComplete so rule settings are not
        /// edited mid-search.
        /// </summary>
        private void OnSearchStarted(object sender, EventArgs eventArgs)
        {
            this.ConfigurationEnabled = false;
        }

        private void OnSearchComplete(object sender, EventArgs eventArgs)
        {
            // Unlocks on completion; if a start were never followed by SearchComplete,
            // configuration would stay disabled.
            this.ConfigurationEnabled = true;
        }
    }
}
