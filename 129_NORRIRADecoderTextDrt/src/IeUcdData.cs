using NORRIRA.Decoder.Text.SharedUtility;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Drt;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Text.Drt.Tables;

namespace NORRIRA.Decoder.Text.Drt
{
    /// <summary>
    /// Format the IE information for IeUcdData
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUcdData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeUcdData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
			formatData.AddField("Status", string.Format("{0}, {1}", ie.Status, GPS_STATUSTable.Lookup(ie.Status)));
			formatData.AddField(@"Channel", (ie.Channel));
			formatData.AddField(@"PreambleIndex", (ie.PreambleIndex));
			formatData.AddField(@"ConfigChangeCount", (ie.ConfigChangeCount));
			formatData.AddField(@"RangingBackoffStart", (ie.RangingBackoffStart));
			formatData.AddField(@"RangingBackoffEnd", (ie.RangingBackoffEnd));
			formatData.AddField(@"RequestBackoffStart", (ie.RequestBackoffStart));
			formatData.AddField(@"RequestBackoffEnd", (ie.RequestBackoffEnd));
			formatData.BeginIE(IeUcdChanData.GetName(ie.UcdChanInfo), IeUcdChanData.GetValueText(ie.UcdChanInfo));
			IeUcdChanData.FormatIE(ie.UcdChanInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField(@"numberOfUlBurstProfile", (ie.numberOfUlBurstProfile));
			string arrayCue = string.Empty;
			if (ie.UlBurstProfileList != null)
			{
				formatData.BeginArray("UlBurstProfile", string.Empty);
				foreach (var item in ie.UlBurstProfileList)
				{
					formatData.BeginArrayItem(arrayCue);
					formatData.BeginIE(IeUcdUlBurstProfile.GetName(item), IeUcdUlBurstProfile.GetValueText(item));
					IeUcdUlBurstProfile.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField(@"numberOfUlBurstProfileMtFec", (ie.numberOfUlBurstProfileMtFec));
			arrayCue = string.Empty;
			if (ie.UlBurstProfileMtFecList != null)
			{
				formatData.BeginArray("UlBurstProfileMtFec", string.Empty);
				foreach (var item in ie.UlBurstProfileMtFecList)
				{
					formatData.BeginArrayItem(arrayCue);
					formatData.BeginIE(IeUcdUlBurstProfileMtFec.GetName(item), IeUcdUlBurstProfileMtFec.GetValueText(item));
					IeUcdUlBurstProfileMtFec.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}


        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeUcdData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeUcdData ie)
        {
            return "UcdData";
        }


    }
}
