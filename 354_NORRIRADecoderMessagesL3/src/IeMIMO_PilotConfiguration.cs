namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Text;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO_PilotConfiguration
    {
        public byte @_choice_2
        {
            get;
            internal set;
        }

        public IeMIMO_PilotConfiguration.TagnormalPattern OptionalnormalPattern
        {
            get;
            internal set;
        }

        public IeChannelisationCode256 OptionaldiversityPatternchannelisationCode
        {
            get;
            internal set;
        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagnormalPattern
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // empty choice found
            }
        }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            @_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (@_choice_2)
            {
                case 0:
                    TagnormalPattern _tmp_2_0 = new TagnormalPattern(); 
                    _tmp_2_0.Decode(frame, cursor, context);
                    OptionalnormalPattern = _tmp_2_0;
                    break;
                case 1:
                    IeChannelisationCode256 _tmp_2_1 = new IeChannelisationCode256();
                    _tmp_2_1.Decode(frame, cursor, context);
                    OptionaldiversityPatternchannelisationCode = _tmp_2_1;
                    break;
                default:
                    break;
            }
        }
    }
}
