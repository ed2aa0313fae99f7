/*
 * Gives the base converter an empty map from names to activity-condition factories.
 */
namespace NORRIRA.ServiceControl.Conditions
{
    public class ConditionConverter : ConditionConverterBase
    {
        public ConditionConverter()
            : base(new System.Collections.Generic.Dictionary<string, System.Func<System.Workflow.ComponentModel.ActivityCondition>>())
        {
        }
    }
}
