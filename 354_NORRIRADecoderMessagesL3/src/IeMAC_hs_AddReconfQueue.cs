using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMAC_hs_AddReconfQueue
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public byte mac_hsQueueId { get; internal set; }

        public IeMAC_d_FlowIdentity mac_dFlowId { get; internal set; }

        public T1_ReleaseTimer reorderingReleaseTimer { get; internal set; }

        public MAC_hs_WindowSize mac_hsWindowSize { get; internal set; }

        public IeMAC_d_PDU_SizeInfo_List Optionalmac_d_PDU_SizeInfo_List { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap;
            this.mac_hsQueueId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            IeMAC_d_FlowIdentity flowId = new IeMAC_d_FlowIdentity();
            flowId.Decode(frame, cursor, context);
            this.mac_dFlowId = flowId;
            this.reorderingReleaseTimer = (T1_ReleaseTimer)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.mac_hsWindowSize = (MAC_hs_WindowSize)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                return;
            IeMAC_d_PDU_SizeInfo_List sizeInfoList = new IeMAC_d_PDU_SizeInfo_List();
            sizeInfoList.Decode(frame, cursor, context);
            this.Optionalmac_d_PDU_SizeInfo_List = sizeInfoList;
        }
    }
}
