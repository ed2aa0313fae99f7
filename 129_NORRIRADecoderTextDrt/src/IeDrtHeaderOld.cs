namespace NORRIRA.Decoder.Text.Drt
{ 
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;
		
    //! <summary>
	//! IE Formatter for DRT Header Old IE.
	//! </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDrtHeaderOld
    {        
        //! <summary>
        //! Pretty Print DRT Header Old
        //! </summary>
        //! <param name="ie">DRT Header Old IE</param>
        //! <param name="formatData">Format Data for updating Json Tree</param>
        //! <param name="context">TextDecoderContext </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDrtHeaderOld ie,FormatData formatData, TextDecoderContext context)
			{
                formatData.AddField("Opcode", ie.Opcode);
			}

        //! <summary>
        //! Get IE Value Text
        //! </summary>
        //! <param name="ie">DRT Header Old IE</param>
            public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDrtHeaderOld ie)
			{
                return string.Empty;
			}
		
        //! <summary>
        //! Get Name of IE
        //! </summary>
        //! <param name="ie">DRT Header Old IE</param>
            public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDrtHeaderOld ie)
			{
				return "DrtHeaderOld";
			}
    }
}
