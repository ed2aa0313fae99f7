using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCommonIEsRequestLocationInformation
    {
        private byte ellipsisField;

        public byte ellipsis
        {
            get { return this.ellipsisField; }
            internal set { this.ellipsisField = value; }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags;

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return this.bitmapOfOptionalFlags; }
            internal set { this.bitmapOfOptionalFlags = value; }
        }

        private byte extensionBit0Field;

        public byte extensionBit0
        {
            get { return this.extensionBit0Field; }
            internal set { this.extensionBit0Field = value; }
        }

        private LocationInformationType? locationInformationType;

        public LocationInformationType? OptionallocationInformationType
        {
            get { return this.locationInformationType; }
            internal set { this.locationInformationType = value; }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber locationInformationTypeExtension;

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionallocationInformationTypeExtension
        {
            get { return this.locationInformationTypeExtension; }
            internal set { this.locationInformationTypeExtension = value; }
        }

        private IeTriggeredReportingCriteria triggeredReporting;

        public IeTriggeredReportingCriteria OptionaltriggeredReporting
        {
            get { return this.triggeredReporting; }
            internal set { this.triggeredReporting = value; }
        }

        private IePeriodicalReportingCriteria periodicalReporting;

        public IePeriodicalReportingCriteria OptionalperiodicalReporting
        {
            get { return this.periodicalReporting; }
            internal set { this.periodicalReporting = value; }
        }

        private byte? extensionBit1;

        public byte? OptionalextensionBit1
        {
            get { return this.extensionBit1; }
            internal set { this.extensionBit1 = value; }
        }

        private AdditionalInformation? additionalInformation;

        public AdditionalInformation? OptionaladditionalInformation
        {
            get { return this.additionalInformation; }
            internal set { this.additionalInformation = value; }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber additionalInformationExtension;

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionaladditionalInformationExtension
        {
            get { return this.additionalInformationExtension; }
            internal set { this.additionalInformationExtension = value; }
        }

        private IeQoS qos;

        public IeQoS Optionalqos
        {
            get { return this.qos; }
            internal set { this.qos = value; }
        }

        private byte? extensionBit2;

        public byte? OptionalextensionBit2
        {
            get { return this.extensionBit2; }
            internal set { this.extensionBit2 = value; }
        }

        private Environment? environment;

        public Environment? Optionalenvironment
        {
            get { return this.environment; }
            internal set { this.environment = value; }
        }

        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber environmentExtension;

        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber OptionalenvironmentExtension
        {
            get { return this.environmentExtension; }
            internal set { this.environmentExtension = value; }
        }

        private IeLocationCoordinateTypes locationCoordinateTypes;

        public IeLocationCoordinateTypes OptionallocationCoordinateTypes
        {
            get { return this.locationCoordinateTypes; }
            internal set { this.locationCoordinateTypes = value; }
        }

        private IeVelocityTypes velocityTypes;

        public IeVelocityTypes OptionalvelocityTypes
        {
            get { return this.velocityTypes; }
            internal set { this.velocityTypes = value; }
        }

        private IeCommonIEsRequestLocationInformation.TagExtension extension;

        public IeCommonIEsRequestLocationInformation.TagExtension OptionalExtension
        {
            get { return this.extension; }
            internal set { this.extension = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 7);
            this.BitmapOfOptionalFlags = BitmapOfOptionalFlags;

            this.extensionBit0 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.extensionBit0 == 0)
            {
                int locationInformationType = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                this.locationInformationType = (LocationInformationType)locationInformationType;
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber locationInformationTypeExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                locationInformationTypeExtension.Decode(frame, cursor, context);
                this.locationInformationTypeExtension = locationInformationTypeExtension;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeTriggeredReportingCriteria triggeredReporting = new IeTriggeredReportingCriteria();
                triggeredReporting.Decode(frame, cursor, context);
                this.triggeredReporting = triggeredReporting;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IePeriodicalReportingCriteria periodicalReporting = new IePeriodicalReportingCriteria();
                periodicalReporting.Decode(frame, cursor, context);
                this.periodicalReporting = periodicalReporting;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.extensionBit1 = (byte?)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

                if (this.extensionBit1 == 0)
                {
                    int additionalInformation = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    this.additionalInformation = (AdditionalInformation)additionalInformation;
                }
                else
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber additionalInformationExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                    additionalInformationExtension.Decode(frame, cursor, context);
                    this.additionalInformationExtension = additionalInformationExtension;
                }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeQoS qos = new IeQoS();
                qos.Decode(frame, cursor, context);
                this.qos = qos;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                this.extensionBit2 = (byte?)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                if (this.extensionBit2 == 0)
                {
                    int environment = (int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                    this.environment = (Environment)environment;
                }
                else
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber environmentExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                    environmentExtension.Decode(frame, cursor, context);
                    this.environmentExtension = environmentExtension;
                }
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(5))
            {
                IeLocationCoordinateTypes locationCoordinateTypes = new IeLocationCoordinateTypes();
                locationCoordinateTypes.Decode(frame, cursor, context);
                this.locationCoordinateTypes = locationCoordinateTypes;
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(6))
            {
                IeVelocityTypes velocityTypes = new IeVelocityTypes();
                velocityTypes.Decode(frame, cursor, context);
                this.velocityTypes = velocityTypes;
            }
            if (this.ellipsis == 1)
            {
                IeCommonIEsRequestLocationInformation.TagExtension extension = new IeCommonIEsRequestLocationInformation.TagExtension();
                extension.Decode(frame, cursor, context);
                this.extension = extension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return this.bitmapLength; }
                internal set { this.bitmapLength = value; }
            }

            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return this.bitmapOfOptionalFlagsExtension; }
                internal set { this.bitmapOfOptionalFlagsExtension = value; }
            }
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;

            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return this.unknownExtensionAddition; }
                internal set { this.unknownExtensionAddition = value; }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);

                this.BitmapLength = BitmapLength;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
        }
    }
}
