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
    /// Format the IE information for IeDcdData
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1062:Validate arguments of public methods")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDcdData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Drt.IeDcdData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Timestamp", string.Format("{0}", Utility.FormatDRTUtcTimestampString(ie.Timestamp)));
			formatData.AddField("Status", string.Format("{0}, {1}", ie.Status, GPS_STATUSTable.Lookup(ie.Status)));
			formatData.AddField(@"Channel", (ie.Channel));
			formatData.AddField(@"PreambleIndex", (ie.PreambleIndex));
			formatData.AddField(@"ConfigChangeCount", (ie.ConfigChangeCount));
			formatData.BeginIE(IeDcdChanData.GetName(ie.DcdChanInfo), IeDcdChanData.GetValueText(ie.DcdChanInfo));
			IeDcdChanData.FormatIE(ie.DcdChanInfo, formatData, context);
			formatData.EndIE();
			formatData.AddField(@"numberOfDlBurstProfile", (ie.numberOfDlBurstProfile));
			string arrayCue = string.Empty;
			if (ie.DlBurstProfileList != null)
			{
				formatData.BeginArray("DlBurstProfile", string.Empty);
				foreach (var item in ie.DlBurstProfileList)
				{
					formatData.BeginArrayItem(arrayCue);
					formatData.BeginIE(IeDcdDlBurstProfile.GetName(item), IeDcdDlBurstProfile.GetValueText(item));
					IeDcdDlBurstProfile.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			formatData.AddField(@"numberOfDlBurstProfileMtFec", (ie.numberOfDlBurstProfileMtFec));
			arrayCue = string.Empty;
			if (ie.DlBurstProfileMtFecList != null)
			{
				formatData.BeginArray("DlBurstProfileMtFec", string.Empty);
				foreach (var item in ie.DlBurstProfileMtFecList)
				{
					formatData.BeginArrayItem(arrayCue);
					formatData.BeginIE(IeDcdDlBurstProfileMtFec.GetName(item), IeDcdDlBurstProfileMtFec.GetValueText(item));
					IeDcdDlBurstProfileMtFec.FormatIE(item, formatData, context);
					formatData.EndIE();
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Drt.IeDcdData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Drt.IeDcdData ie)
        {
            return "DcdData";
        }


    }
}
