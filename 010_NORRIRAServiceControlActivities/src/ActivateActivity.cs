/*
 * Defines the toolbox activity for the ActivateAll service. Each instance is bound to the
 * ActivateAll service identity with compensation after every execution. The identity and mode are
 * fixed in the constructor and handed to the ServiceActivityWithCompensation base. The activity
 * item is built from this class's own type.
 */
namespace NORRIRA.ServiceControl.Activities
{
    using System.Collections.Generic;
    using System.ComponentModel.Design;
    using System.Drawing;
    using System.Workflow.ComponentModel.Design;

    using NORRIRA.Domain.ServiceControl;
    using NORRIRA.IdentityRepository;
    using NORRIRA.ServiceControl.ComponentModel;
    using NORRIRA.ServiceModel;
    using NORRIRA.ServiceModel.Resources;

    /// <summary>
    /// Activity fo the <see cref="ActivateAll.Activate()"/> service method.
    /// </summary>
    [ToolboxBitmap(typeof(ResourceFinder), "ServicesControlCon.png")]
    public class ActivateActivity : ServiceActivityWithCompensation<ActivateAll>
    {
        /// <summary>
        /// Both arguments are constants, so no instance can pick another identity or compensation
        /// mode through this constructor.
        /// </summary>
        public ActivateActivity() : base(ServiceIdentity.ActivateAll, CompensationMode.CompensateEveryExecution)
        {
        }

        /// <summary>
        /// Called when [create activity item].
        /// </summary>
        /// <returns></returns>
        protected override ActivityItem OnCreateActivityItem(
            IEnumerable<ActivityFilter> filters, 
            IEnumerable<ActivityCategory> categories, 
            IEnumerable<ActivityItemLabel> labels)
        {
            // Filters, categories and labels go unchanged to the base helper, with
            // ActivateActivity as its type argument.
            return CreateActivityItem<ActivateActivity>(filters, categories, labels);
        }
    }
}
