namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AcquisitionAssistanceSupport
    {

        private byte _ellipsis;
        public byte ellipsis
        {
            get
            {
                return this._ellipsis;
            }
            internal set
            {
                this._ellipsis = value;
            }
        }        

        private TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get
            {
                return this._OptionalExtension;
            }
            internal set
            {
                this._OptionalExtension = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,  cursor,  1);
            if(this.ellipsis == 1)
            {
                TagExtension localOptionalExtension = new TagExtension();
                localOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = localOptionalExtension;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this._BitmapLength;
                }
                internal set
                {
                    this._BitmapLength = value;
                }
            }


            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this._BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._BitmapOfOptionalFlagsExtension = value;
                }
            }


            private TagExtension0 _OptionalExtension0;
            public TagExtension0 OptionalExtension0
            {
                get
                {
                    return this._OptionalExtension0;
                }
                internal set
                {
                    this._OptionalExtension0 = value;
                }
            }


            private TagExtension1 _OptionalExtension1;
            public TagExtension1 OptionalExtension1
            {
                get
                {
                    return this._OptionalExtension1;
                }
                internal set
                {
                    this._OptionalExtension1 = value;
                }
            }


            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this._UnknownExtensionAddition;
                }
                internal set
                {
                    this._UnknownExtensionAddition = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber localBitmapLength;
                localBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                localBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = localBitmapLength;
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagsExtension;
                localBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = localBitmapOfOptionalFlagsExtension;
                if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagExtension0 localOptionalExtension0;
                    localOptionalExtension0 = new TagExtension0();
                    localOptionalExtension0.Decode(frame, cursor, context);
                    this.OptionalExtension0 = localOptionalExtension0;
                }
                if(this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(1))
                {
                    TagExtension1 localOptionalExtension1;
                    localOptionalExtension1 = new TagExtension1();
                    localOptionalExtension1.Decode(frame, cursor, context);
                    this.OptionalExtension1 = localOptionalExtension1;
                }
                IeAsn1PerUnknownExtensionAddition localUnknownExtensionAddition;
                localUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                localUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 2);
                this.UnknownExtensionAddition = localUnknownExtensionAddition;
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension0
            {

                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this._ExtensionFieldLength0;
                    }
                    internal set
                    {
                        this._ExtensionFieldLength0 = value;
                    }
                }


                private IeDummyIE _confidenceSupport_r10;
                public IeDummyIE confidenceSupport_r10
                {
                    get
                    {
                        return this._confidenceSupport_r10;
                    }
                    internal set
                    {
                        this._confidenceSupport_r10 = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber localExtensionFieldLength0;
                    localExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    localExtensionFieldLength0.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = localExtensionFieldLength0;
                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try
                    {
                        IeDummyIE localconfidenceSupport_r10;
                        localconfidenceSupport_r10 = new IeDummyIE();
                        localconfidenceSupport_r10.Decode(frame, cursor, context);
                        confidenceSupport_r10 = localconfidenceSupport_r10;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            [Serializable()]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtension1
            {

                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength1;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength1
                {
                    get
                    {
                        return this._ExtensionFieldLength1;
                    }
                    internal set
                    {
                        this._ExtensionFieldLength1 = value;
                    }
                }


                private IeDummyIE _dopplerUncertaintyExtSupport_r10;
                public IeDummyIE dopplerUncertaintyExtSupport_r10
                {
                    get
                    {
                        return this._dopplerUncertaintyExtSupport_r10;
                    }
                    internal set
                    {
                        this._dopplerUncertaintyExtSupport_r10 = value;
                    }
                }


                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber localExtensionFieldLength1;
                    localExtensionFieldLength1 = new IeAsn1PerSemiConstrainedWholeNumber();
                    localExtensionFieldLength1.Decode(frame, cursor, context);
                    ExtensionFieldLength1 = localExtensionFieldLength1;
                    cursor.PushBitLimit(8 * ExtensionFieldLength1.value);
                    try
                    {
                        IeDummyIE localdopplerUncertaintyExtSupport_r10;
                        localdopplerUncertaintyExtSupport_r10 = new IeDummyIE();
                        localdopplerUncertaintyExtSupport_r10.Decode(frame, cursor, context);
                        dopplerUncertaintyExtSupport_r10 = localdopplerUncertaintyExtSupport_r10;
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }

    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_DifferentialCorrectionsSupport
    {

        private byte _ellipsis;
        public byte ellipsis
        {
            get
            {
                return this._ellipsis;
            }
            internal set
            {
                this._ellipsis = value;
            }
        }


        private IeGNSS_SignalIDs _gnssSignalIDs;
        public IeGNSS_SignalIDs gnssSignalIDs
        {
            get
            {
                return this._gnssSignalIDs;
            }
            internal set
            {
                this._gnssSignalIDs = value;
            }
        }


        private byte _dgnss_ValidityTimeSup;
        public byte dgnss_ValidityTimeSup
        {
            get
            {
                return this._dgnss_ValidityTimeSup;
            }
            internal set
            {
                this._dgnss_ValidityTimeSup = value;
            }
        }


        private TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get
            {
                return this._OptionalExtension;
            }
            internal set
            {
                this._OptionalExtension = value;
            }
        }


        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,  cursor,  1);
            IeGNSS_SignalIDs localgnssSignalIDs;
            localgnssSignalIDs = new IeGNSS_SignalIDs();
            localgnssSignalIDs.Decode(frame, cursor, context);
            this.gnssSignalIDs = localgnssSignalIDs;
            this.dgnss_ValidityTimeSup =  (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,  cursor,  1);
            if(this.ellipsis == 1)
            {
                TagExtension localOptionalExtension = new TagExtension();
                localOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = localOptionalExtension;
            }
        }

        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this._BitmapLength;
                }
                internal set
                {
                    this._BitmapLength = value;
                }
            }


            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this._BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._BitmapOfOptionalFlagsExtension = value;
                }
            }


            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this._UnknownExtensionAddition;
                }
                internal set
                {
                    this._UnknownExtensionAddition = value;
                }
            }


            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber localBitmapLength;
                localBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                localBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = localBitmapLength;
                IeAsn1OptionalBitmap localBitmapOfOptionalFlagsExtension;
                localBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                localBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = localBitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition localUnknownExtensionAddition;
                localUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                localUnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = localUnknownExtensionAddition;
            }
        }
    }    
}
