#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Framework;
    using System;
    using System.Text;
    using NORRIRA.DataModel;
    using System.CodeDom.Compiler;
    
    /// <summary>
    /// Generated based on 3GPP TS 25.331 V12.2.0 (2014-12) protocol specification.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeDTX_E_DCH_TTI_2ms
    {
        public UE_DTX_Cycle1_2ms ue_dtx_Cycle1_2ms { get; internal set; }
        public UE_DTX_Cycle2_2ms ue_dtx_Cycle2_2ms { get; internal set; }
        public MAC_DTX_Cycle_2ms mac_dtx_Cycle_2ms { get; internal set; }

        // 10.3.6.27b
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int _ue_dtx_Cycle1_2ms = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.ue_dtx_Cycle1_2ms = (UE_DTX_Cycle1_2ms)_ue_dtx_Cycle1_2ms;
            int _ue_dtx_Cycle2_2ms = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.ue_dtx_Cycle2_2ms = (UE_DTX_Cycle2_2ms)_ue_dtx_Cycle2_2ms;
            int _mac_dtx_Cycle_2ms = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.mac_dtx_Cycle_2ms = (MAC_DTX_Cycle_2ms)_mac_dtx_Cycle_2ms;
        }
    }
}
#pragma warning restore 1591
