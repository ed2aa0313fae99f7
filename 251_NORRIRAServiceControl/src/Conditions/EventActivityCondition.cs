namespace NORRIRA.ServiceControl.Conditions
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Drawing.Design;
    using System.Globalization;
    using System.Linq;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using Configuration;
    using DataModel;
    using IdentityRepository;
    using ServiceControl.ComponentModel;
    using Runtime;
    using Core.Synchronization;

    /// <summary>
    /// Checks whether one of the selected events has occurred since the evaluation started.
    /// </summary>
    [ActivityValidator(typeof(EventActivityConditionValidator))]
    public class EventActivityCondition : ActivityConditionBase
    {
        ///<summary>
        /// A property identifier used for determining the provider's label.
        /// </summary>
        public const string ProviderLabelPropertyName = "AllLabels";        
        ///<summary>
        /// A property identifier used for determining all the events to be checked.
        /// </summary>
        public const string AllEventsPropertyName = "AllEvents";        
        /// <summary>
        /// Do not forget to dispose the subscriptions            
        /// </summary>
        private List<IDisposable> subscriptions;

        /// <summary>
        /// The time evaluation was started.
        /// </summary>
        private UtcTime timeStarted;

        /// <summary>
        /// The last time an event has raised.
        /// </summary>
        private UtcTime lastTimeEvent;

        /// <summary>
        /// The information element's labels the event belongs to.
        /// </summary>
        private SelectableItemCollection<SelectableLabel> providerLabel;

        /// <summary>
        /// All computer's events.
        /// </summary>
        private SelectableItemCollection<SelectableEvent> allEvents;

        /// <summary>
        /// The lock object used for synchronization.
        /// </summary>
        private readonly object lastTimeEventLock;

        /// <summary>
        /// Initializes a new instance of the <see cref="NORRIRA.ServiceControl.Conditions.EventActivityCondition"/> class
        /// </summary>
        public EventActivityCondition()
        {
            subscriptions = new List<IDisposable>();
            lastTimeEvent = UtcTime.MinValue;
            lastTimeEventLock = new object();

            AllEvents = InformationElementService.Instance.Events;
            AllLabels = ServiceProviderLabelService.Instance.Labels;
        }

        ///<summary>
        /// Gets the labels of the service providers.
        /// </summary>
        [Browsable(false)]
        public Label[] Labels
        {
            get
            {
                return (from item in AllLabels.SelectedItems
                        select new { val = item, lbl = item as SelectableLabel } into a
                        select a.lbl.Item).ToArray();
            }

            set
            {
                AllLabels.UnselectAll();

                var match = (from val in value
                             from lbl in AllLabels.Cast<SelectableLabel>()
                             where lbl.Item.Content == val.Content
                             select new { val, lbl } into a
                             select a.lbl);

                AllLabels.SelectRange(match);
            }
        }

        ///<summary>
        /// Gets or sets the available services to choose from.
        /// </summary>
        [LocalizedDescription("StringConditionServiceProviderDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringConditionServiceProviderDisplayName", typeof(Properties.Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]        
        public SelectableItemCollection<SelectableLabel> AllLabels
        {
            get { return providerLabel; }
            set
            {
                if (providerLabel != null) providerLabel.PropertyChanged -= new PropertyChangedEventHandler(OnCollectionPropertyChanged);
                providerLabel = value;
                providerLabel.PropertyChanged += new PropertyChangedEventHandler(OnCollectionPropertyChanged);
                OnPropertyChange();
            }
        }

        /// <summary>
        /// Sets the service's label.
        /// </summary>
        [Browsable(false)]
        public string ProviderLabel
        {            
            set { Labels = new[] { new Label(value) }; }
        }

        ///<summary>
        /// Sets the event to examine.
        /// </summary>
        [Browsable(false)]
        public InformationElementIdentity Event
        {
            set { Events = new[] { value }; }
        }

        ///<summary>
        /// Gets the events that should be examined.
        /// </summary>
        [Browsable(false)]
        public InformationElementIdentity[] Events
        {
            get { return (from item in AllEvents.SelectedItems
                          select new { val = item, evt = item as SelectableEvent } into a
                          select a.evt.Item).ToArray(); }
            set
            {
                // selects the already known events that match
                var match = (from val in value.Cast<InformationElementIdentity>()
                             from evt in AllEvents.Cast<SelectableEvent>()
                             where evt.Item == val
                             select new { val, evt } into a
                             select a.evt);

                var allEvts = new List<SelectableEvent>();
                foreach(var id in value)
                {
                    if (id != 0)
                    {
                        var existing = from evt in AllEvents.Cast<SelectableEvent>()
                                       where evt.Item == id
                                       select evt;

                        if(existing.FirstOrDefault() == null){
                            allEvts.Add(new SelectableEvent(id, String.Empty));
                        }
                    }
                }

                AllEvents.SelectRange(match);
                AllEvents.AddRange(allEvts);
                AllEvents.SelectRange(allEvts);

                OnPropertyChange();
            }
        }

        ///<summary>
        /// Gets or sets the available events to choose from.
        /// </summary>
        [LocalizedDescription("StringConditionEventDescription", typeof(Properties.Resources))]
        [LocalizedDisplayName("StringConditionEventDisplayName", typeof(Properties.Resources))]
        [Editor(typeof(MultiSelectableItemEditor), typeof(UITypeEditor))]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Hidden)]
        public SelectableItemCollection<SelectableEvent> AllEvents
        {
            get { return allEvents; }
            set
            {
                if (allEvents != null) allEvents.PropertyChanged -= new PropertyChangedEventHandler(OnCollectionPropertyChanged);
                allEvents = value;
                allEvents.PropertyChanged += new PropertyChangedEventHandler(OnCollectionPropertyChanged);
            }
        }

        /// <summary>
        /// Returns the display name
        /// </summary>
        /// <returns></returns>
        public override string ToString()
        {
            return Properties.Resources.StringEventActivityConditionDisplayName;
        }
        /// <summary>
        /// Disposes the object.
        /// </summary>
        /// <param name="disposing">true to release both managed and unmanaged resources; false to release only unmanaged resources.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                foreach (IDisposable subscription in subscriptions)
                    subscription.Dispose();
                subscriptions.Clear();

                if (providerLabel != null) providerLabel.PropertyChanged -= new PropertyChangedEventHandler(OnCollectionPropertyChanged);
                if (allEvents != null) allEvents.PropertyChanged -= new PropertyChangedEventHandler(OnCollectionPropertyChanged);
                if (allEvents != null) allEvents.Clear();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Provides a basic method for evaluating the variables.
        /// </summary>
        /// <param name="activity">The activity that is the context for the evaluation.</param>
        /// <param name="provider">The service provider used to resolve services for the evaluation.</param>
        /// <returns></returns>
        protected override bool OnEvaluate(Activity activity, System.IServiceProvider provider)
        {
            EventAggregator eventAggregator = null;

            if ((eventAggregator = provider.GetService(typeof(EventAggregator)) as EventAggregator) == null)
            {
                return false;
            }

            // one time initializations
            if (timeStarted == null)
            {
                timeStarted = UtcTime.Now;
            }

            if (subscriptions.Count == 0)
            {
                subscriptions = eventAggregator.Subscribe(this, (ev, utcTime) =>
                {
                    lock (lastTimeEventLock)
                    {
                        lastTimeEvent = utcTime;
                    }
                });
            }

            bool result;
            lock (lastTimeEventLock)
            {
                result = lastTimeEvent.CompareTo(timeStarted) >= 0;

                // report progress-info here
                ActivityExecutionContext context = provider as ActivityExecutionContext;
                if (context != null)
                {
                    context.TrackData(activity.QualifiedName, new ProgressReport(string.Format(CultureInfo.CurrentCulture, Properties.Resources.StringEventActivityConditionCount, NORRIRA.DataModel.UtcTime.Now.ConvertedTime.TimeOfDay.ToString(@"hh\:mm\:ss", CultureInfo.CurrentCulture))));
                }
            }

            if (result)
            {
                // only watch this condition as long it has not succeeded, once is good
                foreach (IDisposable subscription in subscriptions)
                    subscription.Dispose();
                subscriptions.Clear();
            }
            return result;
        }

        /// <summary>
        /// Raised if any in the collections is changed.
        /// </summary>
        private void OnCollectionPropertyChanged(object sender, PropertyChangedEventArgs propertyChangedEventArgs)
        {
            OnPropertyChange();
        }
    }
}
