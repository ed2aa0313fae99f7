using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.IdentityRepository;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;
using System.Collections.Generic;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// IP sniff start activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class StartIPSniffingActivity : ServiceActivityWithCompensation<StartIPSniffing>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="StartIPSniffingActivity"/> class.
        /// </summary>
        public StartIPSniffingActivity()
            : base(ServiceIdentity.StartIPSniffing, CompensationMode.CompensateIfCompensationIsNotExecutedSinceLastExecution)
        {
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <param name="labels">The labels.</param>
        /// <returns>New activity item</returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // The constructor passes CompensationMode.CompensateIfCompensationIsNotExecutedSinceLastExecution, unlike the SIP register activities,
            // which pass AlwaysCarryOut. The matching StopIPSniffingActivity derives from plain
            // ServiceActivity instead. Keep this type argument naming StartIPSniffingActivity so
            // the item matches the constructor above.
            return CreateActivityItem<StartIPSniffingActivity>(filters, categories, labels);
        }
    }
}
