using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Core.Serialization;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// WapGetActivity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class WapGetActivity : ServiceActivity<WapGet>
    {
        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <param name="labels">The labels.</param>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // The type argument must name this class. WapGetSnippet constructs WapGetActivity with
            // no arguments, so any constructor added later must still leave an accessible
            // parameterless one.
            return CreateActivityItem<WapGetActivity>(filters, categories, labels);
        }

        /// <summary>
        /// Initializes a new instance of the WapGetActivity class.
        /// </summary>
        public WapGetActivity()
        {
        }
    }
}
