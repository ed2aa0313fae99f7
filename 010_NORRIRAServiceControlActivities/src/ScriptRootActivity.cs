using System.ComponentModel;
using System.ComponentModel.Design;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Design;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.ServiceControl.ComponentModel;

namespace NORRIRA.ServiceControl.Activities
{
  /// <summary>
  /// Root activity to be used during script execution
  /// </summary>
  [ToolboxItem(typeof(ScriptRootActivityToolboxItem))]
  public class ScriptRootActivity : RootActivityBase
  {
  }
}
