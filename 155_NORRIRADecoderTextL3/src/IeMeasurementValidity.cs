using System;
using System.Net.NetworkInformation;
using System.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;
using L3 = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3
{
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeMeasurementValidity
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMeasurementValidity ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			System.String str = System.String.Empty;
			if((ie.ue_State==0))
			{
				str = "cell-DCH";
			}
			else 
			if ((ie.ue_State==1))
			{
				str = "all-But-Cell-DCH";
			}
			else 
			if ((ie.ue_State==2))
			{
				str = "all-States";
			}
			else 
			{
				str = "ERROR Unknown enum";
			}

			formatData.AddField("ue-State",str);
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeMeasurementValidity ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeMeasurementValidity ie)
		{
			return "MeasurementValidity";
		}
	}
}
