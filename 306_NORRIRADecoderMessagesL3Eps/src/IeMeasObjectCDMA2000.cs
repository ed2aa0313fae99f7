namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.L3EpsInner;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// This is CDMA2000 Measurement Object Information Element (IE).
    /// Table name: MeasObjectCDMA2000 (MeasObjectCDMA2000).
    /// File Reference: Rel-11/36331-ba0_asn1.txt (2898, 5 - 2898, 5)
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasObjectCDMA2000
    {
        private byte cal;
        
        /// <summary>
        /// TAG.
        /// 
        /// Field name: ellipsis .
        /// tagField
        /// </summary>
        public byte ellipsis
        {
            internal set
            {
                this.cal = value;
            }
            get
            {
                return this.cal;
            }
        }
        
        private IeAsn1OptionalBitmap cam;
        
        /// <summary>
        /// This is the local bitmap.
        /// 
        /// This is BitmapOfOptionalFlags .
        /// "_optionality" is used here because the name used by the Protocol
        /// was empty.
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            internal set
            {
                this.cam = value;
            }
            get
            {
                return this.cam;
            }
        }
        
        private CDMA2000_Type can;
        
        /// <summary>
        /// This is a sequence, the tag is MANDATORY
        /// 
        /// This is cdma2000_Type .
        /// </summary>
        public CDMA2000_Type cdma2000_Type
        {
            internal set
            {
                this.can = value;
            }
            get
            {
                return this.can;
            }
        }
        
        private IeCarrierFreqCDMA2000 cao;
        
        /// <summary>
        /// IE is essential, the tag is MANDATORY
        /// 
        /// Field name: carrierFreq .
        /// codeField
        /// </summary>
        public IeCarrierFreqCDMA2000 carrierFreq
        {
            internal set
            {
                this.cao = value;
            }
            get
            {
                return this.cao;
            }
        }
        
        private System.Nullable<byte> cap;
        
        /// <summary>
        /// This is an OPTIONAL type value.
        /// 
        /// This is OptionalsearchWindowSize .
        /// unitField
        /// </summary>
        public System.Nullable<byte> OptionalsearchWindowSize
        {
            internal set
            {
                this.cap = value;
            }
            get
            {
                return this.cap;
            }
        }
        
        private IeQ_OffsetRangeInterRAT caq;
        
        /// <summary>
        /// This is an OPTIONAL IE.
        /// 
        /// This is OptionaloffsetFreq .
        /// "_default_" is used here because the name could not be detected.
        /// interRATOffsetField
        /// </summary>
        public IeQ_OffsetRangeInterRAT OptionaloffsetFreq
        {
            internal set
            {
                this.caq = value;
            }
            get
            {
                return this.caq;
            }
        }
        
        private IeCellIndexList car;
        
        /// <summary>
        /// This is the set of IEs.
        /// 
        /// This is OptionalcellsToRemoveList .
        /// "_default_" is used here because the name could not be detected.
        /// cellsToRemoveList
        /// </summary>
        public IeCellIndexList OptionalcellsToRemoveList
        {
            internal set
            {
                this.car = value;
            }
            get
            {
                return this.car;
            }
        }
        
        private IeCellsToAddModListCDMA2000 cas;
        
        /// <summary>
        /// This is the list of IEs.
        /// 
        /// This is OptionalcellsToAddModList .
        /// "_default_" is used here because the name could not be detected.
        /// cellsToAddModList
        /// </summary>
        public IeCellsToAddModListCDMA2000 OptionalcellsToAddModList
        {
            internal set
            {
                this.cas = value;
            }
            get
            {
                return this.cas;
            }
        }
        
        private IePhysCellIdCDMA2000 cat;
        
        /// <summary>
        /// This is the IEs and is of OPTIONAL type.
        /// 
        /// This is OptionalcellForWhichToReportPRIBENIA .
        /// "_default_" is used here because the name could not be detected.
        /// cellForWhichToReportPRIBENIA
        /// </summary>
        public IePhysCellIdCDMA2000 OptionalcellForWhichToReportPRIBENIA
        {
            internal set
            {
                this.cat = value;
            }
            get
            {
                return this.cat;
            }
        }
        
        private IeMeasObjectCDMA2000.TagExtension cau;
        
        /// <summary>
        /// TAG Extension.
        /// 
        /// Field name: OptionalExtension .
        /// "_default_" is used here because the name could not be detected.
        /// tagExtension
        /// </summary>
        public IeMeasObjectCDMA2000.TagExtension OptionalExtension
        {
            internal set
            {
                this.cau = value;
            }
            get
            {
                return this.cau;
            }
        }
        
        /// <summary>
        /// Decodes the message from the Data Frame using contexts. Based on
        /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
        /// 11 (2014-01-21).
        /// </summary>
        /// <param name="frame">The PDU to decode.</param>
        /// <param name="cursor">The cursor.</param>
        /// <param name="context">The error context.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeAsn1OptionalBitmap _optionality = new IeAsn1OptionalBitmap();
            _optionality.Decode(frame, cursor, context, 5);
            this.BitmapOfOptionalFlags = _optionality;
            this.cdma2000_Type = ((CDMA2000_Type)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            IeCarrierFreqCDMA2000 carrierFreq = new IeCarrierFreqCDMA2000();
            carrierFreq.Decode(frame, cursor, context);
            this.carrierFreq = carrierFreq;
            if (_optionality.BitFlagIsValidAndEnabled(0))
            {
                this.OptionalsearchWindowSize = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4))));
            }
            if (_optionality.BitFlagIsValidAndEnabled(1))
            {
                IeQ_OffsetRangeInterRAT OptionaloffsetFreqValue = new IeQ_OffsetRangeInterRAT();
                OptionaloffsetFreqValue.Decode(frame, cursor, context);
                this.OptionaloffsetFreq = OptionaloffsetFreqValue;
            }
            if (_optionality.BitFlagIsValidAndEnabled(2))
            {
                IeCellIndexList OptionalcellsToRemoveListValue = new IeCellIndexList();
                OptionalcellsToRemoveListValue.Decode(frame, cursor, context);
                this.OptionalcellsToRemoveList = OptionalcellsToRemoveListValue;
            }
            if (_optionality.BitFlagIsValidAndEnabled(3))
            {
                IeCellsToAddModListCDMA2000 OptionalcellsToAddModListValue = new IeCellsToAddModListCDMA2000();
                OptionalcellsToAddModListValue.Decode(frame, cursor, context);
                this.OptionalcellsToAddModList = OptionalcellsToAddModListValue;
            }
            if (_optionality.BitFlagIsValidAndEnabled(4))
            {
                IePhysCellIdCDMA2000 OptionalcellForWhichToReportPRIBENIAValue = new IePhysCellIdCDMA2000();
                OptionalcellForWhichToReportPRIBENIAValue.Decode(frame, cursor, context);
                this.OptionalcellForWhichToReportPRIBENIA = OptionalcellForWhichToReportPRIBENIAValue;
            }
            if ((this.ellipsis == 1))
            {
                IeMeasObjectCDMA2000.TagExtension OptionalExtensionValue = new IeMeasObjectCDMA2000.TagExtension();
                OptionalExtensionValue.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtensionValue;
            }
        }
        
        /// <summary>
        /// This is TAG Extension Class.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber cav;
            
            /// <summary>
            /// This is NON-NEGATIVE INTEGER values.
            /// 
            /// This is BitmapLength .
            /// "_sizing" is used here because the name used by the Protocol was
            /// empty.
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                internal set
                {
                    this.cav = value;
                }
                get
                {
                    return this.cav;
                }
            }
            
            private IeAsn1OptionalBitmap caw;
            
            /// <summary>
            /// This is a local bitmap.
            /// 
            /// This is BitmapOfOptionalFlagsExtension .
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                internal set
                {
                    this.caw = value;
                }
                get
                {
                    return this.caw;
                }
            }
            
            private IeAsn1PerUnknownExtensionAddition cax;
            
            /// <summary>
            /// This is a SEQUENCE.
            /// 
            /// This is unknownExtensionAddition .
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                internal set
                {
                    this.cax = value;
                }
                get
                {
                    return this.cax;
                }
            }
            
            /// <summary>
            /// Decodes the message from the Data Frame using contexts. Based on
            /// the information available in 3GPP TS 36.331 Version 11.7.0 Release
            /// 11 (2014-01-21).
            /// </summary>
            /// <param name="frame">The PDU to decode.</param>
            /// <param name="cursor">The cursor.</param>
            /// <param name="context">The error context.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLengthValue = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLengthValue.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLengthValue;
                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtensionValue = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtensionValue.Decode(frame, cursor, context, (BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtensionValue;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionValue = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAdditionValue.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = unknownExtensionAdditionValue;
            }
        }
    }
}
