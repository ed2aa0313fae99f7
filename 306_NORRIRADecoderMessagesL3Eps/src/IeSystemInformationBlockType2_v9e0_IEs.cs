namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType2_v9e0_IEs
    {
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags;
        private IeARFCN_ValueEUTRA_v9e0 optionalul_CarrierFreq_v9e0;
        private TagnonCriticalExtension optionalnonCriticalExtension;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlags;
            }
            internal set
            {
                this.bitmapOfOptionalFlags = value;
                return;
            }
        }

        public IeARFCN_ValueEUTRA_v9e0 Optionalul_CarrierFreq_v9e0
        {
            get
            {
                return this.optionalul_CarrierFreq_v9e0;
            }
            internal set
            {
                this.optionalul_CarrierFreq_v9e0 = value;
                return;
            }
        }

        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.optionalnonCriticalExtension;
            }
            internal set
            {
                this.optionalnonCriticalExtension = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new
                IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeARFCN_ValueEUTRA_v9e0 carrierFreq = new IeARFCN_ValueEUTRA_v9e0();
                carrierFreq.Decode(frame, cursor, context);
                this.Optionalul_CarrierFreq_v9e0 = carrierFreq;
            }
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                return;
            }
            TagnonCriticalExtension nonCriticalExtension = new TagnonCriticalExtension();
            nonCriticalExtension.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtension = nonCriticalExtension;
            return;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                return;
            }
        }
    }
}
