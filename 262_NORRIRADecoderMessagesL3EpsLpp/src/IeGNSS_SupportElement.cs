namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Workflow.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_SupportElement 
	{

		#region Fields

        private byte ellipsisField;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        private IeGNSS_ID gnss_IDField;
        private IeSBAS_IDs optionalsbas_IDsField;
        private IePositioningModes agnss_ModesField;
        private IeGNSS_SignalIDs gnss_SignalsField;
        private IeGNSS_SupportElement.Tagfta_MeasSupport optionalfta_MeasSupportField;
        private byte adr_SupportField;
        private byte velocityMeasurementSupportField;
        private IeGNSS_SupportElement.TagExtension optionalExtensionField;

		#endregion

		#region Properties

        public byte ellipsis
        {
            get
            {
                return this.ellipsisField;
            }
            internal set
            {
                this.ellipsisField = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.bitmapOfOptionalFlagsField;
            }
            internal set
            {
                this.bitmapOfOptionalFlagsField = value;
            }
        }

        public IeGNSS_ID gnss_ID
        {
            get
            {
                return this.gnss_IDField;
            }
            internal set
            {
                this.gnss_IDField = value;
            }
        }

        public IeSBAS_IDs Optionalsbas_IDs
        {
            get
            {
                return this.optionalsbas_IDsField;
            }
            internal set
            {
                this.optionalsbas_IDsField = value;
            }
        }

        public IePositioningModes agnss_Modes
        {
            get
            {
                return this.agnss_ModesField;
            }
            internal set
            {
                this.agnss_ModesField = value;
            }
        }

        public IeGNSS_SignalIDs gnss_Signals
        {
            get
            {
                return this.gnss_SignalsField;
            }
            internal set
            {
                this.gnss_SignalsField = value;
            }
        }

        public IeGNSS_SupportElement.Tagfta_MeasSupport Optionalfta_MeasSupport
        {
            get
            {
                return this.optionalfta_MeasSupportField;
            }
            internal set
            {
                this.optionalfta_MeasSupportField = value;
            }
        }

        public byte adr_Support
        {
            get
            {
                return this.adr_SupportField;
            }
            internal set
            {
                this.adr_SupportField = value;
            }
        }

        public byte velocityMeasurementSupport
        {
            get
            {
                return this.velocityMeasurementSupportField;
            }
            internal set
            {
                this.velocityMeasurementSupportField = value;
            }
        }

        public IeGNSS_SupportElement.TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtensionField;
            }
            internal set
            {
                this.optionalExtensionField = value;
            }
        }

		#endregion 

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.gnss_ID = new IeGNSS_ID();
            this.gnss_ID.Decode(frame, cursor, context);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.Optionalsbas_IDs = new IeSBAS_IDs();
                this.Optionalsbas_IDs.Decode(frame, cursor, context);
            }
            this.agnss_Modes = new IePositioningModes();
            this.agnss_Modes.Decode(frame, cursor, context);
            this.gnss_Signals = new IeGNSS_SignalIDs();
            this.gnss_Signals.Decode(frame, cursor, context);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.Optionalfta_MeasSupport = new IeGNSS_SupportElement.Tagfta_MeasSupport();
                this.Optionalfta_MeasSupport.Decode(frame, cursor, context);
            }
            this.adr_Support = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.velocityMeasurementSupport = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.ellipsis == 1)
            {
                this.OptionalExtension = new IeGNSS_SupportElement.TagExtension();
                this.OptionalExtension.Decode(frame, cursor, context);
            }
        }


        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfta_MeasSupport 
		{

			#region Fields

            private byte ellipsis2Field;
            private IeAccessTypes cellTimeField;
            private IePositioningModes modeField;
            private IeGNSS_SupportElement.Tagfta_MeasSupport.TagExtension2 optionalExtension2Field;

			#endregion

			#region Properties

            public byte ellipsis2
            {
                get
                {
                    return this.ellipsis2Field;
                }
                internal set
                {
                    this.ellipsis2Field = value;
                }
            }

            public IeAccessTypes cellTime
            {
                get
                {
                    return this.cellTimeField;
                }
                internal set
                {
                    this.cellTimeField = value;
                }
            }

            public IePositioningModes mode
            {
                get
                {
                    return this.modeField;
                }
                internal set
                {
                    this.modeField = value;
                }
            }

            public IeGNSS_SupportElement.Tagfta_MeasSupport.TagExtension2 OptionalExtension2
            {
                get
                {
                    return this.optionalExtension2Field;
                }
                internal set
                {
                    this.optionalExtension2Field = value;
                }
            }

			#endregion 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.ellipsis2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                this.cellTime = new IeAccessTypes();
                this.cellTime.Decode(frame, cursor, context);
                this.mode = new IePositioningModes();
                this.mode.Decode(frame, cursor, context);
                if (this.ellipsis2 == 1)
                {
                    this.OptionalExtension2 = new IeGNSS_SupportElement.Tagfta_MeasSupport.TagExtension2();
                    this.OptionalExtension2.Decode(frame, cursor, context);
                }
            }



            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension2 
			{

				#region Fields

                private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
                private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
                private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

				#endregion

				#region Properties

                public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
                {
                    get
                    {
                        return this.bitmapLengthField;
                    }
                    internal set
                    {
                        this.bitmapLengthField = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
                {
                    get
                    {
                        return this.bitmapOfOptionalFlagsExtensionField;
                    }
                    internal set
                    {
                        this.bitmapOfOptionalFlagsExtensionField = value;
                    }
                }

                public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
                {
                    get
                    {
                        return this.unknownExtensionAdditionField;
                    }
                    internal set
                    {
                        this.unknownExtensionAdditionField = value;
                    }
                }

				#endregion 

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    bitmapLength.Decode(frame, cursor, context);
                    this.BitmapLength = bitmapLength;
                    this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                    this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                    this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                }
            }



        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension 
		{

			#region Fields

            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;

			#endregion

			#region Properties

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLengthField;
                }
                internal set
                {
                    this.bitmapLengthField = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtensionField;
                }
                internal set
                {
                    this.bitmapOfOptionalFlagsExtensionField = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAdditionField;
                }
                internal set
                {
                    this.unknownExtensionAdditionField = value;
                }
            }

			#endregion 

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = bitmapLength;
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
            }
        }


    }
}
