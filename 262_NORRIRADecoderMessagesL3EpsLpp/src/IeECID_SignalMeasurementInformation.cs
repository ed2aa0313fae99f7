using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3EpsLpp {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeECID_SignalMeasurementInformation {
        private byte _ellipsis;
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeMeasuredResultsElement _OptionalprimaryCellMeasuredResults;
        private IeMeasuredResultsList _measuredResultsList;
        private TagExtension _OptionalExtension;
        
        public byte ellipsis {
            get {
                return _ellipsis;
            }
            internal set {
                _ellipsis = value;
            }
        }
        
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get {
                return _BitmapOfOptionalFlags;
            }
            internal set {
                _BitmapOfOptionalFlags = value;
            }
        }
        
        public IeMeasuredResultsElement OptionalprimaryCellMeasuredResults {
            get {
                return _OptionalprimaryCellMeasuredResults;
            }
            internal set {
                _OptionalprimaryCellMeasuredResults = value;
            }
        }
        
        public IeMeasuredResultsList measuredResultsList {
            get {
                return _measuredResultsList;
            }
            internal set {
                _measuredResultsList = value;
            }
        }
        
        public TagExtension OptionalExtension {
            get {
                return _OptionalExtension;
            }
            internal set {
                _OptionalExtension = value;
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            ellipsis = ((byte)(System.Convert.ToUInt32(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1))));
            IeAsn1OptionalBitmap BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags_temp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasuredResultsElement OptionalprimaryCellMeasuredResults_temp = new IeMeasuredResultsElement();
                OptionalprimaryCellMeasuredResults_temp.Decode(frame, cursor, context);
                OptionalprimaryCellMeasuredResults = OptionalprimaryCellMeasuredResults_temp;
            }
            IeMeasuredResultsList measuredResultsList_temp = new IeMeasuredResultsList();
            measuredResultsList_temp.Decode(frame, cursor, context);
            measuredResultsList = measuredResultsList_temp;
            if ((ellipsis == 1)) {
                TagExtension OptionalExtension_temp = new TagExtension();
                OptionalExtension_temp.Decode(frame, cursor, context);
                OptionalExtension = OptionalExtension_temp;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
        public class TagExtension {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _BitmapLength;
                }
                internal set
                {
                    _BitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    _BitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _UnknownExtensionAddition;
                }
                internal set
                {
                    _UnknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength_temp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength_temp.Decode(frame, cursor, context);
                BitmapLength = BitmapLength_temp;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension_temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension_temp.Decode(frame, cursor, context, (((int)(BitmapLength.Value)) + 1));
                BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension_temp;
                IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition_temp = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition_temp.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = UnknownExtensionAddition_temp;
            }
        }
    }
}
