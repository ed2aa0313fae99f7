namespace NORRIRA.Decoder.Text.HiSilicon
{
	using System.CodeDom.Compiler;
	using System.Linq;
	using System.Text;
	using NORRIRA.Decoder.Framework.Text;
	using MSG = NORRIRA.Decoder.Messages.HiSilicon;

	#line 2 "HiSiliconIeContents.empsl"
	using NORRIRA.Decoder.Text.HiSilicon.Tables;
 
	#line default
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHsdpaLinkStatisticsContents
	{
		

		public static void FormatIE(this MSG.IeHsdpaLinkStatisticsContents ie, FormatData formatData, TextDecoderContext context)
		{
			#line 11 "HiSiliconIeContents.empsl"
			formatData.BeginIE("SchedRate_Delta", ie.SchedRateDelta.GetValueText());
			#line 12 "HiSiliconIeContents.empsl"
			ie.SchedRateDelta.FormatIE(formatData, context);
			#line 13 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 57 "HiSiliconIeContents.empsl"
			if (ie.SchedRateAverage != null)
			#line hidden
			#line default
			{
				#line 58 "HiSiliconIeContents.empsl"
				formatData.BeginArray("schedRate_Average", string.Empty);
				#line hidden
				#line default
				#line 59 "HiSiliconIeContents.empsl"
				foreach(NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit e in ie.SchedRateAverage)
				{
					#line 60 "HiSiliconIeContents.empsl"
					formatData.BeginArrayItem(string.Empty);
					#line 61 "HiSiliconIeContents.empsl"
					formatData.BeginIE("schedRateAverage", e.GetValueText());
					#line 62 "HiSiliconIeContents.empsl"
					e.FormatIE(formatData, context);
					#line 63 "HiSiliconIeContents.empsl"
					formatData.EndIE();
					#line hidden
					#line default
					#line 64 "HiSiliconIeContents.empsl"
					formatData.EndArrayItem();
					#line hidden
					#line default
				}
				#line 65 "HiSiliconIeContents.empsl"
				formatData.EndArray();
				#line hidden
				#line default
			}
			#line 16 "HiSiliconIeContents.empsl"
			formatData.BeginIE("ServedRate_Delta", ie.ServedRateDelta.GetValueText());
			#line 17 "HiSiliconIeContents.empsl"
			ie.ServedRateDelta.FormatIE(formatData, context);
			#line 18 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 66 "HiSiliconIeContents.empsl"
			if (ie.ServedRateAverage != null)
			#line hidden
			#line default
			{
				#line 67 "HiSiliconIeContents.empsl"
				formatData.BeginArray("servedRate_Average", string.Empty);
				#line hidden
				#line default
				#line 68 "HiSiliconIeContents.empsl"
				foreach(NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit e in ie.ServedRateAverage)
				{
					#line 69 "HiSiliconIeContents.empsl"
					formatData.BeginArrayItem(string.Empty);
					#line 70 "HiSiliconIeContents.empsl"
					formatData.BeginIE("servedRateAverage", e.GetValueText());
					#line 71 "HiSiliconIeContents.empsl"
					e.FormatIE(formatData, context);
					#line 72 "HiSiliconIeContents.empsl"
					formatData.EndIE();
					#line hidden
					#line default
					#line 73 "HiSiliconIeContents.empsl"
					formatData.EndArrayItem();
					#line hidden
					#line default
				}
				#line 74 "HiSiliconIeContents.empsl"
				formatData.EndArray();
				#line hidden
				#line default
			}
			#line 31 "HiSiliconIeContents.empsl"
			formatData.BeginIE("MacLayerRate_Delta", ie.MacLayerRateDelta.GetValueText());
			#line 33 "HiSiliconIeContents.empsl"
			ie.MacLayerRateDelta.FormatIE(formatData, context);
			#line 34 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 75 "HiSiliconIeContents.empsl"
			if (ie.MacLayerRateAverage != null)
			#line hidden
			#line default
			{
				#line 76 "HiSiliconIeContents.empsl"
				formatData.BeginArray("macLayerRate_Average", string.Empty);
				#line hidden
				#line default
				#line 77 "HiSiliconIeContents.empsl"
				foreach(NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconFloat_32bit e in ie.MacLayerRateAverage)
				{
					#line 78 "HiSiliconIeContents.empsl"
					formatData.BeginArrayItem(string.Empty);
					#line 79 "HiSiliconIeContents.empsl"
					formatData.BeginIE("macLayerRateAverage", e.GetValueText());
					#line 80 "HiSiliconIeContents.empsl"
					e.FormatIE(formatData, context);
					#line 81 "HiSiliconIeContents.empsl"
					formatData.EndIE();
					#line hidden
					#line default
					#line 82 "HiSiliconIeContents.empsl"
					formatData.EndArrayItem();
					#line hidden
					#line default
				}
				#line 84 "HiSiliconIeContents.empsl"
				formatData.EndArray();
				#line hidden
				#line default
			}
			#line 37 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsscchRate_Delta", ie.HsscchRateDelta.GetValueText());
			#line 38 "HiSiliconIeContents.empsl"
			ie.HsscchRateDelta.FormatIE(formatData, context);
			#line 39 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 86 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsscchRate_Average", ie.HsscchRateAverage.GetValueText());
			#line 88 "HiSiliconIeContents.empsl"
			ie.HsscchRateAverage.FormatIE(formatData, context);
			#line 89 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			formatData.BeginIE("HsdschSbler_Delta", ie.HsdchSblerDelta.GetValueText());
			ie.HsdchSblerDelta.FormatIE(formatData, context);
			formatData.EndIE();
			#line 41 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsdschSbler_Average", ie.HsdschSblerAverage.GetValueText());
			#line 42 "HiSiliconIeContents.empsl"
			ie.HsdschSblerAverage.FormatIE(formatData, context);
			#line 43 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 21 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsdschResBler_Delta", ie.HsdschResBlerDelta.GetValueText());
			#line 22 "HiSiliconIeContents.empsl"
			ie.HsdschResBlerDelta.FormatIE(formatData, context);
			#line 23 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 46 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsdschResBler_Average", ie.HsdschResBlerAverage.GetValueText());
			#line 48 "HiSiliconIeContents.empsl"
			ie.HsdschResBlerAverage.FormatIE(formatData, context);
			#line 49 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 26 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsdschRetransRate_Delta", ie.HsdschRetransRateDelta.GetValueText());
			#line 27 "HiSiliconIeContents.empsl"
			ie.HsdschRetransRateDelta.FormatIE(formatData, context);
			#line 28 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 51 "HiSiliconIeContents.empsl"
			formatData.BeginIE("HsdschRetransRate_Average", ie.HsdschRetransRateAverage.GetValueText());
			#line 53 "HiSiliconIeContents.empsl"
			ie.HsdschRetransRateAverage.FormatIE(formatData, context);
			#line 54 "HiSiliconIeContents.empsl"
			formatData.EndIE();
			#line hidden
			#line default
			#line 91 "HiSiliconIeContents.empsl"
			formatData.AddField("NumberOfCodes", ie.NumberOfCodes);
			#line hidden
			#line default
		}


		public static string GetValueText(this MSG.IeHsdpaLinkStatisticsContents ie)
		{
			return string.Empty;
		}

		public static string GetName(this MSG.IeHsdpaLinkStatisticsContents ie)
		{
			return "IeHsdpaLinkStatisticsContents";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IePuschInformationCa
	{
		

		public static void FormatIE(this MSG.IePuschInformationCa ie, FormatData formatData, TextDecoderContext context)
		{
			#line 97 "HiSiliconIeContents.empsl"
			formatData.AddField("SFN", ie.Sfn);
			#line hidden
			#line default
			#line 98 "HiSiliconIeContents.empsl"
			formatData.AddField("SubFN", ie.SubFn);
			#line hidden
			#line default
			#line 99 "HiSiliconIeContents.empsl"
			formatData.AddField("RBAllocType", ie.RbAllocType);
			#line hidden
			#line default
			#line 100 "HiSiliconIeContents.empsl"
			formatData.AddField("PUSCHRb0Num", ie.PuschRb0Num);
			#line hidden
			#line default
			#line 101 "HiSiliconIeContents.empsl"
			formatData.AddField("PUSCHRb0Start", ie.PuschRb0Start);
			#line hidden
			#line default
			#line 102 "HiSiliconIeContents.empsl"
			formatData.AddField("PUSCHRb1Num", ie.PuschRb1Num);
			#line hidden
			#line default
			#line 103 "HiSiliconIeContents.empsl"
			formatData.AddField("PUSCHRb1Start", ie.PuschRb1Start);
			#line hidden
			#line default
			#line 104 "HiSiliconIeContents.empsl"
			formatData.AddField("RVIndex", ie.RvIndex);
			#line hidden
			#line default
			#line 105 "HiSiliconIeContents.empsl"
			formatData.AddField("ULMcs", ie.UlMcs);
			#line hidden
			#line default
			#line 106 "HiSiliconIeContents.empsl"
			formatData.AddField("ULModSched", ie.UlModSched);
			#line hidden
			#line default
			#line 107 "HiSiliconIeContents.empsl"
			formatData.AddField("TBSize", ie.TbSize);
			#line hidden
			#line default
			#line 108 "HiSiliconIeContents.empsl"
			formatData.AddField("HarqId", ie.HarqId);
			#line hidden
			#line default
		}


		public static string GetValueText(this MSG.IePuschInformationCa ie)
		{
			return string.Empty;
		}

		public static string GetName(this MSG.IePuschInformationCa ie)
		{
			return "IePuschInformationCa";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeHiSiliconSysUeLogCfgReqContent
	{
		

		public static void FormatIE(this MSG.IeHiSiliconSysUeLogCfgReqContent ie, FormatData formatData, TextDecoderContext context)
		{
			string internalText = string.Empty;
			#line 117 "HiSiliconIeContents.empsl"
			internalText = string.Format("{0}", LogIdTable.Lookup(ie.LogId));
			#line 118 "HiSiliconIeContents.empsl"
			formatData.AddField("logId", internalText);
			#line hidden
			#line default
			#line 114 "HiSiliconIeContents.empsl"
			internalText = string.Format("{0}", LogCategoryTable.Lookup(ie.LogCategory));
			#line 115 "HiSiliconIeContents.empsl"
			formatData.AddField("logCategory", internalText);
			#line hidden
			#line default
			#line 120 "HiSiliconIeContents.empsl"
			internalText = string.Format("{0}", SwitchTable.Lookup(ie.Switch));
			#line 121 "HiSiliconIeContents.empsl"
			formatData.AddField("switch", internalText);
			#line hidden
			#line default
		}


		public static string GetValueText(this MSG.IeHiSiliconSysUeLogCfgReqContent ie)
		{
			return string.Empty;
		}

		public static string GetName(this MSG.IeHiSiliconSysUeLogCfgReqContent ie)
		{
			return "IeHiSiliconSysUeLogCfgReqContent";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTdsOmMacMeasItemStru
	{
		

		public static void FormatIE(this MSG.IeTdsOmMacMeasItemStru ie, FormatData formatData, TextDecoderContext context)
		{
			#line 132 "HiSiliconIeContents.empsl"
			formatData.AddField("ucSyncId", ie.ucSyncId);
			#line hidden
			#line default
			#line 133 "HiSiliconIeContents.empsl"
			formatData.AddField("ucMidamble", ie.ucMidamble);
			#line hidden
			#line default
			#line 128 "HiSiliconIeContents.empsl"
			formatData.AddField("usCellId", ie.usCellId);
			#line hidden
			#line default
			#line 129 "HiSiliconIeContents.empsl"
			formatData.AddField("usFreq", ie.usFreq);
			#line hidden
			#line default
			#line 130 "HiSiliconIeContents.empsl"
			formatData.AddField("sRscp", string.Format("{0} dBm", ie.sRscp));
			#line hidden
			#line default
			#line 131 "HiSiliconIeContents.empsl"
			formatData.AddField("sRssi", string.Format("{0} dBm", ie.sRssi));
			#line hidden
			#line default
			string internalText = string.Empty;
			#line 135 "HiSiliconIeContents.empsl"
			if (ie.iscp != null)
			#line hidden
			#line default
			{
				#line 136 "HiSiliconIeContents.empsl"
				formatData.BeginArray("iscp", string.Empty);
				#line hidden
				#line default
				#line 137 "HiSiliconIeContents.empsl"
				foreach(short value in ie.iscp)
				{
					#line 138 "HiSiliconIeContents.empsl"
					internalText = string.Format("{0}", value);
					#line 139 "HiSiliconIeContents.empsl"
					formatData.BeginArrayItem(internalText);
					#line hidden
					#line default
					#line 140 "HiSiliconIeContents.empsl"
					formatData.EndArrayItem();
					#line hidden
					#line default
				}
				#line 142 "HiSiliconIeContents.empsl"
				formatData.EndArray();
				#line hidden
				#line default
			}
		}


		public static string GetValueText(this MSG.IeTdsOmMacMeasItemStru ie)
		{
			return string.Empty;
		}

		public static string GetName(this MSG.IeTdsOmMacMeasItemStru ie)
		{
			return "IeTdsOmMacMeasItemStru";
		}
	}

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeInterlayerGsmMasterTdscdmaCellMeasurementInformation
	{
		

		public static void FormatIE(this MSG.IeInterlayerGsmMasterTdscdmaCellMeasurementInformation ie, FormatData formatData, TextDecoderContext context)
		{
			string itemText = string.Empty;
			#line 151 "HiSiliconIeContents.empsl"
			if (ie.Measurements != null)
			#line hidden
			#line default
			{
				#line 152 "HiSiliconIeContents.empsl"
				formatData.BeginArray("Measurements", string.Empty);
				#line hidden
				#line default
				#line 153 "HiSiliconIeContents.empsl"
				foreach(NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement measurementsElement in ie.Measurements)
				{
					#line 154 "HiSiliconIeContents.empsl"
					itemText = string.Empty;
					#line 155 "HiSiliconIeContents.empsl"
					formatData.BeginArrayItem(itemText);
					#line hidden
					#line default
					#line 156 "HiSiliconIeContents.empsl"
					formatData.AddField("validMeas", measurementsElement.ValidMeas);
					#line hidden
					#line default
					#line 157 "HiSiliconIeContents.empsl"
					formatData.AddField("uarfcn", measurementsElement.Uarfcn);
					#line hidden
					#line default
					#line 158 "HiSiliconIeContents.empsl"
					formatData.AddField("rssi", measurementsElement.Rssi);
					#line hidden
					#line default
					#line 159 "HiSiliconIeContents.empsl"
					formatData.AddField("validCells", measurementsElement.ValidCells);
					#line hidden
					#line default
					string cellText = string.Empty;
					#line 161 "HiSiliconIeContents.empsl"
					if (measurementsElement.CellMeasurements != null)
					#line hidden
					#line default
					{
						#line 162 "HiSiliconIeContents.empsl"
						formatData.BeginArray("cellMeasurements", string.Empty);
						#line hidden
						#line default
						#line 163 "HiSiliconIeContents.empsl"
						foreach(NORRIRA.Decoder.Messages.HiSilicon.IeInterlayerGsmMasterTdscdmaCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement cellMeasurementsElement in measurementsElement.CellMeasurements)
						{
							#line 164 "HiSiliconIeContents.empsl"
							cellText = string.Empty;
							#line 165 "HiSiliconIeContents.empsl"
							formatData.BeginArrayItem(cellText);
							#line hidden
							#line default
							#line 166 "HiSiliconIeContents.empsl"
							formatData.AddField("CPI", cellMeasurementsElement.CPI);
							#line hidden
							#line default
							#line 167 "HiSiliconIeContents.empsl"
							formatData.AddField("PCCPCH_RSCP", cellMeasurementsElement.PccpchRscp);
							#line hidden
							#line default
							#line 168 "HiSiliconIeContents.empsl"
							formatData.EndArrayItem();
							#line hidden
							#line default
						}
						#line 169 "HiSiliconIeContents.empsl"
						formatData.EndArray();
						#line hidden
						#line default
					}
					#line 171 "HiSiliconIeContents.empsl"
					formatData.EndArrayItem();
					#line hidden
					#line default
				}
				#line 172 "HiSiliconIeContents.empsl"
				formatData.EndArray();
				#line hidden
				#line default
			}
		}


		public static string GetValueText(this MSG.IeInterlayerGsmMasterTdscdmaCellMeasurementInformation ie)
		{
			return string.Empty;
		}

		public static string GetName(this MSG.IeInterlayerGsmMasterTdscdmaCellMeasurementInformation ie)
		{
			return "IeInterlayerGsmMasterTdscdmaCellMeasurementInformation";
		}
	}
}
