namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLogMeasInfo_r10
    {
        private byte _ellipsis;
        private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        private IeLocationInfo_r10 _optionallocationInfo_r10;
        private ushort _relativeTimeStamp_r10;
        private IeCellGlobalIdEUTRA _servCellIdentity_r10;
        private IeRSRP_Range _rsrpResult_r10;
        private IeRSRQ_Range _rsrqResult_r10;
        private TagmeasResultNeighCells_r10 _optionalmeasResultNeighCells_r10;
        private TagExtension _optionalExtension;

        public byte ellipsis
        {
            get
            {
                return _ellipsis;
            }
            internal set
            {
                _ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return _bitmapOfOptionalFlags;
            }
            internal set
            {
                _bitmapOfOptionalFlags = value;
            }
        }

        public IeLocationInfo_r10 OptionallocationInfo_r10
        {
            get
            {
                return _optionallocationInfo_r10;
            }
            internal set
            {
                _optionallocationInfo_r10 = value;
            }
        }

        public ushort relativeTimeStamp_r10
        {
            get
            {
                return _relativeTimeStamp_r10;
            }
            internal set
            {
                _relativeTimeStamp_r10 = value;
            }
        }

        public IeCellGlobalIdEUTRA servCellIdentity_r10
        {
            get
            {
                return _servCellIdentity_r10;
            }
            internal set
            {
                _servCellIdentity_r10 = value;
            }
        }

        public IeRSRP_Range rsrpResult_r10
        {
            get
            {
                return _rsrpResult_r10;
            }
            internal set
            {
                _rsrpResult_r10 = value;
            }
        }

        public IeRSRQ_Range rsrqResult_r10
        {
            get
            {
                return _rsrqResult_r10;
            }
            internal set
            {
                _rsrqResult_r10 = value;
            }
        }

        public TagmeasResultNeighCells_r10 OptionalmeasResultNeighCells_r10
        {
            get
            {
                return _optionalmeasResultNeighCells_r10;
            }
            internal set
            {
                _optionalmeasResultNeighCells_r10 = value;
            }
        }

        public TagExtension OptionalExtension
        {
            get
            {
                return _optionalExtension;
            }
            internal set
            {
                _optionalExtension = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            newBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeLocationInfo_r10 newoptionallocationInfo_r10 = new IeLocationInfo_r10();
                newoptionallocationInfo_r10.Decode(frame, cursor, context);
                this.OptionallocationInfo_r10 = newoptionallocationInfo_r10;
            }
            this.relativeTimeStamp_r10 = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13);
            IeCellGlobalIdEUTRA newservCellIdentity_r10 = new IeCellGlobalIdEUTRA();
            newservCellIdentity_r10.Decode(frame, cursor, context);
            this.servCellIdentity_r10 = newservCellIdentity_r10;
            IeRSRP_Range newrsrpResult_r10 = new IeRSRP_Range();
            newrsrpResult_r10.Decode(frame, cursor, context);
            this.rsrpResult_r10 = newrsrpResult_r10;
            IeRSRQ_Range newrsrqResult_r10 = new IeRSRQ_Range();
            newrsrqResult_r10.Decode(frame, cursor, context);
            this.rsrqResult_r10 = newrsrqResult_r10;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagmeasResultNeighCells_r10 newoptionalmeasResultNeighCells_r10 = new TagmeasResultNeighCells_r10();
                newoptionalmeasResultNeighCells_r10.Decode(frame, cursor, context);
                this.OptionalmeasResultNeighCells_r10 = newoptionalmeasResultNeighCells_r10;
            }
            if (this.ellipsis == 1)
            {
                TagExtension newoptionalExtension = new TagExtension();
                newoptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = newoptionalExtension;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagmeasResultNeighCells_r10
        {
            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsmeasResultNeighCells_r10;
            private IeMeasResultList2EUTRA_r9 _optionalmeasResultListEUTRA_r10;
            private IeMeasResultList2UTRA_r9 _optionalmeasResultListUTRA_r10;
            private IeMeasResultList2GERAN_r10 _optionalmeasResultListGERAN_r10;
            private IeMeasResultList2CDMA2000_r9 _optionalmeasResultListCDMA2000_r10;

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResultNeighCells_r10
            {
                get
                {
                    return _bitmapOfOptionalFlagsmeasResultNeighCells_r10;
                }
                internal set
                {
                    _bitmapOfOptionalFlagsmeasResultNeighCells_r10 = value;
                }
            }

            public IeMeasResultList2EUTRA_r9 OptionalmeasResultListEUTRA_r10
            {
                get
                {
                    return _optionalmeasResultListEUTRA_r10;
                }
                internal set
                {
                    _optionalmeasResultListEUTRA_r10 = value;
                }
            }

            public IeMeasResultList2UTRA_r9 OptionalmeasResultListUTRA_r10
            {
                get
                {
                    return _optionalmeasResultListUTRA_r10;
                }
                internal set
                {
                    _optionalmeasResultListUTRA_r10 = value;
                }
            }

            public IeMeasResultList2GERAN_r10 OptionalmeasResultListGERAN_r10
            {
                get
                {
                    return _optionalmeasResultListGERAN_r10;
                }
                internal set
                {
                    _optionalmeasResultListGERAN_r10 = value;
                }
            }

            public IeMeasResultList2CDMA2000_r9 OptionalmeasResultListCDMA2000_r10
            {
                get
                {
                    return _optionalmeasResultListCDMA2000_r10;
                }
                internal set
                {
                    _optionalmeasResultListCDMA2000_r10 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap newBitmapOfOptionalFlagsmeasResultNeighCells_r10 = new IeAsn1OptionalBitmap();
                newBitmapOfOptionalFlagsmeasResultNeighCells_r10.Decode(frame, cursor, context, 4);
                this.BitmapOfOptionalFlagsmeasResultNeighCells_r10 = newBitmapOfOptionalFlagsmeasResultNeighCells_r10;
                if (this.BitmapOfOptionalFlagsmeasResultNeighCells_r10.BitFlagIsValidAndEnabled(0))
                {
                    IeMeasResultList2EUTRA_r9 newoptionalmeasResultListEUTRA_r10 = new IeMeasResultList2EUTRA_r9();
                    newoptionalmeasResultListEUTRA_r10.Decode(frame, cursor, context);
                    this.OptionalmeasResultListEUTRA_r10 = newoptionalmeasResultListEUTRA_r10;
                }
                if (this.BitmapOfOptionalFlagsmeasResultNeighCells_r10.BitFlagIsValidAndEnabled(1))
                {
                    IeMeasResultList2UTRA_r9 newoptionalmeasResultListUTRA_r10 = new IeMeasResultList2UTRA_r9();
                    newoptionalmeasResultListUTRA_r10.Decode(frame, cursor, context);
                    this.OptionalmeasResultListUTRA_r10 = newoptionalmeasResultListUTRA_r10;
                }
                if (this.BitmapOfOptionalFlagsmeasResultNeighCells_r10.BitFlagIsValidAndEnabled(2))
                {
                    IeMeasResultList2GERAN_r10 newoptionalmeasResultListGERAN_r10 = new IeMeasResultList2GERAN_r10();
                    newoptionalmeasResultListGERAN_r10.Decode(frame, cursor, context);
                    this.OptionalmeasResultListGERAN_r10 = newoptionalmeasResultListGERAN_r10;
                }
                if (this.BitmapOfOptionalFlagsmeasResultNeighCells_r10.BitFlagIsValidAndEnabled(3))
                {
                    IeMeasResultList2CDMA2000_r9 newoptionalmeasResultListCDMA2000_r10 = new IeMeasResultList2CDMA2000_r9();
                    newoptionalmeasResultListCDMA2000_r10.Decode(frame, cursor, context);
                    this.OptionalmeasResultListCDMA2000_r10 = newoptionalmeasResultListCDMA2000_r10;
                }
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            private TagVersionBlock5 _optionalVersionBlock5;
            private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;

            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _bitmapLength;
                }
                internal set
                {
                    _bitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    _bitmapOfOptionalFlagsExtension = value;
                }
            }

            public TagVersionBlock5 OptionalVersionBlock5
            {
                get
                {
                    return _optionalVersionBlock5;
                }
                internal set
                {
                    _optionalVersionBlock5 = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _unknownExtensionAddition;
                }
                internal set
                {
                    _unknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber newBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                newBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = newBitmapLength;
                IeAsn1OptionalBitmap newBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                newBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = newBitmapOfOptionalFlagsExtension;
                if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagVersionBlock5 newoptionalVersionBlock5 = new TagVersionBlock5();
                    newoptionalVersionBlock5.Decode(frame, cursor, context);
                    this.OptionalVersionBlock5 = newoptionalVersionBlock5;
                }
                IeAsn1PerUnknownExtensionAddition newunknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                newunknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1);
                this.UnknownExtensionAddition = newunknownExtensionAddition;
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock5
            {
                private IeAsn1PerSemiConstrainedWholeNumber _extensionFieldLength0;
                private IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
                private IeMeasResultList2EUTRA_v9e0 _optionalmeasResultListEUTRA_v1090;

                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return _extensionFieldLength0;
                    }
                    internal set
                    {
                        _extensionFieldLength0 = value;
                    }
                }

                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return _bitmapOfOptionalFlags;
                    }
                    internal set
                    {
                        _bitmapOfOptionalFlags = value;
                    }
                }

                public IeMeasResultList2EUTRA_v9e0 OptionalmeasResultListEUTRA_v1090
                {
                    get
                    {
                        return _optionalmeasResultListEUTRA_v1090;
                    }
                    internal set
                    {
                        _optionalmeasResultListEUTRA_v1090 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber newExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    newExtensionFieldLength0.Decode(frame, cursor, context);
                    {
                        this.ExtensionFieldLength0 = newExtensionFieldLength0;
                    }
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        IeAsn1OptionalBitmap newBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        newBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlags = newBitmapOfOptionalFlags;
                        if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeMeasResultList2EUTRA_v9e0 newoptionalmeasResultListEUTRA_v1090 = new IeMeasResultList2EUTRA_v9e0();
                            newoptionalmeasResultListEUTRA_v1090.Decode(frame, cursor, context);
                            this.OptionalmeasResultListEUTRA_v1090 = newoptionalmeasResultListEUTRA_v1090;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
