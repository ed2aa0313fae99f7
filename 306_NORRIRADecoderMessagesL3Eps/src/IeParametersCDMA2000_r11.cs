using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeParametersCDMA2000_r11
    {
        byte _ellipsis;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; } 
        }

        IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; } 
        }

        TagsystemTimeInfo_r11 _OptionalsystemTimeInfo_r11;
        public TagsystemTimeInfo_r11 OptionalsystemTimeInfo_r11
        {
            get { return _OptionalsystemTimeInfo_r11; }
            internal set { _OptionalsystemTimeInfo_r11 = value; } 
        }

        byte _searchWindowSize_r11;
        public byte searchWindowSize_r11
        {
            get { return _searchWindowSize_r11; }
            internal set { _searchWindowSize_r11 = value; } 
        }

        TagparametersHRPD_r11 _OptionalparametersHRPD_r11;
        public TagparametersHRPD_r11 OptionalparametersHRPD_r11
        {
            get { return _OptionalparametersHRPD_r11; }
            internal set { _OptionalparametersHRPD_r11 = value; } 
        }

        Tagparameters1XRTT_r11 _Optionalparameters1XRTT_r11;
        public Tagparameters1XRTT_r11 Optionalparameters1XRTT_r11
        {
            get { return _Optionalparameters1XRTT_r11; }
            internal set { _Optionalparameters1XRTT_r11 = value; } 
        }

        TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; } 
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
             ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  1);  
             IeAsn1OptionalBitmap __bitmap = new IeAsn1OptionalBitmap();  
             __bitmap.Decode(frame, cursor, context,  3);  
             BitmapOfOptionalFlags  = __bitmap;  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) 
             { 
                 TagsystemTimeInfo_r11 optionalType = new TagsystemTimeInfo_r11();  
                 optionalType.Decode(frame, cursor, context);  
                 OptionalsystemTimeInfo_r11  = optionalType;  
             }  
             searchWindowSize_r11  = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  4);  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) 
             { 
                 TagparametersHRPD_r11 optionalType = new TagparametersHRPD_r11();  
                 optionalType.Decode(frame, cursor, context);  
                 OptionalparametersHRPD_r11  = optionalType;  
             }  
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) 
             { 
                 Tagparameters1XRTT_r11 optionalType = new Tagparameters1XRTT_r11();  
                 optionalType.Decode(frame, cursor, context);  
                 Optionalparameters1XRTT_r11  = optionalType;  
             }  
            if (ellipsis == 1) 
             { 
                 TagExtension extension = new TagExtension();  
                 extension.Decode(frame, cursor, context);  
                 OptionalExtension  = extension;  
             }  
       }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemTimeInfo_r11
        {
            byte __choice_2;
            public byte _choice_2
            {
                get { return __choice_2; }
                internal set { __choice_2 = value; } 
            }
            
            IeSystemTimeInfoCDMA2000 _OptionalexplicitValue;
            public IeSystemTimeInfoCDMA2000 OptionalexplicitValue
            {
                get { return _OptionalexplicitValue; }
                internal set { _OptionalexplicitValue = value; } 
            }
            
            TagdefaultValue _OptionaldefaultValue;
            public TagdefaultValue OptionaldefaultValue
            {
                get { return _OptionaldefaultValue; }
                internal set { _OptionaldefaultValue = value; } 
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                 _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  1);  
                switch(_choice_2)
                 { 
                    case 0:  
                     { 
                         IeSystemTimeInfoCDMA2000 optionalType = new IeSystemTimeInfoCDMA2000();  
                         optionalType.Decode(frame, cursor, context);  
                         OptionalexplicitValue  = optionalType;  
                     }  
                         break;  
                    case 1:  
                     { 
                         TagdefaultValue optionalType = new TagdefaultValue();  
                         optionalType.Decode(frame, cursor, context);  
                         OptionaldefaultValue  = optionalType;  
                     }  
                         break;  
                 }  
           }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagdefaultValue
            {
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                     //NULL Decoding is not supported
               }
            }  
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagparametersHRPD_r11
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsparametersHRPD_r11;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsparametersHRPD_r11
            {
                get { return _BitmapOfOptionalFlagsparametersHRPD_r11; }
                internal set { _BitmapOfOptionalFlagsparametersHRPD_r11 = value; } 
            }
            
            IePreRegistrationInfoHRPD _preRegistrationInfoHRPD_r11;
            public IePreRegistrationInfoHRPD preRegistrationInfoHRPD_r11
            {
                get { return _preRegistrationInfoHRPD_r11; }
                internal set { _preRegistrationInfoHRPD_r11 = value; } 
            }
            
            IeCellReselectionParametersCDMA2000_r11 _OptionalcellReselectionParametersHRPD_r11;
            public IeCellReselectionParametersCDMA2000_r11 OptionalcellReselectionParametersHRPD_r11
            {
                get { return _OptionalcellReselectionParametersHRPD_r11; }
                internal set { _OptionalcellReselectionParametersHRPD_r11 = value; } 
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                 IeAsn1OptionalBitmap __bitmap = new IeAsn1OptionalBitmap();  
                 __bitmap.Decode(frame, cursor, context,  1);  
                 BitmapOfOptionalFlagsparametersHRPD_r11  = __bitmap;  
                 IePreRegistrationInfoHRPD childType1 = new IePreRegistrationInfoHRPD();  
                 childType1.Decode(frame, cursor, context);  
                 preRegistrationInfoHRPD_r11 = childType1;  
                if(BitmapOfOptionalFlagsparametersHRPD_r11.BitFlagIsValidAndEnabled(0))
                 { 
                     IeCellReselectionParametersCDMA2000_r11 optionalType = new IeCellReselectionParametersCDMA2000_r11();  
                     optionalType.Decode(frame, cursor, context);  
                     OptionalcellReselectionParametersHRPD_r11  = optionalType;  
                 }  
           }
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagparameters1XRTT_r11
        {
            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsparameters1XRTT_r11;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsparameters1XRTT_r11
            {
                get { return _BitmapOfOptionalFlagsparameters1XRTT_r11; }
                internal set { _BitmapOfOptionalFlagsparameters1XRTT_r11 = value; } 
            }
            
            IeCSFB_RegistrationParam1XRTT _Optionalcsfb_RegistrationParam1XRTT_r11;
            public IeCSFB_RegistrationParam1XRTT Optionalcsfb_RegistrationParam1XRTT_r11
            {
                get { return _Optionalcsfb_RegistrationParam1XRTT_r11; }
                internal set { _Optionalcsfb_RegistrationParam1XRTT_r11 = value; } 
            }
            
            IeCSFB_RegistrationParam1XRTT_v920 _Optionalcsfb_RegistrationParam1XRTT_Ext_r11;
            public IeCSFB_RegistrationParam1XRTT_v920 Optionalcsfb_RegistrationParam1XRTT_Ext_r11
            {
                get { return _Optionalcsfb_RegistrationParam1XRTT_Ext_r11; }
                internal set { _Optionalcsfb_RegistrationParam1XRTT_Ext_r11 = value; } 
            }
            
            TaglongCodeState1XRTT_r11 _OptionallongCodeState1XRTT_r11;
            public TaglongCodeState1XRTT_r11 OptionallongCodeState1XRTT_r11
            {
                get { return _OptionallongCodeState1XRTT_r11; }
                internal set { _OptionallongCodeState1XRTT_r11 = value; } 
            }
            
            IeCellReselectionParametersCDMA2000_r11 _OptionalcellReselectionParameters1XRTT_r11;
            public IeCellReselectionParametersCDMA2000_r11 OptionalcellReselectionParameters1XRTT_r11
            {
                get { return _OptionalcellReselectionParameters1XRTT_r11; }
                internal set { _OptionalcellReselectionParameters1XRTT_r11 = value; } 
            }
            
            IeAC_BarringConfig1XRTT_r9 _Optionalac_BarringConfig1XRTT_r11;
            public IeAC_BarringConfig1XRTT_r9 Optionalac_BarringConfig1XRTT_r11
            {
                get { return _Optionalac_BarringConfig1XRTT_r11; }
                internal set { _Optionalac_BarringConfig1XRTT_r11 = value; } 
            }
            
            byte? _Optionalcsfb_SupportForDualRxUEs_r11;
            public byte? Optionalcsfb_SupportForDualRxUEs_r11
            {
                get { return _Optionalcsfb_SupportForDualRxUEs_r11; }
                internal set { _Optionalcsfb_SupportForDualRxUEs_r11 = value; } 
            }
            
            IeDummyIE _Optionalcsfb_DualRxTxSupport_r11;
            public IeDummyIE Optionalcsfb_DualRxTxSupport_r11
            {
                get { return _Optionalcsfb_DualRxTxSupport_r11; }
                internal set { _Optionalcsfb_DualRxTxSupport_r11 = value; } 
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                 IeAsn1OptionalBitmap __bitmap = new IeAsn1OptionalBitmap();  
                 __bitmap.Decode(frame, cursor, context,  7);  
                 BitmapOfOptionalFlagsparameters1XRTT_r11  = __bitmap;  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(0))
                 { 
                     IeCSFB_RegistrationParam1XRTT optionalType = new IeCSFB_RegistrationParam1XRTT();  
                     optionalType.Decode(frame, cursor, context);  
                     Optionalcsfb_RegistrationParam1XRTT_r11  = optionalType;  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(1))
                 { 
                     IeCSFB_RegistrationParam1XRTT_v920 optionalType = new IeCSFB_RegistrationParam1XRTT_v920();  
                     optionalType.Decode(frame, cursor, context);  
                     Optionalcsfb_RegistrationParam1XRTT_Ext_r11  = optionalType;  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(2))
                 { 
                     TaglongCodeState1XRTT_r11 optionalType = new TaglongCodeState1XRTT_r11();  
                     optionalType.Decode(frame, cursor, context);  
                     OptionallongCodeState1XRTT_r11  = optionalType;  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(3))
                 { 
                     IeCellReselectionParametersCDMA2000_r11 optionalType = new IeCellReselectionParametersCDMA2000_r11();  
                     optionalType.Decode(frame, cursor, context);  
                     OptionalcellReselectionParameters1XRTT_r11  = optionalType;  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(4))
                 { 
                     IeAC_BarringConfig1XRTT_r9 optionalType = new IeAC_BarringConfig1XRTT_r9();  
                     optionalType.Decode(frame, cursor, context);  
                     Optionalac_BarringConfig1XRTT_r11  = optionalType;  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(5))
                 {  
                     Optionalcsfb_SupportForDualRxUEs_r11  = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  1);  
                 }  
                if(BitmapOfOptionalFlagsparameters1XRTT_r11.BitFlagIsValidAndEnabled(6))
                 { 
                     IeDummyIE optionalType = new IeDummyIE();  
                     optionalType.Decode(frame, cursor, context);  
                     Optionalcsfb_DualRxTxSupport_r11  = optionalType;  
                 }  
           }
            [Serializable()]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TaglongCodeState1XRTT_r11
            {
                ReadOnlyCollection<byte> m__BitStringArray_longCodeState1XRTT_r11;
                public ReadOnlyCollection<byte> _BitStringArray_longCodeState1XRTT_r11
                {
                    get 
                     { 
                        if (m__BitStringArray_longCodeState1XRTT_r11 == null) 
                         { 
                             m__BitStringArray_longCodeState1XRTT_r11 = new ReadOnlyCollection<byte>(new List<byte>());  
                         }  
                         return m__BitStringArray_longCodeState1XRTT_r11;  
                     } 
                     internal set { m__BitStringArray_longCodeState1XRTT_r11 = value; } 
                }
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                     List<byte> longCodeState1XRTT_r11 = new List<byte>(42);  
                    for (int i = 0; i < 42; i++)
                     { 
                         longCodeState1XRTT_r11.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,  1));  
                     }  
                     _BitStringArray_longCodeState1XRTT_r11  = new ReadOnlyCollection<byte>(longCodeState1XRTT_r11);  
               }
            }  
        }
        [Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; } 
            }
            
            IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; } 
            }
            
            IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; } 
            }
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                 IeAsn1NormallySmallNonNegativeWholeNumber childType1 = new IeAsn1NormallySmallNonNegativeWholeNumber();  
                 childType1.Decode(frame, cursor, context);  
                 BitmapLength = childType1;  
                 IeAsn1OptionalBitmap __bitmap = new IeAsn1OptionalBitmap();  
                 __bitmap.Decode(frame, cursor, context,  BitmapLength.Value + 1 );  
                 BitmapOfOptionalFlagsExtension  = __bitmap;  
                 IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();  
                 unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);  
                 UnknownExtensionAddition  = unknownExtensionAddition;  
           }
        }
    } 
}
