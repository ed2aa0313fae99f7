namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeCapabilityUpdateRequirement_r8
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte ue_RadioCapabilityFDDUpdateRequirement_FDD { get; internal set; }
        public byte ue_RadioCapabilityTDDUpdateRequirement_TDD384 { get; internal set; }
        public byte ue_RadioCapabilityTDDUpdateRequirement_TDD768 { get; internal set; }
        public byte ue_RadioCapabilityTDDUpdateRequirement_TDD128 { get; internal set; }
        public IeSystemSpecificCapUpdateReqList_r8 OptionalsystemSpecificCapUpdateReqList { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            this.ue_RadioCapabilityFDDUpdateRequirement_FDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ue_RadioCapabilityTDDUpdateRequirement_TDD384 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ue_RadioCapabilityTDDUpdateRequirement_TDD768 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ue_RadioCapabilityTDDUpdateRequirement_TDD128 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0) == true))
            {
                IeSystemSpecificCapUpdateReqList_r8 OptionalsystemSpecificCapUpdateReqList = new IeSystemSpecificCapUpdateReqList_r8();
                OptionalsystemSpecificCapUpdateReqList.Decode(frame, cursor, context);
                this.OptionalsystemSpecificCapUpdateReqList = OptionalsystemSpecificCapUpdateReqList;
            }
        }
    }
}
