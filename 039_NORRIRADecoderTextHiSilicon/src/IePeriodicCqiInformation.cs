using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Text Formatter for the HiSilicon PeriodicCqiInformation IE
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePeriodicCqiInformation
	{
        /// <summary>
		/// Gets the formatted data string for the specified HiSilicon IE.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IePeriodicCqiInformation ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField(Properties.Resources.Sfn, ie.Sfn);
			formatData.AddField(Properties.Resources.SubFn, ie.SubFn);
			string strCurrentReportType = string.Empty;
			strCurrentReportType = string.Format(Properties.Resources.valueFormatString,Tables.CurrentReportTypeTable.Lookup(ie.CurrentReportType));
			formatData.AddField(Properties.Resources.CurrentReportType, strCurrentReportType);
			string strCqiMode = string.Empty;
			strCqiMode = string.Format(Properties.Resources.valueFormatString,Tables.PeriodicCqiModeTable.Lookup(ie.CqiMode));
			formatData.AddField(Properties.Resources.CqiMode, strCqiMode);
			formatData.AddField(Properties.Resources.CqiReportPeriod, ie.CqiReportPeriod);
			formatData.AddField(Properties.Resources.LabelLength, ie.LabelLength);
			formatData.AddField(Properties.Resources.BandwidthPartNumber, ie.BandwidthPartNumber);
			formatData.AddField(Properties.Resources.UsK, ie.UsK);
			formatData.AddField(Properties.Resources.UsMRI, ie.UsMRI);
			formatData.AddField(Properties.Resources.RankIndicator, ie.RankIndicator);
			formatData.AddField(Properties.Resources.Rank2WidebandCqiCw0, ie.Rank2WidebandCqiCw0);
			formatData.AddField(Properties.Resources.Rank2WidebandCqiCw1, ie.Rank2WidebandCqiCw1);

			if(ie.Rank2SubbandCqiCw0 != null)
			{
				formatData.BeginArray(Properties.Resources.Rank2SubbandCqiCw0, string.Empty);
				foreach(byte val in ie.Rank2SubbandCqiCw0)
				{
					string strRank2SubbandCqiCw0 = string.Empty;
				    strRank2SubbandCqiCw0 = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank2SubbandCqiCw0);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			if(ie.Rank2SubbandCqiCw1 != null)
			{
				formatData.BeginArray(Properties.Resources.Rank2SubbandCqiCw1, string.Empty);
				string strRank2SubbandCqiCw1 = string.Empty;
				foreach(byte val in ie.Rank2SubbandCqiCw1)
				{
				    strRank2SubbandCqiCw1 = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank2SubbandCqiCw1);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.Rank2WidebandPmi, ie.Rank2WidebandPmi);
			string strRank2SubbandPmi = string.Empty; 
			if(ie.Rank2SubbandPmi != null)
			{
				formatData.BeginArray(Properties.Resources.Rank2SubbandPmi, string.Empty);
				foreach(byte val in ie.Rank2SubbandPmi)
				{
					strRank2SubbandPmi = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank2SubbandPmi);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.Rank2WidebandCqiSnrCw0, ie.Rank2WidebandCqiSnrCw0);
			formatData.AddField(Properties.Resources.Rank2WidebandCqiSnrCw1, ie.Rank2WidebandCqiSnrCw1);
			if(ie.Rank2SubbandCqiSnrCw0 != null)
			{
				formatData.BeginArray(Properties.Resources.Rank2SubbandCqiSnrCw0, string.Empty);
				foreach(short val in ie.Rank2SubbandCqiSnrCw0)
				{
					string strRank2SubbandCqiSnrCw0 = string.Empty;
				    strRank2SubbandCqiSnrCw0 = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank2SubbandCqiSnrCw0);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			if(ie.Rank2SubbandCqiSnrCw1 != null)
			{
				formatData.BeginArray(Properties.Resources.Rank2SubbandCqiSnrCw1, string.Empty);
				foreach(short val in ie.Rank2SubbandCqiSnrCw1)
				{
					string strRank2SubbandCqiSnrCw1 = string.Empty;
				    strRank2SubbandCqiSnrCw1 = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank2SubbandCqiSnrCw1);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.Rank1WidebandCqi, ie.Rank1WidebandCqi);
			if(ie.Rank1SubbandCqi != null)
			{
				formatData.BeginArray(Properties.Resources.Rank1SubbandCqi, string.Empty);
				foreach(byte val in ie.Rank1SubbandCqi)
				{
					string strRank1SubbandCqi = string.Empty;
				    strRank1SubbandCqi = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank1SubbandCqi);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.Rank1WidebandPmi, ie.Rank1WidebandPmi);
			if(ie.Rank1SubbandPmi != null)
			{
				formatData.BeginArray(Properties.Resources.Rank1SubbandPmi, string.Empty);
				foreach(byte val in ie.Rank1SubbandPmi)
				{
					string strRank1SubbandPmi = string.Empty;
				    strRank1SubbandPmi = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank1SubbandPmi);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.Rank1WidebandCqiSnr, ie.Rank1WidebandCqiSnr);
			if(ie.Rank1SubbandCqiSnr != null)
			{
				formatData.BeginArray(Properties.Resources.Rank1SubbandCqiSnr, string.Empty);
				string strRank1SubbandCqiSnr = string.Empty;
				foreach(short val in ie.Rank1SubbandCqiSnr)
				{
				    strRank1SubbandCqiSnr = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strRank1SubbandCqiSnr);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}

		/// <summary>
		/// Gets the formatted value of the specified HiSilicon IE.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IePeriodicCqiInformation ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the formatted name of the specified HiSilicon IE.
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IePeriodicCqiInformation ie)
		{
			return Properties.Resources.PeriodicCqiInformation;
		}
	}
}
