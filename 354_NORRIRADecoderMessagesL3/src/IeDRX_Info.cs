using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeDRX_Info
    {
        public UE_DRX_Cycle ue_drx_Cycle { get; internal set; }
        public UE_DRX_Cycle_InactivityThreshold ue_drx_Cycle_InactivityThreshold { get; internal set; }
        public UE_GrantMonitoring_InactivityThreshold ue_GrantMonitoring_InactivityThreshold { get; internal set; }
        public byte ue_drx_GrantMonitoring { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int tmpue_drx_Cycle = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            ue_drx_Cycle = (UE_DRX_Cycle)tmpue_drx_Cycle;
            int tmpue_drx_Cycle_InactivityThreshold = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ue_drx_Cycle_InactivityThreshold = (UE_DRX_Cycle_InactivityThreshold)tmpue_drx_Cycle_InactivityThreshold;
            int tmpue_GrantMonitoring_InactivityThreshold = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            ue_GrantMonitoring_InactivityThreshold = (UE_GrantMonitoring_InactivityThreshold)tmpue_GrantMonitoring_InactivityThreshold;
            ue_drx_GrantMonitoring = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
