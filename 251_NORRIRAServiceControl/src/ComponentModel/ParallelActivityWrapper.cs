/*
 * Adapts the built-in parallel activity to the shared ActivityWrapper base so it is handled like
 * the other wrapped activities.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    using NORRIRA.ServiceControl.Conditions;

    using Microsoft.Practices.EnterpriseLibrary.Validation;

    using System.Resources;

    using System.Workflow.Activities;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Design;
    /*
     * Used to wrap around the ParallelActivity
     */
    public class ParallelActivityWrapper : ActivityWrapper<ParallelActivity> {
        /// <summary>
        /// Only hands the activity to the base; no default conditions are set, unlike the if/else
        /// wrapper.
        /// </summary>
        public ParallelActivityWrapper(ParallelActivity activity)
            : base(activity) {
        }
    }
}
