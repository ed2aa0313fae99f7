using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Format message/IE methods (IeTvpPrachpPreamble class)
    ///<summary>
    ///Methods to Format the contents of a structure IeTvpPrachpPreamble.
    ///</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpPrachpPreamble
    {
        public static void FormatIE(this Decoder.Messages.BraneNia.IeTvpPrachpPreamble ie, Decoder.Framework.Text.FormatData formatData, Decoder.Framework.Text.TextDecoderContext context)
        {
            // Handling common IEs on top of decoded message for the IeTvpPrachpPreamble IE
            formatData.AddField("Initial Output Power", string.Format("{0}dBm ({1}dB)", ie.InitialOutputPower, ie.InitialOutputPower - 71));
            formatData.AddField("Power Ramp Step Size", string.Format("+{0}dB", ie.PowerRampStepSize));
            formatData.AddField("Signature", ie.Signature);
            formatData.AddField("Scrambling Code", ie.ScramblingCode);
            formatData.AddField("Transmission Counter", ie.TransmissionCounter);
            formatData.AddField("Max Number of Retransmissions", ie.MaxNumberOfRetransmissions);
            formatData.AddField("SFN", ie.SFN);
            formatData.AddField("Slot", ie.Slot);
        }

		public static string GetValueText(this Decoder.Messages.BraneNia.IeTvpPrachpPreamble ie)
        {
			return string.Empty;
	    }
		
        public static string GetName(this Decoder.Messages.BraneNia.IeTvpPrachpPreamble ie)
        {
            return "PRACH Preamble";
        }
    }
    #endregion
}
