namespace NORRIRA.ServiceControl.Conditions
{
    using System.Workflow.ComponentModel.Compiler;
    using ServiceControl.ComponentModel;

    /// <summary>
    /// Validates the activity that has a timer
    /// </summary>
    public partial class TimeActivityConditionValidator : ActivityValidatorBase
    {

    }
}
