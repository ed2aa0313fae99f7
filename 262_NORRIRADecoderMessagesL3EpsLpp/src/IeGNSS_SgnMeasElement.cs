using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SgnMeasElement
    {
        private byte ellipsis_;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlags_;
        private IeGNSS_SignalID gnss_SignalID_;
        private byte? optionalgnss_CodePhaseAmbiguity_;
        private IeGNSS_SatMeasList gnss_SatMeasList_;
        private TagExtension optionalExtension_;

        public byte ellipsis
        {
            get { return ellipsis_; }
            internal set { ellipsis_ = value; }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return bitmapOfOptionalFlags_; }
            internal set { bitmapOfOptionalFlags_ = value; }
        }

        public IeGNSS_SignalID gnss_SignalID
        {
            get { return gnss_SignalID_; }
            internal set { gnss_SignalID_ = value; }
        }

        public byte? Optionalgnss_CodePhaseAmbiguity
        {
            get { return optionalgnss_CodePhaseAmbiguity_; }
            internal set { optionalgnss_CodePhaseAmbiguity_ = value; }
        }

        public IeGNSS_SatMeasList gnss_SatMeasList
        {
            get { return gnss_SatMeasList_; }
            internal set { gnss_SatMeasList_ = value; }
        }

        public TagExtension OptionalExtension
        {
            get { return optionalExtension_; }
            internal set { optionalExtension_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeGNSS_SignalID gnss_SignalID = new IeGNSS_SignalID();
            gnss_SignalID.Decode(frame, cursor, context);
            this.gnss_SignalID = gnss_SignalID;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalgnss_CodePhaseAmbiguity = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            }
            IeGNSS_SatMeasList gnss_SatMeasList = new IeGNSS_SatMeasList();
            gnss_SatMeasList.Decode(frame, cursor, context);
            this.gnss_SatMeasList = gnss_SatMeasList;
            if (ellipsis == 1)
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                OptionalExtension = optionalExtension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength_;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension_;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition_;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return bitmapLength_; }
                internal set { bitmapLength_ = value; }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return bitmapOfOptionalFlagsExtension_; }
                internal set { bitmapOfOptionalFlagsExtension_ = value; }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return unknownExtensionAddition_; }
                internal set { unknownExtensionAddition_ = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
    }
}
