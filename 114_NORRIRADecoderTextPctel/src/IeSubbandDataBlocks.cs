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
    public static class IeSubbandDataBlocks
    {
#region FormatData Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlocks ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeSubbandChannelConditionDataBlock.GetName(ie.subbandChannelConditionDataBlock), IeSubbandChannelConditionDataBlock.GetValueText(ie.subbandChannelConditionDataBlock));
            IeSubbandChannelConditionDataBlock.FormatIE(ie.subbandChannelConditionDataBlock, formatData, context);
            formatData.EndIE();

		    formatData.AddField("Subband RS RQ (dB)", String.Format("{0:f2}", ie.SB_RS_RQ_x100 / 100.0));
		    formatData.AddField("Subband RS RP (dBm)", String.Format("{0:f2}", ie.SB_RS_RP_x100 / 100.0));
		    formatData.AddField("Subband RS CINR (dB)", String.Format("{0:f2}", ie.SB_RS_CINR_x100 / 100.0));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlocks ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubbandDataBlocks ie)
        {
            return "Subband Data Blocks";
        }

        #endregion
    }
}
