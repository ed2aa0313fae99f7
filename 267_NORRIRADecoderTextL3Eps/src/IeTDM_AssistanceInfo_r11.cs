namespace NORRIRA.Decoder.Text.L3Eps
{
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages;
	using NORRIRA.Decoder.Messages.L3Eps;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Text;
	using NORRIRA.Decoder.Text.SharedUtility;
	using NORRIRA.Decoder.Framework.Text;

	using System.Linq;
	using System.Text;

	/// <summary>
	/// Provides Text File formatting operations for the TDM_AssistanceInfo_r11 Information Element.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class IeTDM_AssistanceInfo_r11
	{
		#region Methods

		/// <summary>
		/// Formats the specified Text File format.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <param name="formatData">The format data.</param>
		/// <param name="context">The decoder context.</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeTDM_AssistanceInfo_r11 ie, FormatData formatData, TextDecoderContext context)
		{
			if(ie.OptionalNormalScope != null)
			{
				string traceStringUEchoiceType3 = string.Empty;
				if (ie.OptionalNormalScope._choice_2 == 0)
				{
					traceStringUEchoiceType3 = gnga8s.qfuvok("", 33864);
				}
				else
				{
					if (ie.OptionalNormalScope._choice_2 == 1)
					{
						traceStringUEchoiceType3 = gnga8s.qfuvok("", 34778);
					}
					else
					{
						traceStringUEchoiceType3 = gnga8s.qfuvok("", 19660);
					}
				}
				formatData.AddField(gnga8s.qfuvok("", 41330), traceStringUEchoiceType3);
				if(ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11 != null)
				{
					string drx_CycleLength_r11_string = string.Empty;
					if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 0)
					{
						drx_CycleLength_r11_string = gnga8s.qfuvok("", 48915);
					}
					else
					{
						if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 1)
						{
							drx_CycleLength_r11_string = gnga8s.qfuvok("", 11307);
						}
						else
						{
							if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 2)
							{
								drx_CycleLength_r11_string = gnga8s.qfuvok("", 5279);
							}
							else
							{
								if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 3)
								{
									drx_CycleLength_r11_string = gnga8s.qfuvok("", 36146);
								}
								else
								{
									if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 4)
									{
										drx_CycleLength_r11_string = gnga8s.qfuvok("", 8316);
									}
									else
									{
										if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 5)
										{
											drx_CycleLength_r11_string = gnga8s.qfuvok("", 60480);
										}
										else
										{
											if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 6)
											{
												drx_CycleLength_r11_string = gnga8s.qfuvok("", 48071);
											}
											else
											{
												if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_CycleLength_r11 == 7)
												{
													drx_CycleLength_r11_string = gnga8s.qfuvok("", 11748);
												}
												else
												{
													drx_CycleLength_r11_string = gnga8s.qfuvok("", 30697);
												}
											}
										}
									}
								}
							}
						}
					}
					formatData.AddField(gnga8s.qfuvok("", 47242), drx_CycleLength_r11_string);
					if(ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.Optionaldrx_Offset_r11.HasValue)
					{
						formatData.AddField(gnga8s.qfuvok("", 24637), ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.Optionaldrx_Offset_r11);
					} 
					string drx_ActiveTime_r11_string = string.Empty;
					if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 0)
					{
						drx_ActiveTime_r11_string = gnga8s.qfuvok("", 7828);
					}
					else
					{
						if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 1)
						{
							drx_ActiveTime_r11_string = gnga8s.qfuvok("", 64303);
						}
						else
						{
							if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 2)
							{
								drx_ActiveTime_r11_string = gnga8s.qfuvok("", 48915);
							}
							else
							{
								if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 3)
								{
									drx_ActiveTime_r11_string = gnga8s.qfuvok("", 14268);
								}
								else
								{
									if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 4)
									{
										drx_ActiveTime_r11_string = gnga8s.qfuvok("", 5279);
									}
									else
									{
										if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 5)
										{
											drx_ActiveTime_r11_string = gnga8s.qfuvok("", 49438);
										}
										else
										{
											if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 6)
											{
												drx_ActiveTime_r11_string = gnga8s.qfuvok("", 48071);
											}
											else
											{
												if (ie.OptionalNormalScope.Optionaldrx_AssistanceInfo_r11.drx_ActiveTime_r11 == 7)
												{
													drx_ActiveTime_r11_string = gnga8s.qfuvok("", 11748);
												}
												else
												{
													drx_ActiveTime_r11_string = gnga8s.qfuvok("", 30697);
												}
											}
										}
									}
								}
							}
						}
					}
					formatData.AddField(gnga8s.qfuvok("", 63418), drx_ActiveTime_r11_string);
				} 
				if(ie.OptionalNormalScope.Optionalidc_SubframePatternList_r11 != null)
				{
					formatData.BeginIE(gnga8s.qfuvok("", 34778), IeIDC_SubframePatternList_r11.GetValueText(ie.OptionalNormalScope.Optionalidc_SubframePatternList_r11));
					IeIDC_SubframePatternList_r11.FormatIE(ie.OptionalNormalScope.Optionalidc_SubframePatternList_r11, formatData, context);
					formatData.EndIE();
				} 
			} 
			if(ie.OptionalExtendedScope != null)
			{
				formatData.AddField(gnga8s.qfuvok("", 36518), gnga8s.qfuvok("", 19660));
				formatData.BeginIE(IeAsn1PerSemiConstrainedWholeNumber.GetName(ie.OptionalExtendedScope.NumberOfExtendedBytes), IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionalExtendedScope.NumberOfExtendedBytes));
				IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
				formatData.EndIE();
			} 
		}

		/// <summary>
		/// Retrieves the value from the specified byte array as a string.
		/// </summary>
		/// <param name="ie">The Information Element to retrieve the value from.</param>
		/// <returns>Value as a string.</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeTDM_AssistanceInfo_r11 ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// Obtains the name of the information element.
		/// </summary>
		/// <param name="ie">The Information Element.</param>
		/// <returns>Name of the Information Element.</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeTDM_AssistanceInfo_r11 ie)
		{
			return gnga8s.qfuvok("", 56358);
		}
		#endregion
	}
}
