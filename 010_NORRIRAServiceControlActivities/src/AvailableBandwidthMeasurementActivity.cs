using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// AvailableBandwidthMeasurement
  /// </summary>
  [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
  public class AvailableBandwidthMeasurementActivity : ServiceActivity<AvailableBandwidthMeasurement>
  {
    /// <summary>
    /// Creates an activity item type specific to this activity type.
    /// </summary>
    /// <param name="filters">
    /// The filters that are being applied.
    /// </param>
    /// <param name="categories">
    /// The activity item categories
    /// </param>
    /// <param name="labels">
    /// The activity item labels
    /// </param>
    /// <returns>
    /// A derived instance of an <see cref="ActivityItem"/> appropriate to the activity type.
    /// </returns>
    protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
    {
      return CreateActivityItem<AvailableBandwidthMeasurementActivity>(filters, categories, labels);
    }
  }
}
