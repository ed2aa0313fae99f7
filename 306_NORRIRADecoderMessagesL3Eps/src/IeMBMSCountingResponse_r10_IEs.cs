namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMBMSCountingResponse_r10_IEs
    {
        private IeAsn1OptionalBitmap optionalFlags;
        private byte? mbsfnAreaIndex;
        private IeCountingResponseList_r10 countingResponseList;
        private TaglateNonCriticalExtension lateNonCriticalExtension;
        private TagnonCriticalExtension nonCriticalExtension;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.optionalFlags;
            }
            internal set
            {
                this.optionalFlags = value;
            }
        }
        public byte? Optionalmbsfn_AreaIndex_r10
        {
            get
            {
                return this.mbsfnAreaIndex;
            }
            internal set
            {
                this.mbsfnAreaIndex = value;
            }
        }
        public IeCountingResponseList_r10 OptionalcountingResponseList_r10
        {
            get
            {
                return this.countingResponseList;
            }
            internal set
            {
                this.countingResponseList = value;
            }
        }
        public TaglateNonCriticalExtension OptionallateNonCriticalExtension
        {
            get
            {
                return this.lateNonCriticalExtension;
            }
            internal set
            {
                this.lateNonCriticalExtension = value;
            }
        }
        public TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get
            {
                return this.nonCriticalExtension;
            }
            internal set
            {
                this.nonCriticalExtension = value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmap = new IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmap;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalmbsfn_AreaIndex_r10 = new byte?((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCountingResponseList_r10 responseList = new IeCountingResponseList_r10();
                responseList.Decode(frame, cursor, context);
                this.OptionalcountingResponseList_r10 = responseList;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                TaglateNonCriticalExtension lateExtension = new TaglateNonCriticalExtension();
                lateExtension.Decode(frame, cursor, context);
                this.OptionallateNonCriticalExtension = lateExtension;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                TagnonCriticalExtension extension = new TagnonCriticalExtension();
                extension.Decode(frame, cursor, context);
                this.OptionalnonCriticalExtension = extension;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString lateNonCriticalExtensionOctets;
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get
                {
                    return this.lateNonCriticalExtensionOctets;
                }
                internal set
                {
                    this.lateNonCriticalExtensionOctets = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString octets = new IeAsn1PerDynamicOctetString();
                octets.Decode(frame, cursor, context);
                this.lateNonCriticalExtension = octets;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
