namespace NORRIRA.ServiceControl.Activities
{
    using System;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.Workflow.Runtime;
    using NORRIRA.Core.Trace;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Notification;
    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.Notification.ServiceControl;
    using SequencePosition = NORRIRA.Notification.ServiceControl.SequencePosition;
    using NORRIRA.ServiceControl.ComponentModel;

    /// <summary>
    /// Defines a worflow sequence activity that is 
    /// used in the execution of a configuration flow.
    /// </summary>
    public class ConfigurationSequenceActivity : SequenceActivityBase
    {
        /// <summary>
        /// Gets the display name.
        /// </summary>
        /// <value>The display name.</value>
        public override Name DisplayName
        {
            get { return new Name(Properties.Resources.StringConfigurationSequenceActivityDisplayName); }
        }

        /// <summary>
        /// Gets the display description.
        /// </summary>
        /// <value>The display description.</value>
        public override string DisplayDescription
        {
            get { return Properties.Resources.StringConfigurationSequenceActivityDisplayDescription; }
        }

        /// <summary>
        /// Creates the activity item.
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The categories.</param>
        /// <param name="labels">The labels.</param>
        /// <returns>
        /// An instance of an activity item
        /// </returns>
        public override ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return new ActivityItem<ConfigurationSequenceActivity>((string)DisplayName, DisplayDescription, filters, categories, labels);
        }

        /// <summary>
        /// Called when [create notification].
        /// </summary>
        /// <param name="notificationBroker">The notification broker.</param>
        /// <param name="position">The position.</param>
        /// <param name="serviceProviderLabels">The service provider labels.</param>
        protected override void OnCreateNotification(INotificationBroker notificationBroker, SequencePosition position, IEnumerable<Label> serviceProviderLabels)
        {
            notificationBroker.Publish<ConfigurationSequenceNotification>(new ConfigurationSequenceNotification(position, serviceProviderLabels));
        }
    }
}
