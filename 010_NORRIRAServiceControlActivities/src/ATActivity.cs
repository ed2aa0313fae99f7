/*
 * Declares the toolbox activity for AT. It adds only a toolbox bitmap and an activity item built
 * with its own type to what the ServiceActivity base supplies.
 */
using System.Collections.Generic;
using System.Drawing;

namespace NORRIRA.ServiceControl.Activities
{
    using System.Workflow.ComponentModel.Design;

    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceModel.Resources;
    using NORRIRA.Services;

    /// <summary>
    /// Custom <see cref="AT"/> activity.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    public class ATActivity : ServiceActivity<AT>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // Passes the filters, categories and labels through unchanged, naming ATActivity as
            // the type argument of the base helper.
            return CreateActivityItem<ATActivity>(filters, categories, labels);
        }
    }
}
