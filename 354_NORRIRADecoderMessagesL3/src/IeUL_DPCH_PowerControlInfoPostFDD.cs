using System;
using System.Workflow.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;



// <summary>
//   Represents the L3 Message IE IeUL-DPCH-PowerControlInfoPostFDD.
// </summary>
namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_DPCH_PowerControlInfoPostFDD
    {
        public IeDPCCH_PowerOffset2 dpcch_PowerOffset{get; internal set;}
        public IePC_Preamble pc_Preamble{get; internal set;}
        public IeSRB_delay sRB_delay{get; internal set;}
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            {
                IeDPCCH_PowerOffset2 ie = new IeDPCCH_PowerOffset2();
                ie.Decode(frame, cursor, context);
                this.dpcch_PowerOffset = ie;
            }
            {
                IePC_Preamble ie = new IePC_Preamble();
                ie.Decode(frame, cursor, context);
                this.pc_Preamble = ie;
            }
            {
                IeSRB_delay ie = new IeSRB_delay();
                ie.Decode(frame, cursor, context);
                this.sRB_delay = ie;
            }
        }
    }
}
