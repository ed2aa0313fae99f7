namespace NORRIRA.Decoder.Text.Pctel
{
    #region Using Directives

    using System.Text;
    using System.CodeDom.Compiler;

    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework.Text;

    #endregion

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeChannelConditionDataBlock
    {
#region FormatData Methods

        public static void FormatIE(this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
		    formatData.AddField("ECQI_L1CL", ie.ECQI_L1CL);
		    formatData.AddField("ECQI_L1OL", ie.ECQI_L1OL);
		    formatData.AddField("ChannelConditionNumber", ie.ChannelConditionNumber);
		    formatData.AddField("ECQI_L2CL1", ie.ECQI_L2CL1);
		    formatData.AddField("ECQI_L2CL2", ie.ECQI_L2CL2);
		    formatData.AddField("ECQI_L2OL1", ie.ECQI_L2OL1);
		    formatData.AddField("ECQI_L2OL2", ie.ECQI_L2OL2);
		    formatData.AddField("T_ECQI_L1CL", ie.T_ECQI_L1CL);
		    formatData.AddField("T_ECQI_L1OL", ie.T_ECQI_L1OL);
		    formatData.AddField("T_ECQI_L2CL1", ie.T_ECQI_L2CL1);
		    formatData.AddField("T_ECQI_L2CL2", ie.T_ECQI_L2CL2);
		    formatData.AddField("T_ECQI_L2OL1", ie.T_ECQI_L2OL1);
		    formatData.AddField("T_ECQI_L2OL2", ie.T_ECQI_L2OL2);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionDataBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Pctel.IeChannelConditionDataBlock ie)
        {
            return "Channel Condition Data";
        }

        #endregion
    }
}
