using System;
using System.Linq;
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
	public static class IeUE_Positioning_ReportingQuantity_r4
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r4 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			System.String str = System.String.Empty;
			str = System.String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.UE_Positioning_MethodTypeTable.Lookup(ie.methodType));
			formatData.AddField("methodType",str);


			str = System.String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.PositioningMethodTable.Lookup(ie.positioningMethod));
			formatData.AddField("positioningMethod",str);


			if ((ie.OptionalhorizontalAccuracy != null)) 
			{
				formatData.BeginIE("horizontalAccuracy",NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.GetValueText(ie.OptionalhorizontalAccuracy));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.FormatIE(ie.OptionalhorizontalAccuracy, formatData, context);
				formatData.EndIE();
			}

			if ((ie.OptionalverticalAccuracy != null)) 
			{
				formatData.BeginIE("verticalAccuracy",NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.GetValueText(ie.OptionalverticalAccuracy));
				NORRIRA.Decoder.Text.L3.IeUE_Positioning_Accuracy.FormatIE(ie.OptionalverticalAccuracy, formatData, context);
				formatData.EndIE();
			}


			str = System.String.Empty;
			if((ie.gps_TimingOfCellWanted==0))
			{
				str="False";
			}
			else 
			{
				str="True";
			}
			formatData.AddField("gps-TimingOfCellWanted",str);


			str = System.String.Empty;
			if((ie.additionalAssistanceDataReq==0))
			{
				str="False";
			}
			else 
			{
				str="True";
			}
			formatData.AddField("additionalAssistanceDataReq",str);


			if (ie.OptionalenvironmentCharacterisation.HasValue) 
			{
			str = System.String.Empty;
			str = System.String.Format("{0}",NORRIRA.Decoder.Text.L3.Tables.EnvironmentCharacterisationTable.Lookup(ie.OptionalenvironmentCharacterisation.Value));
			formatData.AddField("environmentCharacterisation",str);
			}
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r4 ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r4 ie)
		{
			return "UE_Positioning_ReportingQuantity_r4";
		}
	}
}
