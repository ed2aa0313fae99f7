using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeTvpPrachMessage class)
    ///<summary>
    ///Methods to Format the contents of a structure IeTvpPrachMessage.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPrachMessage
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpPrachMessage ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IeTvpPrachMessage IE
            formatData.AddField("Slot", ie.Slot);
            formatData.AddField("NumberOfBitsInMessage", ie.NumberOfBitsInMessage);
            formatData.AddField("OutputPowerOffset PP'(m')", string.Format("{0} dB", ie.OutputPowerOffsetPp_m));
            formatData.AddField("BetaC", ie.BetaC);
            formatData.AddField("BetaD", ie.BetaD);
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpPrachMessage ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpPrachMessage ie)
        {
            return "PRACH Message";
        }
    }
    #endregion
}
