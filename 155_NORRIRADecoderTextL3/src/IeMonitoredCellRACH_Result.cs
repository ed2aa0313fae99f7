using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
	public static class IeMonitoredCellRACH_Result
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_Result ie, FormatData formatData, TextDecoderContext context)
		{
			// Optional sfn_SFN_ObsTimeDifference
			if (ie.Optionalsfn_SFN_ObsTimeDifference != null)
			{
				formatData.BeginIE("sfn-SFN-ObsTimeDifference", IeSFN_SFN_ObsTimeDifference.GetValueText(ie.Optionalsfn_SFN_ObsTimeDifference));
				ie.Optionalsfn_SFN_ObsTimeDifference.FormatIE(formatData, context);
				formatData.EndIE();
			}

			// Choice modeSpecificInfo
			string strchoicename = string.Empty;
			if (ie._choice_2 == 0)
			{
				strchoicename = "fdd";
			}
			else if (ie._choice_2 == 1)
			{
				strchoicename = "tdd";
			}
			else
			{
				strchoicename = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", strchoicename);
			
			// Optional fdd
			if (ie.Optionalfdd != null)
			{
				// Required primaryCPICH_Info
				formatData.BeginIE("primaryCPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfdd.primaryCPICH_Info));
				ie.Optionalfdd.primaryCPICH_Info.FormatIE(formatData, context);
				formatData.EndIE();
				// Optional measurementQuantity
				if (ie.Optionalfdd.OptionalmeasurementQuantity != null)
				{
					string strchoicemeasurementQuantity = string.Empty;
					if (ie.Optionalfdd.OptionalmeasurementQuantity._choice_4 == 0)
					{
						strchoicemeasurementQuantity = "cpich-Ec-N0";
					}
					else if (ie.Optionalfdd.OptionalmeasurementQuantity._choice_4 == 1)
					{
						strchoicemeasurementQuantity = "cpich-RSCP";
					}
					else if (ie.Optionalfdd.OptionalmeasurementQuantity._choice_4 == 2)
					{
						strchoicemeasurementQuantity = "pathloss";
					}
					else if (ie.Optionalfdd.OptionalmeasurementQuantity._choice_4 == 3)
					{
						strchoicemeasurementQuantity = "spare";
					}
					else
					{
						strchoicemeasurementQuantity = "ERROR Unknown choice";
					}
					formatData.AddField("measurementQuantity", strchoicemeasurementQuantity);
					
					// Optional cpich_Ec_N0
					if (ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_Ec_N0 != null)
					{
						formatData.BeginIE("cpich-Ec-N0", IeCPICH_Ec_N0.GetValueText(ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_Ec_N0));
						ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_Ec_N0.FormatIE(formatData, context);
						formatData.EndIE();
					}
					// Optional cpich_RSCP
					if (ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_RSCP != null)
					{
						formatData.BeginIE("cpich-RSCP", IeCPICH_RSCP.GetValueText(ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_RSCP));
						ie.Optionalfdd.OptionalmeasurementQuantity.Optionalcpich_RSCP.FormatIE(formatData, context);
						formatData.EndIE();
					}
					// Optional pathloss
					if (ie.Optionalfdd.OptionalmeasurementQuantity.Optionalpathloss != null)
					{
						formatData.BeginIE("pathloss", IePathloss.GetValueText(ie.Optionalfdd.OptionalmeasurementQuantity.Optionalpathloss));
						ie.Optionalfdd.OptionalmeasurementQuantity.Optionalpathloss.FormatIE(formatData, context);
						formatData.EndIE();
					}
				}
				
			}
			
			// Optional tdd
			if (ie.Optionaltdd != null)
			{
				// Required cellParametersID
				formatData.BeginIE("cellParametersID", IeCellParametersID.GetValueText(ie.Optionaltdd.cellParametersID));
				ie.Optionaltdd.cellParametersID.FormatIE(formatData, context);
				formatData.EndIE();
				// Required primaryCCPCH_RSCP
				formatData.BeginIE("primaryCCPCH-RSCP", IePrimaryCCPCH_RSCP.GetValueText(ie.Optionaltdd.primaryCCPCH_RSCP));
				ie.Optionaltdd.primaryCCPCH_RSCP.FormatIE(formatData, context);
				formatData.EndIE();
			}

		}

		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_Result ie)
		{
			string strvaluetext = string.Empty;
			
			return strvaluetext;
		}
					
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMonitoredCellRACH_Result ie)
		{
			return "MonitoredCellRACH_Result";
		}
	}
}
