namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Messages.L3;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGeranReceivedSignalLevelList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeGeranReceivedSignalLevelList ie, FormatData formatData, TextDecoderContext context)
        {
            string index = string.Empty;

		if(ie.LevelList != null) 
        {
			formatData.BeginArray("RxLev list", string.Empty);
			foreach (NORRIRA.Decoder.Messages.L3.IeGeranReceivedSignalLevelList.LevelListElement i in ie.LevelList)
            { 
				formatData.BeginArrayItem(index);
				formatData.AddField("RxLev NCELL", string.Format("{0} ({1} dBm)", i.RXLEV_NCELL, 
					NORRIRA.Decoder.Text.SharedUtility.Utility.ConvertRxLevTodBm((int)i.RXLEV_NCELL)));
				formatData.EndArrayItem();
			}
			formatData.EndArray();
		}
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeGeranReceivedSignalLevelList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeGeranReceivedSignalLevelList ie)
        {
            return "GERAN Received Signal Level List";
        }
    }

}
