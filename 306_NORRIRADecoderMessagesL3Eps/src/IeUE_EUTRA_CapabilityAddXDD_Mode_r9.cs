using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeUE_EUTRA_CapabilityAddXDD_Mode_r9
    {
        private byte _ellipsis;
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IePhyLayerParameters _OptionalphyLayerParameters_r9;
        private IeFeatureGroupIndicators _OptionalfeatureGroupIndicators_r9;
        private IeFeatureGroupIndicatorsRel9Additions _OptionalfeatureGroupIndRel9Add_r9;
        private IeIRAT_ParametersGERAN _OptionalinterRAT_ParametersGERAN_r9;
        private IeIRAT_ParametersUTRA_v920 _OptionalinterRAT_ParametersUTRA_r9;
        private IeIRAT_ParametersCDMA2000_1XRTT_v920 _OptionalinterRAT_ParametersCDMA2000_r9;
        private IeNeighCellSI_AcquisitionParameters_r9 _OptionalneighCellSI_AcquisitionParameters_r9;
        private TagExtension _OptionalExtension;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        public IePhyLayerParameters OptionalphyLayerParameters_r9
        {
            get { return _OptionalphyLayerParameters_r9; }
            internal set { _OptionalphyLayerParameters_r9 = value; }
        }
        public IeFeatureGroupIndicators OptionalfeatureGroupIndicators_r9
        {
            get { return _OptionalfeatureGroupIndicators_r9; }
            internal set { _OptionalfeatureGroupIndicators_r9 = value; }
        }
        public IeFeatureGroupIndicatorsRel9Additions OptionalfeatureGroupIndRel9Add_r9
        {
            get { return _OptionalfeatureGroupIndRel9Add_r9; }
            internal set { _OptionalfeatureGroupIndRel9Add_r9 = value; }
        }
        public IeIRAT_ParametersGERAN OptionalinterRAT_ParametersGERAN_r9
        {
            get { return _OptionalinterRAT_ParametersGERAN_r9; }
            internal set { _OptionalinterRAT_ParametersGERAN_r9 = value; }
        }
        public IeIRAT_ParametersUTRA_v920 OptionalinterRAT_ParametersUTRA_r9
        {
            get { return _OptionalinterRAT_ParametersUTRA_r9; }
            internal set { _OptionalinterRAT_ParametersUTRA_r9 = value; }
        }
        public IeIRAT_ParametersCDMA2000_1XRTT_v920 OptionalinterRAT_ParametersCDMA2000_r9
        {
            get { return _OptionalinterRAT_ParametersCDMA2000_r9; }
            internal set { _OptionalinterRAT_ParametersCDMA2000_r9 = value; }
        }
        public IeNeighCellSI_AcquisitionParameters_r9 OptionalneighCellSI_AcquisitionParameters_r9
        {
            get { return _OptionalneighCellSI_AcquisitionParameters_r9; }
            internal set { _OptionalneighCellSI_AcquisitionParameters_r9 = value; }
        }
        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalphyLayerParameters_r9 = new IePhyLayerParameters();
                OptionalphyLayerParameters_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalfeatureGroupIndicators_r9 = new IeFeatureGroupIndicators();
                OptionalfeatureGroupIndicators_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                OptionalfeatureGroupIndRel9Add_r9 = new IeFeatureGroupIndicatorsRel9Additions();
                OptionalfeatureGroupIndRel9Add_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                OptionalinterRAT_ParametersGERAN_r9 = new IeIRAT_ParametersGERAN();
                OptionalinterRAT_ParametersGERAN_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                OptionalinterRAT_ParametersUTRA_r9 = new IeIRAT_ParametersUTRA_v920();
                OptionalinterRAT_ParametersUTRA_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                OptionalinterRAT_ParametersCDMA2000_r9 = new IeIRAT_ParametersCDMA2000_1XRTT_v920();
                OptionalinterRAT_ParametersCDMA2000_r9.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                OptionalneighCellSI_AcquisitionParameters_r9 = new IeNeighCellSI_AcquisitionParameters_r9();
                OptionalneighCellSI_AcquisitionParameters_r9.Decode(frame, cursor, context);
            }
            if (ellipsis == 1)
            {
                OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
            }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
            }
        }
    }
}
