namespace NORRIRA.Decoder.Text.Mtr
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Mtr;


    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFrequencyList512
    {
      	public static void FormatIE(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList512 ie, FormatData formatData, TextDecoderContext context)
		{
            string value = string.Empty;
            if (ie.FrequencyList != null)
            {
                formatData.BeginArray("Arfcn", string.Empty);
                foreach (UInt16 item in ie.FrequencyList)
                {
                    value = string.Format("{0}", item);
                    formatData.BeginArrayItem(value);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
		}


		public static string GetValueText(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList512 ie)
		{
			System.String value = System.String.Empty;
			
			return value;
		}


		public static string GetName(this NORRIRA.Decoder.Messages.Mtr.IeFrequencyList512 ie)
		{
			return @"Frequency List - Wideband Neighbors";
		}
	}
}
