using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO_PilotConfiguration_r9
    {
        public Byte _choice_2 { get; internal set; }
        public TagnormalPattern OptionalnormalPattern { get; internal set; }
        public TagdiversityPattern OptionaldiversityPattern { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (_choice_2)
            {
                case 0:  //normalPattern 
                    {
                        var OptionalnormalPatterntemp = new TagnormalPattern();
                        OptionalnormalPatterntemp.Decode(frame, cursor, context);
                        OptionalnormalPattern = OptionalnormalPatterntemp;
                        break;
                    }
                case 1:  //diversityPattern
                    {
                        var OptionaldiversityPatterntemp = new TagdiversityPattern();
                        OptionaldiversityPatterntemp.Decode(frame, cursor, context);
                        OptionaldiversityPattern = OptionaldiversityPatterntemp;
                        break;
                    }
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnormalPattern
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagdiversityPattern
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsdiversityPattern { get; internal set; }
            public IeChannelisationCode256 channelisationCode { get; internal set; }
            public IeS_CPICH_PowerOffset_MIMO Optionals_cpich_PowerOffset_Mimo { get; internal set; }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var BitmapOfOptionalFlagsdiversityPatterntemp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsdiversityPatterntemp.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsdiversityPattern = BitmapOfOptionalFlagsdiversityPatterntemp;
                var channelisationCodetemp = new IeChannelisationCode256();
                channelisationCodetemp.Decode(frame, cursor, context);
                channelisationCode = channelisationCodetemp;
                if (BitmapOfOptionalFlagsdiversityPattern.BitFlagIsValidAndEnabled(0))
                {
                    var Optionals_cpich_PowerOffset_Mimotemp = new IeS_CPICH_PowerOffset_MIMO();
                    Optionals_cpich_PowerOffset_Mimotemp.Decode(frame, cursor, context);
                    Optionals_cpich_PowerOffset_Mimo = Optionals_cpich_PowerOffset_Mimotemp;
                }
            }
        }
    }
}
