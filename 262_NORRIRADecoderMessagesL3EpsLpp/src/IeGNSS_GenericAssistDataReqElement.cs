using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_GenericAssistDataReqElement
    {
        private byte _ellipsis;

        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _bitmapOfOptionalFlags; }
            internal set { _bitmapOfOptionalFlags = value; }
        }

        private IeGNSS_ID _gnss_ID;

        public IeGNSS_ID gnss_ID
        {
            get { return _gnss_ID; }
            internal set { _gnss_ID = value; }
        }

        private IeSBAS_ID _optionalsbas_ID;

        public IeSBAS_ID Optionalsbas_ID
        {
            get { return _optionalsbas_ID; }
            internal set { _optionalsbas_ID = value; }
        }

        private IeGNSS_TimeModelListReq _optionalgnss_TimeModelsReq;

        public IeGNSS_TimeModelListReq Optionalgnss_TimeModelsReq
        {
            get { return _optionalgnss_TimeModelsReq; }
            internal set { _optionalgnss_TimeModelsReq = value; }
        }

        private IeGNSS_DifferentialCorrectionsReq _optionalgnss_DifferentialCorrectionsReq;

        public IeGNSS_DifferentialCorrectionsReq Optionalgnss_DifferentialCorrectionsReq
        {
            get { return _optionalgnss_DifferentialCorrectionsReq; }
            internal set { _optionalgnss_DifferentialCorrectionsReq = value; }
        }

        private IeGNSS_NavigationModelReq _optionalgnss_NavigationModelReq;

        public IeGNSS_NavigationModelReq Optionalgnss_NavigationModelReq
        {
            get { return _optionalgnss_NavigationModelReq; }
            internal set { _optionalgnss_NavigationModelReq = value; }
        }

        private IeGNSS_RealTimeIntegrityReq _optionalgnss_RealTimeIntegrityReq;

        public IeGNSS_RealTimeIntegrityReq Optionalgnss_RealTimeIntegrityReq
        {
            get { return _optionalgnss_RealTimeIntegrityReq; }
            internal set { _optionalgnss_RealTimeIntegrityReq = value; }
        }

        private IeGNSS_DataBitAssistanceReq _optionalgnss_DataBitAssistanceReq;

        public IeGNSS_DataBitAssistanceReq Optionalgnss_DataBitAssistanceReq
        {
            get { return _optionalgnss_DataBitAssistanceReq; }
            internal set { _optionalgnss_DataBitAssistanceReq = value; }
        }

        private IeGNSS_AcquisitionAssistanceReq _optionalgnss_AcquisitionAssistanceReq;

        public IeGNSS_AcquisitionAssistanceReq Optionalgnss_AcquisitionAssistanceReq
        {
            get { return _optionalgnss_AcquisitionAssistanceReq; }
            internal set { _optionalgnss_AcquisitionAssistanceReq = value; }
        }

        private IeGNSS_AlmanacReq _optionalgnss_AlmanacReq;

        public IeGNSS_AlmanacReq Optionalgnss_AlmanacReq
        {
            get { return _optionalgnss_AlmanacReq; }
            internal set { _optionalgnss_AlmanacReq = value; }
        }

        private IeGNSS_UTC_ModelReq _optionalgnss_UTCModelReq;

        public IeGNSS_UTC_ModelReq Optionalgnss_UTCModelReq
        {
            get { return _optionalgnss_UTCModelReq; }
            internal set { _optionalgnss_UTCModelReq = value; }
        }

        private IeGNSS_AuxiliaryInformationReq _optionalgnss_AuxiliaryInformationReq;

        public IeGNSS_AuxiliaryInformationReq Optionalgnss_AuxiliaryInformationReq
        {
            get { return _optionalgnss_AuxiliaryInformationReq; }
            internal set { _optionalgnss_AuxiliaryInformationReq = value; }
        }

        private TagExtension _optionalExtension;

        public TagExtension OptionalExtension
        {
            get { return _optionalExtension; }
            internal set { _optionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
            ieAsn1OptionalBitmap.Decode(frame, cursor, context, 10);
            this.BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
            IeGNSS_ID  ieGNSS_ID;
            IeSBAS_ID ieSBAS_ID;
            IeGNSS_TimeModelListReq ieGNSS_TimeModelListReq;
            IeGNSS_DifferentialCorrectionsReq ieGNSS_DifferentialCorrectionsReq;
            IeGNSS_NavigationModelReq ieGNSS_NavigationModelReq;
            IeGNSS_RealTimeIntegrityReq ieGNSS_RealTimeIntegrityReq;
            IeGNSS_DataBitAssistanceReq ieGNSS_DataBitAssistanceReq;
            IeGNSS_AcquisitionAssistanceReq ieGNSS_AcquisitionAssistanceReq;
            IeGNSS_AlmanacReq ieGNSS_AlmanacReq;
            IeGNSS_UTC_ModelReq ieGNSS_UTC_ModelReq;
            IeGNSS_AuxiliaryInformationReq ieGNSS_AuxiliaryInformationReq;
            TagExtension tagExtension;
            ieGNSS_ID = new IeGNSS_ID();
            ieGNSS_ID.Decode(frame, cursor, context);
            this.gnss_ID = ieGNSS_ID;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                ieSBAS_ID =  new IeSBAS_ID();
                ieSBAS_ID.Decode(frame, cursor, context);
                this.Optionalsbas_ID = ieSBAS_ID;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                ieGNSS_TimeModelListReq = new IeGNSS_TimeModelListReq();
                ieGNSS_TimeModelListReq.Decode(frame, cursor, context);
                this.Optionalgnss_TimeModelsReq = ieGNSS_TimeModelListReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                ieGNSS_DifferentialCorrectionsReq = new IeGNSS_DifferentialCorrectionsReq();
                ieGNSS_DifferentialCorrectionsReq.Decode(frame, cursor, context);
                this.Optionalgnss_DifferentialCorrectionsReq = ieGNSS_DifferentialCorrectionsReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                ieGNSS_NavigationModelReq = new IeGNSS_NavigationModelReq();
                ieGNSS_NavigationModelReq.Decode(frame, cursor, context);
                this.Optionalgnss_NavigationModelReq = ieGNSS_NavigationModelReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                ieGNSS_RealTimeIntegrityReq = new IeGNSS_RealTimeIntegrityReq();
                ieGNSS_RealTimeIntegrityReq.Decode(frame, cursor, context);
                this.Optionalgnss_RealTimeIntegrityReq = ieGNSS_RealTimeIntegrityReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                ieGNSS_DataBitAssistanceReq = new IeGNSS_DataBitAssistanceReq();
                ieGNSS_DataBitAssistanceReq.Decode(frame, cursor, context);
                this.Optionalgnss_DataBitAssistanceReq = ieGNSS_DataBitAssistanceReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                ieGNSS_AcquisitionAssistanceReq = new IeGNSS_AcquisitionAssistanceReq();
                ieGNSS_AcquisitionAssistanceReq.Decode(frame, cursor, context);
                this.Optionalgnss_AcquisitionAssistanceReq = ieGNSS_AcquisitionAssistanceReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(7))
            {
                ieGNSS_AlmanacReq = new IeGNSS_AlmanacReq();
                ieGNSS_AlmanacReq.Decode(frame, cursor, context);
                this.Optionalgnss_AlmanacReq = ieGNSS_AlmanacReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(8))
            {
                ieGNSS_UTC_ModelReq = new IeGNSS_UTC_ModelReq();
                ieGNSS_UTC_ModelReq.Decode(frame, cursor, context);
                this.Optionalgnss_UTCModelReq = ieGNSS_UTC_ModelReq;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(9))
            {
                ieGNSS_AuxiliaryInformationReq = new IeGNSS_AuxiliaryInformationReq();
                ieGNSS_AuxiliaryInformationReq.Decode(frame, cursor, context);
                this.Optionalgnss_AuxiliaryInformationReq = ieGNSS_AuxiliaryInformationReq;
            }
            if (this.ellipsis == 1)
            {
                tagExtension = new TagExtension();
                tagExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tagExtension;
            }

        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this._bitmapLength;
                }
                internal set
                {
                    this._bitmapLength = value;
                }
            }

            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this._bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._bitmapOfOptionalFlagsExtension = value;
                }
            }

            private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this._unknownExtensionAddition;
                }
                internal set
                {
                    this._unknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }

    }
}
