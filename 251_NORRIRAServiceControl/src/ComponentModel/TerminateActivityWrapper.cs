/*
 * Wraps a workflow TerminateActivity in the generic ActivityWrapper base, adding only the typed
 * constructor.
 */
using System.Workflow.ComponentModel;

namespace NORRIRA.ServiceControl.ComponentModel
{
    public class TerminateActivityWrapper : ActivityWrapper<TerminateActivity>
    {
        public TerminateActivityWrapper(TerminateActivity activity) : base(activity) { }
    }
}
