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
    /// IP registration to a SIP server activity
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesIPCon.png")]
    public class SipRegisterActivity : ServiceActivityWithCompensation<SipRegister>
    {
        /// <summary>
        /// Initializes a new instance of the <see cref="SipRegisterActivity"/> class.
        /// </summary>
        public SipRegisterActivity()
            : base(ServiceIdentity.SipRegister, CompensationMode.CompensateEveryExecution)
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
            // The base arguments match RegisterActivity's: SampleGenericSipRegister with
            // CompensationMode.CompensateEveryExecution. Keep the type argument as SipRegisterActivity; it
            // is the one value that differs between this call and the one in RegisterActivity.
            return CreateActivityItem<SipRegisterActivity>(filters, categories, labels);
        }
    }
}
