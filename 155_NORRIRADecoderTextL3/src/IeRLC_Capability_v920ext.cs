namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;

    /// <summary>
    /// TextDecoderExtension Interface IeRLC_Capability_v920ext
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRLC_Capability_v920ext
    {
        
        /// <summary>
        /// TextDecoderExtension FormatIE
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v920ext ie, FormatData formatData, TextDecoderContext context) {
            var temp_var1 = ie.OptionaltotalRLC_AM_BufferSize;
			if(temp_var1.HasValue) {
				string temp_string2 = string.Empty ;
				temp_string2 = string.Format("{0}", TotalRLC_AM_BufferSize_v920extTable.Lookup(ie.OptionaltotalRLC_AM_BufferSize.Value));
				formatData.AddField("totalRLC-AM-BufferSize", temp_string2) ;
			}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v920ext ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRLC_Capability_v920ext ie)
        {
            return "RLC_Capability_v920ext";
        }

    }

}
