using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeCommon_E_DCH_MAC_d_Flow
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeE_DCH_MAC_d_FlowIdentity mac_d_FlowIdentity { get;  internal set; }
        public IeE_DCH_MAC_d_FlowPowerOffset mac_d_FlowPowerOffset { get;  internal set; }
        public IeE_DCH_MAC_d_FlowMaxRetrans mac_d_FlowMaxRetrans { get;  internal set; }
        public IeE_DCH_MAC_d_FlowMultiplexingList Optionalmac_d_FlowMultiplexingList { get;  internal set; }
        public E_DCH_MAC_d_FlowRetransTimer? Optionale_dch_mac_d_flow_retransmission_timer { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeE_DCH_MAC_d_FlowIdentity mac_d_FlowIdentity = new IeE_DCH_MAC_d_FlowIdentity();
            mac_d_FlowIdentity.Decode(frame, cursor, context);
            this.mac_d_FlowIdentity = mac_d_FlowIdentity;
            IeE_DCH_MAC_d_FlowPowerOffset mac_d_FlowPowerOffset = new IeE_DCH_MAC_d_FlowPowerOffset();
            mac_d_FlowPowerOffset.Decode(frame, cursor, context);
            this.mac_d_FlowPowerOffset = mac_d_FlowPowerOffset;
            IeE_DCH_MAC_d_FlowMaxRetrans mac_d_FlowMaxRetrans = new IeE_DCH_MAC_d_FlowMaxRetrans();
            mac_d_FlowMaxRetrans.Decode(frame, cursor, context);
            this.mac_d_FlowMaxRetrans = mac_d_FlowMaxRetrans;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeE_DCH_MAC_d_FlowMultiplexingList mac_d_FlowMultiplexingList = new IeE_DCH_MAC_d_FlowMultiplexingList();
                mac_d_FlowMultiplexingList.Decode(frame, cursor, context);
                Optionalmac_d_FlowMultiplexingList = mac_d_FlowMultiplexingList;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                int e_dch_mac_d_flow_retransmission_timer = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
                Optionale_dch_mac_d_flow_retransmission_timer = (E_DCH_MAC_d_FlowRetransTimer)e_dch_mac_d_flow_retransmission_timer;
            }
        }
        
    }
}
