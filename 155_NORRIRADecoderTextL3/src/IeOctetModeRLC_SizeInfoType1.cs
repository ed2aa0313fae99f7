namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
	
	
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOctetModeRLC_SizeInfoType1
    {
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType1 ie, FormatData formatData, TextDecoderContext context )
        {
			string elementText = string.Empty;
			if (ie._choice_2 == 0) {
				elementText = "sizeType1";
			} else if (ie._choice_2 == 1) {
				elementText = "sizeType2";
			} else if (ie._choice_2 == 2) {
				elementText = "sizeType3";
			} else {
				elementText = "ERROR Unknown choice";
			}
			formatData.AddField("OctetModeRLC-SizeInfoType1", elementText);
			
			if (ie.OptionalsizeType1 != null)
			{
				formatData.AddField("sizeType1", ie.OptionalsizeType1);
			}
			
			if (ie.OptionalsizeType2 != null)
			{
				formatData.AddField("part1", ie.OptionalsizeType2.part1);
				if (ie.OptionalsizeType2.Optionalpart2 != null)
				{
					formatData.AddField("part2", ie.OptionalsizeType2.Optionalpart2);
				}
			}
			
			if (ie.OptionalsizeType3 != null)
			{
				formatData.AddField("part1", ie.OptionalsizeType3.part1);
				if (ie.OptionalsizeType3.Optionalpart2 != null)
				{
					formatData.AddField("part2", ie.OptionalsizeType3.Optionalpart2);
				}
			}
        }
        public static String GetValueText( this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType1 ie )
        {
            string valueText = String.Empty;
            return valueText;
        }
        // Special function to generate the Name string of this IE
        public static String GetName( this NORRIRA.Decoder.Messages.L3.IeOctetModeRLC_SizeInfoType1 ie )
        {
            return "OctetModeRLC_SizeInfoType1";
        }
    }
}
