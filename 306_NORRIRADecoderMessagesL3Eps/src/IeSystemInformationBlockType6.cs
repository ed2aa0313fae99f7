using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps {
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformationBlockType6 {

        private byte _ellipsis;
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IeCarrierFreqListUTRA_FDD _OptionalcarrierFreqListUTRA_FDD;
        private IeCarrierFreqListUTRA_TDD _OptionalcarrierFreqListUTRA_TDD;
        private IeT_Reselection _t_ReselectionUTRA;
        private IeSpeedStateScaleFactors _Optionalt_ReselectionUTRA_SF;
        private TagExtension _OptionalExtension;

        public byte ellipsis {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }

        public IeCarrierFreqListUTRA_FDD OptionalcarrierFreqListUTRA_FDD {
            get { return _OptionalcarrierFreqListUTRA_FDD; }
            internal set { _OptionalcarrierFreqListUTRA_FDD = value; }
        }

        public IeCarrierFreqListUTRA_TDD OptionalcarrierFreqListUTRA_TDD {
            get { return _OptionalcarrierFreqListUTRA_TDD; }
            internal set { _OptionalcarrierFreqListUTRA_TDD = value; }
        }

        public IeT_Reselection t_ReselectionUTRA {
            get { return _t_ReselectionUTRA; }
            internal set { _t_ReselectionUTRA = value; }
        }

        public IeSpeedStateScaleFactors Optionalt_ReselectionUTRA_SF {
            get { return _Optionalt_ReselectionUTRA_SF; }
            internal set { _Optionalt_ReselectionUTRA_SF = value; }
        }

        public TagExtension OptionalExtension {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlags;
                BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);
                this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                {
                    IeCarrierFreqListUTRA_FDD OptionalcarrierFreqListUTRA_FDD;
                    OptionalcarrierFreqListUTRA_FDD = new IeCarrierFreqListUTRA_FDD();
                    OptionalcarrierFreqListUTRA_FDD.Decode(frame, cursor, context);
                    this.OptionalcarrierFreqListUTRA_FDD = OptionalcarrierFreqListUTRA_FDD;
                }
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                {
                    IeCarrierFreqListUTRA_TDD OptionalcarrierFreqListUTRA_TDD;
                    OptionalcarrierFreqListUTRA_TDD = new IeCarrierFreqListUTRA_TDD();
                    OptionalcarrierFreqListUTRA_TDD.Decode(frame, cursor, context);
                    this.OptionalcarrierFreqListUTRA_TDD = OptionalcarrierFreqListUTRA_TDD;
                }
            }
            {
                IeT_Reselection t_ReselectionUTRA;
                t_ReselectionUTRA = new IeT_Reselection();
                t_ReselectionUTRA.Decode(frame, cursor, context);
                this.t_ReselectionUTRA = t_ReselectionUTRA;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                {
                    IeSpeedStateScaleFactors Optionalt_ReselectionUTRA_SF;
                    Optionalt_ReselectionUTRA_SF = new IeSpeedStateScaleFactors();
                    Optionalt_ReselectionUTRA_SF.Decode(frame, cursor, context);
                    this.Optionalt_ReselectionUTRA_SF = Optionalt_ReselectionUTRA_SF;
                }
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
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength;
                BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension;
                BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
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
                private IeSystemInformationBlockType6_v8h0_IEsContainer _lateNonCriticalExtension;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0 {
                    get { return _ExtensionFieldLength0; }
                    internal set { _ExtensionFieldLength0 = value; }
                }
                public IeSystemInformationBlockType6_v8h0_IEsContainer lateNonCriticalExtension {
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
                        IeSystemInformationBlockType6_v8h0_IEsContainer lateNonCriticalExtension;
                        lateNonCriticalExtension = new IeSystemInformationBlockType6_v8h0_IEsContainer();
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
