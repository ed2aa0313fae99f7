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
	public static class IeUE_Positioning_ReportingQuantity_r8
	{
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r8 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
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

			if ((ie.OptionalvelocityRequested != null)) 
			{
				formatData.BeginIE("velocityRequested: true",NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalvelocityRequested));
				NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalvelocityRequested, formatData, context);
				formatData.EndIE();
			}

			if((ie.OptionalgANSSPositioningMethods !=null)) 
			{
				System.Text.StringBuilder bitString_BitStringArray_gANSSPositioningMethods = new System.Text.StringBuilder();
				if (ie.OptionalgANSSPositioningMethods._BitStringArray_gANSSPositioningMethods!=null)
				{
					foreach(byte bitStringByte in ie.OptionalgANSSPositioningMethods._BitStringArray_gANSSPositioningMethods)
					{
						bitString_BitStringArray_gANSSPositioningMethods.Append((System.String.Format("{0}", bitStringByte)));
					}
				}
				System.String bitString_BitStringArray_gANSSPositioningMethodsStr = bitString_BitStringArray_gANSSPositioningMethods.ToString();
				System.String itemString_BitStringArray_gANSSPositioningMethods = System.String.Empty;

				if (ie.OptionalgANSSPositioningMethods._BitStringArray_gANSSPositioningMethods!=null)
				{
					formatData.BeginArray("gANSSPositioningMethods", bitString_BitStringArray_gANSSPositioningMethodsStr);
					foreach(byte _item in ie.OptionalgANSSPositioningMethods._BitStringArray_gANSSPositioningMethods)
					{
						itemString_BitStringArray_gANSSPositioningMethods = System.String.Format("{0}", _item);
						formatData.BeginArrayItem(itemString_BitStringArray_gANSSPositioningMethods);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			if((ie.OptionalgANSSTimingOfCellWanted !=null)) 
			{
				System.Text.StringBuilder bitString_BitStringArray_gANSSTimingOfCellWanted = new System.Text.StringBuilder();
				if (ie.OptionalgANSSTimingOfCellWanted._BitStringArray_gANSSTimingOfCellWanted!=null)
				{
					foreach(byte bitStringByte in ie.OptionalgANSSTimingOfCellWanted._BitStringArray_gANSSTimingOfCellWanted)
					{
						bitString_BitStringArray_gANSSTimingOfCellWanted.Append((System.String.Format("{0}", bitStringByte)));
					}
				}
				System.String bitString_BitStringArray_gANSSTimingOfCellWantedStr = bitString_BitStringArray_gANSSTimingOfCellWanted.ToString();
				System.String itemString_BitStringArray_gANSSTimingOfCellWanted = System.String.Empty;

				if (ie.OptionalgANSSTimingOfCellWanted._BitStringArray_gANSSTimingOfCellWanted!=null)
				{
					formatData.BeginArray("gANSSTimingOfCellWanted", bitString_BitStringArray_gANSSTimingOfCellWantedStr);
					foreach(byte _item in ie.OptionalgANSSTimingOfCellWanted._BitStringArray_gANSSTimingOfCellWanted)
					{
						itemString_BitStringArray_gANSSTimingOfCellWanted = System.String.Format("{0}", _item);
						formatData.BeginArrayItem(itemString_BitStringArray_gANSSTimingOfCellWanted);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			if((ie.OptionalgANSSCarrierPhaseMeasurementRequested !=null)) 
			{
				System.Text.StringBuilder bitString_BitStringArray_gANSSCarrierPhaseMeasurementRequested = new System.Text.StringBuilder();
				if (ie.OptionalgANSSCarrierPhaseMeasurementRequested._BitStringArray_gANSSCarrierPhaseMeasurementRequested!=null)
				{
					foreach(byte bitStringByte in ie.OptionalgANSSCarrierPhaseMeasurementRequested._BitStringArray_gANSSCarrierPhaseMeasurementRequested)
					{
						bitString_BitStringArray_gANSSCarrierPhaseMeasurementRequested.Append((System.String.Format("{0}", bitStringByte)));
					}
				}
				System.String bitString_BitStringArray_gANSSCarrierPhaseMeasurementRequestedStr = bitString_BitStringArray_gANSSCarrierPhaseMeasurementRequested.ToString();
				System.String itemString_BitStringArray_gANSSCarrierPhaseMeasurementRequested = System.String.Empty;

				if (ie.OptionalgANSSCarrierPhaseMeasurementRequested._BitStringArray_gANSSCarrierPhaseMeasurementRequested!=null)
				{
					formatData.BeginArray("gANSSCarrierPhaseMeasurementRequested", bitString_BitStringArray_gANSSCarrierPhaseMeasurementRequestedStr);
					foreach(byte _item in ie.OptionalgANSSCarrierPhaseMeasurementRequested._BitStringArray_gANSSCarrierPhaseMeasurementRequested)
					{
						itemString_BitStringArray_gANSSCarrierPhaseMeasurementRequested = System.String.Format("{0}", _item);
						formatData.BeginArrayItem(itemString_BitStringArray_gANSSCarrierPhaseMeasurementRequested);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}

			if((ie.OptionalgANSSMultiFreqMeasurementRequested !=null)) 
			{
				System.Text.StringBuilder bitString_BitStringArray_gANSSMultiFreqMeasurementRequested = new System.Text.StringBuilder();
				if (ie.OptionalgANSSMultiFreqMeasurementRequested._BitStringArray_gANSSMultiFreqMeasurementRequested!=null)
				{
					foreach(byte bitStringByte in ie.OptionalgANSSMultiFreqMeasurementRequested._BitStringArray_gANSSMultiFreqMeasurementRequested)
					{
						bitString_BitStringArray_gANSSMultiFreqMeasurementRequested.Append((System.String.Format("{0}", bitStringByte)));
					}
				}
				System.String bitString_BitStringArray_gANSSMultiFreqMeasurementRequestedStr = bitString_BitStringArray_gANSSMultiFreqMeasurementRequested.ToString();
				System.String itemString_BitStringArray_gANSSMultiFreqMeasurementRequested = System.String.Empty;

				if (ie.OptionalgANSSMultiFreqMeasurementRequested._BitStringArray_gANSSMultiFreqMeasurementRequested!=null)
				{
					formatData.BeginArray("gANSSMultiFreqMeasurementRequested", bitString_BitStringArray_gANSSMultiFreqMeasurementRequestedStr);
					foreach(byte _item in ie.OptionalgANSSMultiFreqMeasurementRequested._BitStringArray_gANSSMultiFreqMeasurementRequested)
					{
						itemString_BitStringArray_gANSSMultiFreqMeasurementRequested = System.String.Format("{0}", _item);
						formatData.BeginArrayItem(itemString_BitStringArray_gANSSMultiFreqMeasurementRequested);
						formatData.EndArrayItem();
					}
					formatData.EndArray();
				}
			}
		}

		public static System.String GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r8 ie)
		{
			return System.String.Empty;
		}

		public static System.String GetName(this NORRIRA.Decoder.Messages.L3.IeUE_Positioning_ReportingQuantity_r8 ie)
		{
			return "UE_Positioning_ReportingQuantity_r8";
		}
	}
}
