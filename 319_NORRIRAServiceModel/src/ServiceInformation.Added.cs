using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.ServiceModel;

namespace NORRIRA.ServiceModel
{
    // The constructor form and name that the derived service informations and the surrogate use.
    public partial class ServiceInformation
    {
        internal const string ServiceExecutionSummaryPropertyName = PropertyNames.ExecutionSummaryPropertyName;

        protected ServiceInformation(ServiceAction action, Domain.ServiceModel.ServiceExecutionSummary summary)
            : this(new PropertyCollection(), summary, null)
        {
            SetProperty(PropertyNames.ActionPropertyName, action);
        }
    }
}
