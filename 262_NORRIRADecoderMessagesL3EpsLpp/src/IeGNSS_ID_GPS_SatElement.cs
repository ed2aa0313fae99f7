namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.L3EpsLpp;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_ID_GPS_SatElement
    {
        private byte m_ellipsis;
        private IeSV_ID m_svID;
        private IeGNSS_SignalIDs m_signalsAvailable;
        private IeGNSS_ID_GPS_SatElement.TagExtension m_OptionalExtension;
        public byte ellipsis
        {
            get { return this.m_ellipsis; }
            internal set { this.m_ellipsis = value; }
        }

        public IeSV_ID svID
        {
            get { return this.m_svID; }
            internal set { this.m_svID = value; }
        }

        public IeGNSS_SignalIDs signalsAvailable
        {
            get { return this.m_signalsAvailable; }
            internal set { this.m_signalsAvailable = value; }
        }

        public IeGNSS_ID_GPS_SatElement.TagExtension OptionalExtension
        {
            get { return this.m_OptionalExtension; }
            internal set { this.m_OptionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeSV_ID local_svID = new IeSV_ID();
            local_svID.Decode(frame, cursor, context);
            this.svID = local_svID;
            IeGNSS_SignalIDs local_signalsAvailable = new IeGNSS_SignalIDs();
            local_signalsAvailable.Decode(frame, cursor, context);
            this.signalsAvailable = local_signalsAvailable;
            if ((this.ellipsis == 1))
            {
                IeGNSS_ID_GPS_SatElement.TagExtension local_OptionalExtension = new IeGNSS_ID_GPS_SatElement.TagExtension();
                local_OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = local_OptionalExtension;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.m_BitmapLength; }
                internal set { this.m_BitmapLength = value; }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.m_BitmapOfOptionalFlagsExtension; }
                internal set { this.m_BitmapOfOptionalFlagsExtension = value; }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.m_UnknownExtensionAddition; }
                internal set { this.m_UnknownExtensionAddition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber local_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                local_BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = local_BitmapLength;
                IeAsn1OptionalBitmap local_BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                local_BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = local_BitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition local_UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                local_UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = local_UnknownExtensionAddition;
            }
        }
    }
}
