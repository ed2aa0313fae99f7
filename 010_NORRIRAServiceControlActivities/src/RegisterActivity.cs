using NORRIRA.Domain.ServiceControl;
using NORRIRA.IdentityRepository;
using NORRIRA.Services;
using NORRIRA.ServiceControl.ComponentModel;
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.ServiceModel.Resources;

namespace NORRIRA.ServiceControl.Activities
{
    /// <summary>
    /// IP registration to a SIP server activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class RegisterActivity : ServiceActivityWithCompensation<SipRegister>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="RegisterActivity"/> class.
        /// </summary>
        public RegisterActivity()
            : base(ServiceIdentity.SipRegister, CompensationMode.CompensateEveryExecution)
        {
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <param name="filters">The filters.</param>
        /// <param name="categories">The category.</param>
        /// <param name="labels">The labels.</param>
        /// <returns>
        /// New activity item
        /// </returns>
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            // RegisterActivity and SipRegisterActivity pass the same service identity and
            // CompensationMode.CompensateEveryExecution to the base and have the same override body. This
            // type argument is the only value that differs between their calls, so it must keep
            // naming RegisterActivity.
            return CreateActivityItem<RegisterActivity>(filters, categories, labels);
        }
    }
}
