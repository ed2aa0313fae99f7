namespace NORRIRA.Decoder.Text.Pctel
{
    #region Using Directives

    using System;
    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRFPathDataBlocks
    {
#region FormatData Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlocks ie, FormatData formatData, TextDecoderContext context)
        {
		    formatData.AddField("Time Offset", ie.TimeOffset);
		    formatData.AddField("Delay Spread (Ts)", ie.DelaySpread);
		    formatData.AddField("RS RQ (dB)", String.Format("{0:f2}", ie.RS_RQ_x100 / 100.0));
		    formatData.AddField("RS RP (dBm)", String.Format("{0:f2}", ie.RS_RP_x100 / 100.0));
		    formatData.AddField("RS CINR (dB)", String.Format("{0:f2}", ie.RS_CINR_x100 / 100.0));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlocks ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeRFPathDataBlocks ie)
        {
            return "RF Path Data Blocks";
        }

        #endregion
    }
}
