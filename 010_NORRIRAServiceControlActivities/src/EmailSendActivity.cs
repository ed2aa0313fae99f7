/*
 * Exposes the EmailSend service as a single workflow activity whose only customization is the
 * toolbox item it creates.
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
    /// This <see cref="Activity" /> represents a call to the <see cref="EmailSend" /> service.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesMessagingCon.png")]
    public class EmailSendActivity : ServiceActivity<EmailSend>
    {
        #region Protected methods: Activity lifecycle

        /// <summary>
        /// Passes its own type as the generic argument with filters, categories and labels; a copy
        /// made for another service must change that argument.
        /// </summary>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<EmailSendActivity>(filters, categories, labels);
        }

        #endregion
    }
}
