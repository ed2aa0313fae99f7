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

    public partial class IeUE_RX_TX_TimeDifferenceType2Info
    {
        public IeUE_RX_TX_TimeDifferenceType2 ue_RX_TX_TimeDifferenceType2 { get; internal set; }

        public IeNeighbourQuality neighbourQuality { get; internal set; }

        public void Decode(
            NORRIRA.DataModel.DataFrame frame,
            NORRIRA.DataModel.Cursor cursor,
            NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeUE_RX_TX_TimeDifferenceType2 a_ue_RX_TX_TimeDifferenceType2 = new IeUE_RX_TX_TimeDifferenceType2();
            a_ue_RX_TX_TimeDifferenceType2.Decode(frame, cursor, context);
            this.ue_RX_TX_TimeDifferenceType2 = a_ue_RX_TX_TimeDifferenceType2;

            IeNeighbourQuality a_neighbourQuality = new IeNeighbourQuality();
            a_neighbourQuality.Decode(frame, cursor, context);
            this.neighbourQuality = a_neighbourQuality;

        }

    }
}
