namespace NORRIRA.Decoder.Text.Drt
{    
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
		
	//! <summary>
	//! IE Formatter for DRT Header IE.
	//! </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDrtHeader
    {        
        //! <summary>
        //! Pretty Print DRT Header
        //! </summary>
        //! <param name="ie">DRT Header IE</param>
        //! <param name="formatData">Format Data for updating Json Tree</param>
        //! <param name="context">TextDecoderContext </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDrtHeader ie, FormatData formatData, TextDecoderContext context)
			{
				formatData.AddField("headerVersion", ie.HeaderVersion);
				formatData.AddField("direction", ie.Direction);
				formatData.AddField("protocol", ie.Protocol);
				formatData.AddField("Opcode", string.Format("{0}", ie.Opcode));
			}

        //! <summary>
        //! Get IE Value Text
        //! </summary>
        //! <param name="ie">DRT Header IE</param>
            public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDrtHeader ie)
			{
                return string.Empty;
			}
		
        //! <summary>
        //! Get Name of IE
        //! </summary>
        //! <param name="ie">DRT Header IE</param>
            public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDrtHeader ie)
			{
				return "DrtHeader";
			}
    }
}
