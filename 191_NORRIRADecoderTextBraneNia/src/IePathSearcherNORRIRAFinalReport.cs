using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IePathSearcherNORRIRAFinalReport class)
    ///<summary>
    ///Methods to Format the contents of a structure IePathSearcherNORRIRAFinalReport.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePathSearcherNORRIRAFinalReport
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReport ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
			
	    }

		public static string GetValueText(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReport ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IePathSearcherNORRIRAFinalReport ie)
        {
            return "Final Report";
        }
    }
    #endregion
}
