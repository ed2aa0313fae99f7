/*
 * Defines the measurement sequence activity, a SequenceActivityBase whose display name and
 * description come from localized resources and which, when the base asks for a notification,
 * publishes a MeasurementSequenceNotification carrying the sequence position and the service
 * provider labels.
 */
using System.Collections.Generic;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Notification;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.IdentityRepository;
using NORRIRA.Notification.ServiceControl;
using SequencePosition = NORRIRA.Notification.ServiceControl.SequencePosition;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.ServiceControl.Runtime;

namespace NORRIRA.ServiceControl.Activities
{
	public class MeasurementSequenceActivity : SequenceActivityBase
    {
		#region Properties

		public override Name DisplayName
		{
			get
			{
				var displayName = new Name(Resources.StringMeasurementSequenceActivityDisplayName);
				return displayName;
			}
		}

		public override string DisplayDescription
		{
			get
			{
				return Resources.StringMeasurementSequenceActivityDisplayDescription;
			}
		}

		#endregion

		#region Overrides

		public override ActivityItem CreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
		{
			// The item's name is DisplayName converted through Term to string, so the toolbox
			// entry shows the same resource text as the activity.
			var activityItem = new ActivityItem<MeasurementSequenceActivity>((string)(Term)DisplayName, DisplayDescription, filters, categories, labels);
			return activityItem;
		}

        protected override void OnCreateNotification(INotificationBroker notificationBroker, SequencePosition position, IEnumerable<Label> serviceProviderLabels)
        {
            // Publishing through the broker hands the position and labels to the broker's
            // subscribers; nothing is returned to the base.
            notificationBroker.Publish(new MeasurementSequenceNotification(position, serviceProviderLabels));
        }

		#endregion
	}
}
