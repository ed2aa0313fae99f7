/*
 * Workflow activity that runs the Pesq service, is checked at design time by AqmActivityValidator
 * and uses the voice toolbox icon; OnCreateActivityItem builds its catalog item under the
 * AqmActivity type from the given filters, categories and labels.
 */
using System.Collections.Generic;
using System.Drawing;
using NORRIRA.Domain.ServiceControl;
using NORRIRA.ServiceModel.Resources;
using NORRIRA.Services;
using NORRIRA.ServiceControl.Activities.Properties;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    [ToolboxBitmap(typeof(ResourceFinder),"ServicesVoiceCon.png")]
    [global::System.Workflow.ComponentModel.Compiler.ActivityValidatorAttribute(typeof(AqmActivityValidator))]
    public class AqmActivity : ServiceActivity<Pesq>
    {
        protected override ActivityItem OnCreateActivityItem(IEnumerable<ActivityFilter> filters, IEnumerable<ActivityCategory> categories, IEnumerable<ActivityItemLabel> labels)
        {
            return CreateActivityItem<AqmActivity>(filters, categories, labels);
        }
    }
}
