using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType5 {

        private byte _ellipsis;
        private IeInterFreqCarrierFreqList _interFreqCarrierFreqList;
        private TagExtension _OptionalExtension;

        public byte ellipsis {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        public IeInterFreqCarrierFreqList interFreqCarrierFreqList {
            get { return _interFreqCarrierFreqList; }
            internal set { _interFreqCarrierFreqList = value; }
        }

        public TagExtension OptionalExtension {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            {
                IeInterFreqCarrierFreqList interFreqCarrierFreqList;
                interFreqCarrierFreqList = new IeInterFreqCarrierFreqList();
                interFreqCarrierFreqList.Decode(frame, cursor, context);
                this.interFreqCarrierFreqList = interFreqCarrierFreqList;
            }
            if (ellipsis == 1) {
                {
                    TagExtension OptionalExtension;
                    OptionalExtension = new TagExtension();
                    OptionalExtension.Decode(frame, cursor, context);
                    this.OptionalExtension = OptionalExtension;
                }
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension {

            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            private TagExtension0 _OptionalExtension0;
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }

            public TagExtension0 OptionalExtension0 {
                get { return _OptionalExtension0; }
                internal set { _OptionalExtension0 = value; }
            }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength;
                    BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    BitmapLength.Decode(frame, cursor, context);
                    this.BitmapLength = BitmapLength;
                }
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension;
                    BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                    this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                }
                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0)) {
                    {
                        TagExtension0 OptionalExtension0;
                        OptionalExtension0 = new TagExtension0();
                        OptionalExtension0.Decode(frame, cursor, context);
                        this.OptionalExtension0 = OptionalExtension0;
                    }
                }
                {
                    IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition;
                    UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                    this.UnknownExtensionAddition = UnknownExtensionAddition;
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension0 {

                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                private IeSystemInformationBlockType5_v8h0_IEsContainer _lateNonCriticalExtension;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
                    get { return _ExtensionFieldLength0; }
                    internal set { _ExtensionFieldLength0 = value; }
                }
                public IeSystemInformationBlockType5_v8h0_IEsContainer lateNonCriticalExtension {
                    get { return _lateNonCriticalExtension; }
                    internal set { _lateNonCriticalExtension = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                    IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0;
                    ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    ExtensionFieldLength0.Decode(frame, cursor, context);
                    this.ExtensionFieldLength0 = ExtensionFieldLength0;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try {
                        IeSystemInformationBlockType5_v8h0_IEsContainer lateNonCriticalExtension;
                        lateNonCriticalExtension = new IeSystemInformationBlockType5_v8h0_IEsContainer();
                        lateNonCriticalExtension.Decode(frame, cursor, context);
                        this.lateNonCriticalExtension = lateNonCriticalExtension;
                    } finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
