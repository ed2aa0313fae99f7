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
    public static class IePduInError
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePduInError ie, FormatData formatData, TextDecoderContext context)
        {
            string item = string.Empty;
		
		if(ie.PDU != null)
        {
            formatData.BeginArray("PDU content(hex)", string.Empty);
			foreach(byte i in ie.PDU) 
            {
				item = string.Format("{0:X2}", i);
				formatData.BeginArrayItem(item);
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePduInError ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePduInError ie)
        {
            return "Pdu in Error";
        }
    }

}
