using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Text Formatter for the HiSilicon LteDrxInfo IE
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeLteDrxInfo
	{
        /// <summary>
		/// Gets the formatted data string for the specified HiSilicon IE.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeLteDrxInfo ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField(Properties.Resources.DrxEnabled, ie.DrxEnabled);
			formatData.AddField(Properties.Resources.DrxEnabledAtAnr, ie.DrxEnabledAtAnr);
			formatData.AddField(Properties.Resources.ShortDrxCycleEnabled, ie.ShortDrxCycleEnabled);
			string strOndurationTimer = string.Empty;
			strOndurationTimer = string.Format(Properties.Resources.valueFormatString,ie.OndurationTimer);
			formatData.AddField(Properties.Resources.OndurationTimer, strOndurationTimer);
			string strInactiveTimer = string.Empty;
		    strInactiveTimer = string.Format(Properties.Resources.valueFormatString,ie.InactiveTimer);
			formatData.AddField(Properties.Resources.InactiveTimer, strInactiveTimer);
			string strRetransmissionTimer = string.Empty;
			strRetransmissionTimer = string.Format(Properties.Resources.valueFormatString,ie.RetransmissionTimer);
			formatData.AddField(Properties.Resources.RetransmissionTimer, strRetransmissionTimer);
			formatData.AddField(Properties.Resources.LongDrxStartOffset, ie.LongDrxStartOffset);
			formatData.AddField(Properties.Resources.LongDrxCycle, ie.LongDrxCycle);
			formatData.AddField(Properties.Resources.ShortDrxCycle, ie.ShortDrxCycle);
			formatData.AddField(Properties.Resources.ShortDrxStartOffset, ie.ShortDrxStartOffset);
		}

		/// <summary>
		/// Gets the formatted value of the specified HiSilicon IE.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeLteDrxInfo ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the formatted name of the specified HiSilicon IE.
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeLteDrxInfo ie)
		{
			return Properties.Resources.LteDrxInfo;
		}
	}
}
