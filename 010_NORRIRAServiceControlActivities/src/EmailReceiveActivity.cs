using System.Drawing;
using System.Collections.Generic;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// Activity for performing receiving email.
  /// </summary>
  [ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingCon.png")]
  public class EmailReceiveActivity : ServiceActivity<EmailReceive>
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
      return CreateActivityItem<EmailReceiveActivity>(filters, categories, labels);
    }
  }
}
