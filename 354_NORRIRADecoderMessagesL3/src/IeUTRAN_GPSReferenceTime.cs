using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUTRAN_GPSReferenceTime
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public ushort ms_part { get; internal set; }
        public uint ls_part { get; internal set; }
        public NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime.TagmodeSpecificInfo OptionalmodeSpecificInfo { get; internal set; }
        public ushort sfn { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            this.ms_part = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
            this.ls_part = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
            bool flag = this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0);
            if (flag)
            {
                NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime.TagmodeSpecificInfo optionalmodeSpecificInfo = new NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime.TagmodeSpecificInfo();
                optionalmodeSpecificInfo.Decode(frame, cursor, context);
                this.OptionalmodeSpecificInfo = optionalmodeSpecificInfo;
            }

            this.sfn = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmodeSpecificInfo
        {
            public byte _choice_2 { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info OptionalfddreferenceIdentity { get; internal set; }
            public NORRIRA.Decoder.Messages.L3.IeCellParametersID OptionaltddreferenceIdentity { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (this._choice_2)
                {
                    case 0:
                    {
                        NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info optionalfddreferenceIdentity = new NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info();
                        optionalfddreferenceIdentity.Decode(frame, cursor, context);
                        this.OptionalfddreferenceIdentity = optionalfddreferenceIdentity;
                        break;
                    }

                    case 1:
                    {
                        NORRIRA.Decoder.Messages.L3.IeCellParametersID optionaltddreferenceIdentity = new NORRIRA.Decoder.Messages.L3.IeCellParametersID();
                        optionaltddreferenceIdentity.Decode(frame, cursor, context);
                        this.OptionaltddreferenceIdentity = optionaltddreferenceIdentity;
                        break;
                    }
                }
            }
        }
    }
}
