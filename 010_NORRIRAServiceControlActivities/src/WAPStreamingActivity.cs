using NORRIRA.Domain.ServiceControl;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Core.Serialization;
using System;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// WAP video streaming activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesVideoCon.png")]
    [System.CLSCompliant(false)]
    public class WapStreamingActivity : ServiceActivity<WapStreaming>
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
            // The type argument must name this class. WapStreamingSnippet constructs
            // WapStreamingActivity with no arguments, so any constructor added later must still
            // leave an accessible parameterless one for that snippet.
            return CreateActivityItem<WapStreamingActivity>(filters, categories, labels);
        }

        /// <summary>
        /// Initializes a new instance of the WapStreamingActivity class.
        /// </summary>
        public WapStreamingActivity()
        {
        }
    }
}
