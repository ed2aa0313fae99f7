/*
 * Workflow root type; it adds nothing to RootActivityBase.
 */
using System.Workflow.ComponentModel;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
    public class RootActivity : RootActivityBase
    {

    }
}
