namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    //--
    //-- Title : Named Information Element UL-TimingAdvanceControl-LCR-r4
    //--
    //--Choice tags class definitions
    //--
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public partial class IeUL_TimingAdvanceControl_LCR_r4
    {
        public byte _choice_2 {get; internal set;}
        public Tagdisabled Optionaldisabled {get; internal set;}
        public Tagenabled Optionalenabled {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
            case 0:
                //  disabled
                Tagdisabled ie_Optionaldisabled = new Tagdisabled();
                ie_Optionaldisabled.Decode(frame, cursor, context);
                Optionaldisabled = ie_Optionaldisabled;
                break;
            case 1:
                //  enabled
                Tagenabled ie_Optionalenabled = new Tagenabled();
                ie_Optionalenabled.Decode(frame, cursor, context);
                Optionalenabled = ie_Optionalenabled;
                break;
            default:
                //unmodeled choice index
                break;
            }
            
        }
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagdisabled
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        } // End of class Tagdisabled
        
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public partial class Tagenabled
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsenabled {get; internal set;}
            //begin refer
            public IeUL_SynchronisationParameters_r4 Optionalul_SynchronisationParameters {get; internal set;}
            //end refer
            //begin refer
            public IeSynchronisationParameters_r4 OptionalsynchronisationParameters {get; internal set;}
            //end refer
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap ie_BitmapOfOptionalFlagsenabled = new IeAsn1OptionalBitmap();
                ie_BitmapOfOptionalFlagsenabled.Decode(frame, cursor, context, 2);
                BitmapOfOptionalFlagsenabled = ie_BitmapOfOptionalFlagsenabled;
                if (BitmapOfOptionalFlagsenabled.BitFlagIsValidAndEnabled(0))
                {
                    IeUL_SynchronisationParameters_r4 ie_Optionalul_SynchronisationParameters = new IeUL_SynchronisationParameters_r4();
                    ie_Optionalul_SynchronisationParameters.Decode(frame, cursor, context);
                    Optionalul_SynchronisationParameters = ie_Optionalul_SynchronisationParameters;
                }
                
                if (BitmapOfOptionalFlagsenabled.BitFlagIsValidAndEnabled(1))
                {
                    IeSynchronisationParameters_r4 ie_OptionalsynchronisationParameters = new IeSynchronisationParameters_r4();
                    ie_OptionalsynchronisationParameters.Decode(frame, cursor, context);
                    OptionalsynchronisationParameters = ie_OptionalsynchronisationParameters;
                }
            }
        } // End of class Tagenabled
        
    } // End of class IeUL_TimingAdvanceControl_LCR_r4

} // End of namespace NORRIRA.Decoder.Messages.L3
