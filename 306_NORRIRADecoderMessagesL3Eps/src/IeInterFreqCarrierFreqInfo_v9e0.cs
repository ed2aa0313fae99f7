using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeInterFreqCarrierFreqInfo_v9e0
    {
        private IeAsn1OptionalBitmap m_bitmapOfOptionalFlags;
        private IeARFCN_ValueEUTRA_v9e0 m_Optionaldl_CarrierFreq_v9e0;
        private IeMultiBandInfoList_v9e0 m_OptionalmultiBandInfoList_v9e0;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get{ return m_bitmapOfOptionalFlags; }
            internal set { m_bitmapOfOptionalFlags = value; }
        }

        public IeARFCN_ValueEUTRA_v9e0 Optionaldl_CarrierFreq_v9e0
        {
            get{ return m_Optionaldl_CarrierFreq_v9e0; }
            internal set { m_Optionaldl_CarrierFreq_v9e0 = value; }
        }

        public IeMultiBandInfoList_v9e0 OptionalmultiBandInfoList_v9e0
        {
            get{ return m_OptionalmultiBandInfoList_v9e0; }
            internal set { m_OptionalmultiBandInfoList_v9e0 = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeARFCN_ValueEUTRA_v9e0 Optionaldl_CarrierFreq_v9e0 = new IeARFCN_ValueEUTRA_v9e0();
                Optionaldl_CarrierFreq_v9e0.Decode(frame, cursor, context);
                this.Optionaldl_CarrierFreq_v9e0 = Optionaldl_CarrierFreq_v9e0;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeMultiBandInfoList_v9e0 OptionalmultiBandInfoList_v9e0 = new IeMultiBandInfoList_v9e0();
                OptionalmultiBandInfoList_v9e0.Decode(frame, cursor, context);
                this.OptionalmultiBandInfoList_v9e0 = OptionalmultiBandInfoList_v9e0;
            }
        }
    }
}
