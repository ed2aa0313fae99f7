using System;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public  class IeSystemInformationBlockType7
    {
        public  byte ellipsis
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
        
        public  IeAsn1OptionalBitmap BitmapOfOptionalFlags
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
        public  IeT_Reselection t_ReselectionGERAN
        {
            get
            {
                return this.t_ReselectionGERANField;
            }
            internal set
            {
                this.t_ReselectionGERANField = value;
            }
        }
        
        public  IeSpeedStateScaleFactors Optionalt_ReselectionGERAN_SF
        {
            get
            {
                return this.optionalt_ReselectionGERAN_SFField;
            }
            internal set
            {
                this.optionalt_ReselectionGERAN_SFField = value;
            }
        }
        
        public  IeCarrierFreqsInfoListGERAN OptionalcarrierFreqsInfoList
        {
            get
            {
                return this.optionalcarrierFreqsInfoListField;
            }
            internal set
            {
                this.optionalcarrierFreqsInfoListField = value;
            }
        }
        
        public  TagExtension OptionalExtension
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
        
         public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)  DataBitConverter.ToUInt32BigEndian(frame.Data , cursor, 1);
            {
                IeAsn1OptionalBitmap BitmapOfOptionalFlags_temp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlags_temp.Decode(frame, cursor, context,  (2 )  );
                this.BitmapOfOptionalFlags = BitmapOfOptionalFlags_temp;
            }
            {
                IeT_Reselection t_ReselectionGERAN_temp = new IeT_Reselection();
                t_ReselectionGERAN_temp.Decode(frame, cursor, context);
                this.t_ReselectionGERAN = t_ReselectionGERAN_temp;
            }
             if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeSpeedStateScaleFactors Optionalt_ReselectionGERAN_SF_temp = new IeSpeedStateScaleFactors();
                Optionalt_ReselectionGERAN_SF_temp.Decode(frame, cursor, context);
                this.Optionalt_ReselectionGERAN_SF = Optionalt_ReselectionGERAN_SF_temp;
            }
             if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCarrierFreqsInfoListGERAN OptionalcarrierFreqsInfoList_temp = new IeCarrierFreqsInfoListGERAN();
                OptionalcarrierFreqsInfoList_temp.Decode(frame, cursor, context);
                this.OptionalcarrierFreqsInfoList = OptionalcarrierFreqsInfoList_temp;
            }
             if ((this.ellipsis == 1))
            {
                TagExtension OptionalExtension_temp = new TagExtension();
                OptionalExtension_temp.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension_temp;
            }
        }
        
        #region Fields
        private byte ellipsisField;
        private IeAsn1OptionalBitmap bitmapOfOptionalFlagsField;
        private IeT_Reselection t_ReselectionGERANField;
        private IeSpeedStateScaleFactors optionalt_ReselectionGERAN_SFField;
        private IeCarrierFreqsInfoListGERAN optionalcarrierFreqsInfoListField;
        private TagExtension optionalExtensionField;
        #endregion
        #region Inner Classes
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  class TagExtension
        {
            public  IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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
            
            public  IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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
            public  TaglateNonCriticalExtension OptionallateNonCriticalExtension
            {
                get
                {
                    return this.optionallateNonCriticalExtensionField;
                }
                internal set
                {
                    this.optionallateNonCriticalExtensionField = value;
                }
            }
            
            public  IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
            
             public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength_temp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    BitmapLength_temp.Decode(frame, cursor, context);
                    this.BitmapLength = BitmapLength_temp;
                }
                {
                    IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension_temp = new IeAsn1OptionalBitmap();
                    BitmapOfOptionalFlagsExtension_temp.Decode(frame, cursor, context,  (this.BitmapLength.Value + 1)  );
                    this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension_temp;
                }
                 if (this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TaglateNonCriticalExtension OptionallateNonCriticalExtension_temp = new TaglateNonCriticalExtension();
                    OptionallateNonCriticalExtension_temp.Decode(frame, cursor, context);
                    this.OptionallateNonCriticalExtension = OptionallateNonCriticalExtension_temp;
                }
                {
                    IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition_temp = new IeAsn1PerUnknownExtensionAddition();
                    UnknownExtensionAddition_temp.Decode(frame, cursor, context,  this.BitmapOfOptionalFlagsExtension, 1 );
                    this.UnknownExtensionAddition = UnknownExtensionAddition_temp;
                }
            }
            
            #region Fields
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
            private TaglateNonCriticalExtension optionallateNonCriticalExtensionField;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
            #endregion
            #region Inner Classes
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public  class TaglateNonCriticalExtension
            {
                public  IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.extensionFieldLength0Field;
                    }
                    internal set
                    {
                        this.extensionFieldLength0Field = value;
                    }
                }
                
                public  IeAsn1PerDynamicOctetString lateNonCriticalExtension
                {
                    get
                    {
                        return this.lateNonCriticalExtensionField;
                    }
                    internal set
                    {
                        this.lateNonCriticalExtensionField = value;
                    }
                }
                
                 public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    {
                        IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0_temp = new IeAsn1PerSemiConstrainedWholeNumber();
                        ExtensionFieldLength0_temp.Decode(frame, cursor, context);
                        this.ExtensionFieldLength0 = ExtensionFieldLength0_temp;
                    }
                    cursor.PushBitLimit(8 * this.ExtensionFieldLength0.value);
                    try
                    {
                        {
                            IeAsn1PerDynamicOctetString lateNonCriticalExtension_temp = new IeAsn1PerDynamicOctetString();
                            lateNonCriticalExtension_temp.Decode(frame, cursor, context);
                            this.lateNonCriticalExtension = lateNonCriticalExtension_temp;
                        }
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
                
                #region Fields
                private IeAsn1PerSemiConstrainedWholeNumber extensionFieldLength0Field;
                private IeAsn1PerDynamicOctetString lateNonCriticalExtensionField;
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
