using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

namespace NORRIRA.Decoder.Messages.L3
{
}
