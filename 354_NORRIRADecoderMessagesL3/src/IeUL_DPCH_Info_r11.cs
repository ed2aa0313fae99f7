namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element UL-DPCH-Info-r11
    //--
    //--Choice tags class definitions
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUL_DPCH_Info_r11
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        //begin refer
        public IeUL_DPCH_PowerControlInfo_r11 Optionalul_DPCH_PowerControlInfo {get; internal set;}
        //end refer
        public byte _choice_2 {get; internal set;}
        public Tagfdd Optionalfdd {get; internal set;}
        public Tagtdd Optionaltdd {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap ie_BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            ie_BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = ie_BitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUL_DPCH_PowerControlInfo_r11 ie_Optionalul_DPCH_PowerControlInfo = new IeUL_DPCH_PowerControlInfo_r11();
                ie_Optionalul_DPCH_PowerControlInfo.Decode(frame, cursor, context);
                Optionalul_DPCH_PowerControlInfo = ie_Optionalul_DPCH_PowerControlInfo;
            }
            
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                //  fdd
                Tagfdd ie_Optionalfdd = new Tagfdd();
                ie_Optionalfdd.Decode(frame, cursor, context);
                Optionalfdd = ie_Optionalfdd;
                break;
            case 1:
                //  tdd
                Tagtdd ie_Optionaltdd = new Tagtdd();
                ie_Optionaltdd.Decode(frame, cursor, context);
                Optionaltdd = ie_Optionaltdd;
                break;
            default:
                //unmodeled choice index
                break;
            }
            
        }
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagfdd
        {
            public ScramblingCodeType scramblingCodeType {get; internal set;}
            //begin refer
            public IeUL_ScramblingCode scramblingCode {get; internal set;}
            //end refer
            public byte _choice_4 {get; internal set;}
            public Tagpresent Optionalpresent {get; internal set;}
            public TagnotPresent OptionalnotPresent {get; internal set;}
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                int set_scramblingCodeType = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                scramblingCodeType = (ScramblingCodeType)set_scramblingCodeType;
                IeUL_ScramblingCode ie_scramblingCode = new IeUL_ScramblingCode();
                ie_scramblingCode.Decode(frame, cursor, context);
                scramblingCode = ie_scramblingCode;
                _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                switch (_choice_4)
                {
                case 0:
                    //  present
                    Tagpresent ie_Optionalpresent = new Tagpresent();
                    ie_Optionalpresent.Decode(frame, cursor, context);
                    Optionalpresent = ie_Optionalpresent;
                    break;
                case 1:
                    //  notPresent
                    TagnotPresent ie_OptionalnotPresent = new TagnotPresent();
                    ie_OptionalnotPresent.Decode(frame, cursor, context);
                    OptionalnotPresent = ie_OptionalnotPresent;
                    break;
                default:
                    //unmodeled choice index
                    break;
                }
                
            }
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class Tagpresent
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagspresent {get; internal set;}
                //begin refer
                public IeNumberOfDPDCH OptionalnumberOfDPDCH {get; internal set;}
                //end refer
                public SpreadingFactor spreadingFactor {get; internal set;}
                public byte tfci_Existence {get; internal set;}
                //begin refer
                public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits {get; internal set;}
                //end refer
                public NumberOfTPC_Bits? OptionalnumberOfTPC_Bits {get; internal set;}
                public PuncturingLimit puncturingLimit {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagspresent = new IeAsn1OptionalBitmap();
                    ie_BitmapOfOptionalFlagspresent.Decode(frame, cursor, context, 3);
                    BitmapOfOptionalFlagspresent = ie_BitmapOfOptionalFlagspresent;
                    if (BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(0))
                    {
                        IeNumberOfDPDCH ie_OptionalnumberOfDPDCH = new IeNumberOfDPDCH();
                        ie_OptionalnumberOfDPDCH.Decode(frame, cursor, context);
                        OptionalnumberOfDPDCH = ie_OptionalnumberOfDPDCH;
                    }
                    
                    int set_spreadingFactor = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                    spreadingFactor = (SpreadingFactor)set_spreadingFactor;
                    tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(1))
                    {
                        IeNumberOfFBI_Bits ie_OptionalnumberOfFBI_Bits = new IeNumberOfFBI_Bits();
                        ie_OptionalnumberOfFBI_Bits.Decode(frame, cursor, context);
                        OptionalnumberOfFBI_Bits = ie_OptionalnumberOfFBI_Bits;
                    }
                    
                    if (BitmapOfOptionalFlagspresent.BitFlagIsValidAndEnabled(2))
                    {
                        int qq_OptionalnumberOfTPC_Bits = 0;
                        OptionalnumberOfTPC_Bits = (NumberOfTPC_Bits)qq_OptionalnumberOfTPC_Bits;
                    }
                    
                    int set_puncturingLimit = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                    puncturingLimit = (PuncturingLimit)set_puncturingLimit;
                }
            } // End of class Tagpresent
            
            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public partial class TagnotPresent
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsnotPresent {get; internal set;}
                public byte tfci_Existence {get; internal set;}
                //begin refer
                public IeNumberOfFBI_Bits OptionalnumberOfFBI_Bits {get; internal set;}
                //end refer
                public NumberOfTPC_Bits? OptionalnumberOfTPC_Bits {get; internal set;}
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagsnotPresent = new IeAsn1OptionalBitmap();
                    ie_BitmapOfOptionalFlagsnotPresent.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsnotPresent = ie_BitmapOfOptionalFlagsnotPresent;
                    tfci_Existence = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    if (BitmapOfOptionalFlagsnotPresent.BitFlagIsValidAndEnabled(0))
                    {
                        IeNumberOfFBI_Bits ie_OptionalnumberOfFBI_Bits = new IeNumberOfFBI_Bits();
                        ie_OptionalnumberOfFBI_Bits.Decode(frame, cursor, context);
                        OptionalnumberOfFBI_Bits = ie_OptionalnumberOfFBI_Bits;
                    }
                    
                    if (BitmapOfOptionalFlagsnotPresent.BitFlagIsValidAndEnabled(1))
                    {
                        int qq_OptionalnumberOfTPC_Bits = 0;
                        OptionalnumberOfTPC_Bits = (NumberOfTPC_Bits)qq_OptionalnumberOfTPC_Bits;
                    }
                }
            } // End of class TagnotPresent
            
        } // End of class Tagfdd
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagtdd
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd {get; internal set;}
            //begin refer
            public IeUL_TimingAdvanceControl_r7 Optionalul_TimingAdvance {get; internal set;}
            //end refer
            //begin refer
            public IeUL_CCTrCHList_r7 Optionalul_CCTrCHList {get; internal set;}
            //end refer
            //begin refer
            public IeUL_CCTrCHListToRemove Optionalul_CCTrCHListToRemove {get; internal set;}
            //end refer
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagstdd = new IeAsn1OptionalBitmap();
                ie_BitmapOfOptionalFlagstdd.Decode(frame, cursor, context, 3);
                BitmapOfOptionalFlagstdd = ie_BitmapOfOptionalFlagstdd;
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_TimingAdvanceControl_r7 ie_Optionalul_TimingAdvance = new IeUL_TimingAdvanceControl_r7();
                    ie_Optionalul_TimingAdvance.Decode(frame, cursor, context);
                    Optionalul_TimingAdvance = ie_Optionalul_TimingAdvance;
                }
                
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(1))
                {
                    IeUL_CCTrCHList_r7 ie_Optionalul_CCTrCHList = new IeUL_CCTrCHList_r7();
                    ie_Optionalul_CCTrCHList.Decode(frame, cursor, context);
                    Optionalul_CCTrCHList = ie_Optionalul_CCTrCHList;
                }
                
                if (BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(2))
                {
                    IeUL_CCTrCHListToRemove ie_Optionalul_CCTrCHListToRemove = new IeUL_CCTrCHListToRemove();
                    ie_Optionalul_CCTrCHListToRemove.Decode(frame, cursor, context);
                    Optionalul_CCTrCHListToRemove = ie_Optionalul_CCTrCHListToRemove;
                }
            }
        } // End of class Tagtdd
        
    } // End of class IeUL_DPCH_Info_r11

} // End of namespace NORRIRA.Decoder.Messages.L3
