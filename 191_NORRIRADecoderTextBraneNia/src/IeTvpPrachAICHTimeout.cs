using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeTvpPrachAICHTimeout class)
    ///<summary>
    ///Methods to Format the contents of a structure IeTvpPrachAICHTimeout.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPrachAICHTimeout
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpPrachAICHTimeout ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IeTvpPrachAICHTimeout IE
            formatData.AddField("Response", string.Format("{0} ({1})", ie.Response, NORRIRA.Decoder.Text.BraneNia.Tables.TvpResponseType1Table.Lookup(ie.Response)));
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpPrachAICHTimeout ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpPrachAICHTimeout ie)
        {
            return "PRACH AICH Timeout";
        }
    }
    #endregion
}
