/*
 * Declares the service activity that runs the DeactivateAll operation and sets its toolbox icon.
 * It builds its activity item by passing the filters, categories and labels straight to the base
 * factory.
 */
namespace NORRIRA.ServiceControl.Activities
{
	using System.Collections.Generic;
	using System.Diagnostics.Contracts;
	using System.Drawing;
	using System.Workflow.ComponentModel;
	using System.Workflow.Runtime;
	using NORRIRA.Domain.ServiceControl;
	using NORRIRA.ServiceControl.ComponentModel;
	using NORRIRA.ServiceControl.Runtime;
	using NORRIRA.ServiceModel;
	using NORRIRA.ServiceModel.Resources;

	[ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
	public class DeactivateActivity : ServiceActivity<DeactivateAll>
	{
		protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
		{
			return base.CreateActivityItem<DeactivateActivity>(filters, categories, labels);
		}
	}
}
