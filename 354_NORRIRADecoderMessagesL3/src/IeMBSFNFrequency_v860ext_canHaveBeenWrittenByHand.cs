using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
}
