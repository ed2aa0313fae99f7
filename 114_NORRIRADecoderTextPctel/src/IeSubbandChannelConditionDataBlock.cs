namespace NORRIRA.Decoder.Text.Pctel
{
    #region Using Directives

    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSubbandChannelConditionDataBlock
    {
#region FormatData Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeSubbandChannelConditionDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
		    formatData.AddField("SB_ECQI_L1CL", ie.SB_ECQI_L1CL);
		    formatData.AddField("SB_ECQI_L1OL", ie.SB_ECQI_L1OL);
		    formatData.AddField("SB_ChannelConditionNumber", ie.SB_ChannelConditionNumber);
		    formatData.AddField("SB_ECQI_L2CL1", ie.SB_ECQI_L2CL1);
		    formatData.AddField("SB_ECQI_L2CL2", ie.SB_ECQI_L2CL2);
		    formatData.AddField("SB_ECQI_L2OL1", ie.SB_ECQI_L2OL1);
		    formatData.AddField("SB_ECQI_L2OL2", ie.SB_ECQI_L2OL2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeSubbandChannelConditionDataBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeSubbandChannelConditionDataBlock ie)
        {
            return "SubbandChannelConditionDataBlock";
        }

        #endregion
    }
}
