using System;
using System.Text;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]

    public partial class IeTPC_StepSizeTDD
    {
        public byte TPC_StepSizeTDD { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                TPC_StepSizeTDD = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
            }

        }

    }
}
