using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeLoggedMeasServingCellMeas_TDD128
    {
        public IeCellIdentity cellIdentity { get; internal set; }

        public IePrimaryCCPCH_RSCP primaryCCPCH_RSCP { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var cellIdentity = new IeCellIdentity();
            cellIdentity.Decode(frame, cursor, context);
            this.cellIdentity = cellIdentity;

            var primaryCCPCH_RSCP = new IePrimaryCCPCH_RSCP();
            primaryCCPCH_RSCP.Decode(frame, cursor, context);
            this.primaryCCPCH_RSCP = primaryCCPCH_RSCP;

        }

    }
}
