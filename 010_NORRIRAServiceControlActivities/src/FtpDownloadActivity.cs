/*
 * Exposes the FtpDownload service as one workflow activity; the only override supplies the toolbox
 * item.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Workflow.ComponentModel;

using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Services;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;


namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// This <see cref="Activity" /> represents a call to the <see cref="FtpDownload" /> service.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class FtpDownloadActivity: ServiceActivity<FtpDownload>
    {
        #region Protected methods: Activity lifecycle

        /// <summary>
        /// The type argument names this class, so the created item belongs to FtpDownloadActivity
        /// and not to the generic base.
        /// </summary>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<FtpDownloadActivity>(filters, categories, labels);
        }

        #endregion
    }
}
