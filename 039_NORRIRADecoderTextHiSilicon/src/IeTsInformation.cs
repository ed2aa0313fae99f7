using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.HiSilicon;

namespace NORRIRA.Decoder.Text.HiSilicon
{
	/// <summary>
	/// Text Formatter for the HiSilicon TsInformation IE
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTsInformation
	{
        /// <summary>
		/// Gets the formatted data string for the specified HiSilicon IE.
		/// </summary>
		public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeTsInformation ie, FormatData formatData, TextDecoderContext context)
		{
            formatData.AddField(Properties.Resources.TdsSfn, ie.TdsSfn);

			string strTsIscp = string.Empty;
			if(ie.TsIscp != null)
			{
				formatData.BeginArray(Properties.Resources.TsIscp, string.Empty);
				foreach(short val in ie.TsIscp)
				{
				    strTsIscp = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strTsIscp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.DpchTsInformation, ie.DpchTsInformation);
			string strTsDpchRscp = string.Empty;
			if(ie.TsDpchRscp != null)
			{
				formatData.BeginArray(Properties.Resources.TsDpchRscp, string.Empty);
				foreach(short val in ie.TsDpchRscp)
				{
					strTsDpchRscp = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strTsDpchRscp);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			string strTsDpchSir = string.Empty;
			if(ie.TsDpchSir != null)
			{
				formatData.BeginArray(Properties.Resources.TsDpchSir, string.Empty);
				foreach(short val in ie.TsDpchSir)
				{
					strTsDpchSir = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strTsDpchSir);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}

			formatData.AddField(Properties.Resources.PdschTSInformation, ie.PdschTSInformation);
			string strTsTxPower = string.Empty;
			if(ie.TsTxPower != null)
			{
				formatData.BeginArray(Properties.Resources.TsTxPower, string.Empty);
				foreach(short val in ie.TsTxPower)
				{
					strTsTxPower = string.Format(Properties.Resources.valueFormatString,val);
					formatData.BeginArrayItem(strTsTxPower);
					formatData.EndArrayItem();
				}
				formatData.EndArray();
			}
			
		}

		/// <summary>
		/// Gets the formatted value of the specified HiSilicon IE.
		/// </summary>
		public static string GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeTsInformation ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Gets the formatted name of the specified HiSilicon IE.
		/// </summary>
		public static string GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeTsInformation ie)
		{
			return Properties.Resources.TsInformation;
		}
	}
}
