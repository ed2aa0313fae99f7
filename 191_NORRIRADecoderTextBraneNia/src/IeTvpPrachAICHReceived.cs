using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeTvpPrachAICHReceived class)
    ///<summary>
    ///Methods to Format the contents of a structure IeTvpPrachAICHReceived.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPrachAICHReceived
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpPrachAICHReceived ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IeTvpPrachAICHReceived IE
            formatData.AddField("Response", string.Format("{0} ({1})", ie.Response, NORRIRA.Decoder.Text.BraneNia.Tables.TvpResponseType2Table.Lookup(ie.Response)));
            formatData.AddField("SFN", ie.SFN);
            formatData.AddField("Slot", ie.Slot);
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpPrachAICHReceived ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpPrachAICHReceived ie)
        {
            return "PRACH AICH Received";
        }
    }
    #endregion
}
