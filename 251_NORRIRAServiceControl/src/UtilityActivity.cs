using System.Collections.Generic;
using System.Workflow.ComponentModel;

using NORRIRA.Domain.ServiceModel;
using NORRIRA.ServiceControl.ComponentModel;


namespace NORRIRA.ServiceControl
{
    /// <summary>
    /// A utility activity primarily provides some control of the workflow process flow.
    /// </summary>
    public abstract class UtilityActivity : ServiceControlActivity
    {
        protected override IEnumerable<string> OnGetCategories()
        {
            return new List<string>()
                       {
                           ServiceCategories.Utility.ToString()
                       };
        }
    }
}
