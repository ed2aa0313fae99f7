namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePSHandoverToGERANSI
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANSI ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SI1Payload", ie.SI1Payload);
		string indexSI1 = string.Empty;
		
		if(ie.SI1 != null)
        {
            formatData.BeginArray("SI1", string.Empty);
			foreach(byte i in ie.SI1) 
            {
				indexSI1 = string.Format("{0}", i);
				formatData.BeginArrayItem(indexSI1);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
		
		formatData.AddField("SI3Payload", ie.SI3Payload);
		string indexSI3 = string.Empty;
		
		if(ie.SI3 != null)
        {
            formatData.BeginArray("SI3", string.Empty);
			foreach(byte i in ie.SI3) 
            {
				indexSI3 = string.Format("{0}", i);
				formatData.BeginArrayItem(indexSI3);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
		
		formatData.AddField("SI13Payload", ie.SI13Payload);
		string indexSI13 = string.Empty;
		
		if(ie.SI13 != null)
        {
            formatData.BeginArray("SI13", string.Empty);
			foreach(byte i in ie.SI13) 
            {
				indexSI13 = string.Format("{0}", i);
				formatData.BeginArrayItem(indexSI13);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANSI ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePSHandoverToGERANSI ie)
        {
            return "PSHandoverToGERANSI";
        }
    }

}
