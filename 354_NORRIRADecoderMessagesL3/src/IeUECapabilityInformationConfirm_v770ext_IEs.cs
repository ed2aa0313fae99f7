using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUECapabilityInformationConfirm_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUECapabilityInformationConfirm_v770ext_IEs.TagacceptanceOfChangeOfCapability OptionalacceptanceOfChangeOfCapability { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalBitmap;
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                return;
            IeUECapabilityInformationConfirm_v770ext_IEs.TagacceptanceOfChangeOfCapability changeOfCapability = new IeUECapabilityInformationConfirm_v770ext_IEs.TagacceptanceOfChangeOfCapability();
            changeOfCapability.Decode(frame, cursor, context);
            this.OptionalacceptanceOfChangeOfCapability = changeOfCapability;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagacceptanceOfChangeOfCapability
        {
            public byte acceptanceOfChangeOfCapability { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.acceptanceOfChangeOfCapability = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
        }
    }
}
