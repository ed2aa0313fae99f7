namespace NORRIRA.ServiceControl.ComponentModel
{
    using System.Diagnostics.CodeAnalysis;
    using System.Workflow.ComponentModel;

    /// <summary>
    /// Since ActivityCondition is abstract it's not possible to define a
    /// public property and the visual designer will create a "Unknown type [ActivityCondition]"-error.
    /// Workaround is to define an interface and add the public property in the implementing activity.
    /// </summary>
    internal interface ITerminateActivity
    {
        [SuppressMessage("Microsoft.Usage", "CA2227:CollectionPropertiesShouldBeReadOnly", Justification = "Needs to be a get/set-pair for Windows Workflow Foundation Designer to recognize this.")]
        ActivityCondition TerminateOnCondition { get; set; }
    }
}
