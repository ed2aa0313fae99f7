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

    public partial class IeLoggedMeasNeighbourMeas_TDD128
    {
        public IeCellParametersID cellParametersID { get; internal set; }

        public IePrimaryCCPCH_RSCP primaryCCPCH_RSCP { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeCellParametersID a_cellParametersID = new IeCellParametersID();
            a_cellParametersID.Decode(frame, cursor, context);
            this.cellParametersID = a_cellParametersID;

            IePrimaryCCPCH_RSCP a_primaryCCPCH_RSCP = new IePrimaryCCPCH_RSCP();
            a_primaryCCPCH_RSCP.Decode(frame, cursor, context);
            this.primaryCCPCH_RSCP = a_primaryCCPCH_RSCP;

        }

    }
}
