namespace NORRIRA.Decoder.Text.L3
{
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.IdentityRepository;
	using System.Reflection;
	using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;

	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
	[Message((MessageIdentity)(4360))]
	[System.ComponentModel.DisplayName("Measurement Control (DL-DCCH)")]
	public static class MeasurementControl
	{
		[System.Reflection.Obfuscation(Feature="renaming", Exclude=true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			NORRIRA.Decoder.Messages.L3.MeasurementControl concreteMessage = message as NORRIRA.Decoder.Messages.L3.MeasurementControl;
			if (concreteMessage != null)
			{
				FormatMessage(concreteMessage, formatData, context);
				result = true;
			}

			return result;
		}

		private static void FormatMessage(NORRIRA.Decoder.Messages.L3.MeasurementControl message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo messageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchDownlinkMessage", Assembly.GetExecutingAssembly());
				if (messageMethod != null)
				{
					messageMethod.Invoke(null, new object[] { message, formatData, context });
				}
				string measurementControlChoice = string.Empty;
				if (message._choice_2 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice.r3)
				{
					measurementControlChoice = "r3";
				}
				else if (message._choice_2 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice.laterThan_r3)
				{
					measurementControlChoice = "later-than-r3";
				}
				else
				{
					measurementControlChoice = "ERROR Unknown choice";
				}
				formatData.AddField("MeasurementControl", measurementControlChoice);
				if (message.Optionalr3 != null)
				{
					formatData.BeginIE("measurementControl-r3", IeMeasurementControl_r3_IEs.GetValueText(message.Optionalr3.measurementControl_r3));
					IeMeasurementControl_r3_IEs.FormatIE(message.Optionalr3.measurementControl_r3, formatData, context);
					formatData.EndIE();
					if (message.Optionalr3.Optionalv390nonCriticalExtensions != null)
					{
						formatData.BeginIE("measurementControl-v390ext", IeMeasurementControl_v390ext.GetValueText(message.Optionalr3.Optionalv390nonCriticalExtensions.measurementControl_v390ext));
						IeMeasurementControl_v390ext.FormatIE(message.Optionalr3.Optionalv390nonCriticalExtensions.measurementControl_v390ext, formatData, context);
						formatData.EndIE();
						if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions != null)
						{
							formatData.BeginIE("measurementControl-v3a0ext", IeMeasurementControl_v3a0ext.GetValueText(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.measurementControl_v3a0ext));
							IeMeasurementControl_v3a0ext.FormatIE(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.measurementControl_v3a0ext, formatData, context);
							formatData.EndIE();
							if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
							{
								if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementControl_r3_add_ext != null)
								{
									formatData.BeginIE("measurementControl-r3-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementControl_r3_add_ext));
									NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalmeasurementControl_r3_add_ext, formatData, context);
									formatData.EndIE();
								}
								if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions != null && message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
								{
									formatData.BeginIE("measurementControl-v590ext", IeMeasurementControl_v590ext_IEs.GetValueText(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementControl_v590ext));
									IeMeasurementControl_v590ext_IEs.FormatIE(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.measurementControl_v590ext, formatData, context);
									formatData.EndIE();
									if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions != null)
									{
										formatData.BeginIE("measurementControl-v5b0ext", IeMeasurementControl_v5b0ext_IEs.GetValueText(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.measurementControl_v5b0ext));
										IeMeasurementControl_v5b0ext_IEs.FormatIE(message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.measurementControl_v5b0ext, formatData, context);
										formatData.EndIE();
										if (message.Optionalr3.Optionalv390nonCriticalExtensions.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv4b0NonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv5b0NonCriticalExtensions.OptionalnonCriticalExtensions != null)
										{
										}
									}
								}
							}
						}
					}
				}
				if (message.Optionallater_than_r3 != null)
				{
					formatData.BeginIE("rrc-TransactionIdentifier", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.rrc_TransactionIdentifier));
					IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.rrc_TransactionIdentifier, formatData, context);
					formatData.EndIE();
					string criticalExtensionsChoice = string.Empty;
					if (message.Optionallater_than_r3._choice_4 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice.r4)
					{
						criticalExtensionsChoice = "r4";
					}
					else if (message.Optionallater_than_r3._choice_4 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice.laterThan_r4)
					{
						criticalExtensionsChoice = "later-than-r4";
					}
					else
					{
						criticalExtensionsChoice = "ERROR Unknown choice";
					}
					formatData.AddField("criticalExtensions", criticalExtensionsChoice);
					if (message.Optionallater_than_r3.Optionalr4 != null)
					{
						formatData.BeginIE("measurementControl-r4", IeMeasurementControl_r4_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.measurementControl_r4));
						IeMeasurementControl_r4_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.measurementControl_r4, formatData, context);
						formatData.EndIE();
						if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions != null)
						{
							if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalmeasurementControl_r4_add_ext != null)
							{
								formatData.BeginIE("measurementControl-r4-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalmeasurementControl_r4_add_ext));
								NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.OptionalmeasurementControl_r4_add_ext, formatData, context);
								formatData.EndIE();
							}
							if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1 != null)
							{
								formatData.BeginIE("measurementControl-v590ext", IeMeasurementControl_v590ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.measurementControl_v590ext));
								IeMeasurementControl_v590ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.measurementControl_v590ext, formatData, context);
								formatData.EndIE();
								if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5b0NonCriticalExtensions_1 != null)
								{
									formatData.BeginIE("measurementControl-v5b0ext", IeMeasurementControl_v5b0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5b0NonCriticalExtensions_1.measurementControl_v5b0ext));
									IeMeasurementControl_v5b0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5b0NonCriticalExtensions_1.measurementControl_v5b0ext, formatData, context);
									formatData.EndIE();
									if (message.Optionallater_than_r3.Optionalr4.Optionalv4d0NonCriticalExtensions.Optionalv590NonCriticalExtensions_1.Optionalv5b0NonCriticalExtensions_1.OptionalnonCriticalExtensions_1 != null)
									{
									}
								}
							}
						}
					}
					if (message.Optionallater_than_r3.Optionallater_than_r4 != null)
					{
						formatData.BeginIE("rrc-TransactionIdentifier-MSP", IeRRC_TransactionIdentifier.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.rrc_TransactionIdentifier_MSP));
						IeRRC_TransactionIdentifier.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.rrc_TransactionIdentifier_MSP, formatData, context);
						formatData.EndIE();
						string criticalExtensionsChoiceMSP = string.Empty;
						if (message.Optionallater_than_r3.Optionallater_than_r4._choice_6 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice.r6)
						{
							criticalExtensionsChoiceMSP = "r6";
						}
						else if (message.Optionallater_than_r3.Optionallater_than_r4._choice_6 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice.criticalExtensions)
						{
							criticalExtensionsChoiceMSP = "criticalExtensions";
						}
						else
						{
							criticalExtensionsChoiceMSP = "ERROR Unknown choice";
						}
						formatData.AddField("criticalExtensions", criticalExtensionsChoiceMSP);
						if (message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6 != null)
						{
							formatData.BeginIE("measurementControl-r6", IeMeasurementControl_r6_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.measurementControl_r6));
							IeMeasurementControl_r6_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.measurementControl_r6, formatData, context);
							formatData.EndIE();
							if (message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.Optionalv6a0NonCriticalExtensions != null)
							{
								formatData.BeginIE("measurementControl-v6a0ext", IeMeasurementControl_v6a0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.Optionalv6a0NonCriticalExtensions.measurementControl_v6a0ext));
								IeMeasurementControl_v6a0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.Optionalv6a0NonCriticalExtensions.measurementControl_v6a0ext, formatData, context);
								formatData.EndIE();
								if (message.Optionallater_than_r3.Optionallater_than_r4.Optionalr6.Optionalv6a0NonCriticalExtensions.OptionalnonCriticalExtensions_2 != null)
								{
								}
							}
						}
						if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions != null)
						{
							string criticalExtensionsChoice2 = string.Empty;
							if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions._choice_8 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice.r7)
							{
								criticalExtensionsChoice2 = "r7";
							}
							else if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions._choice_8 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice.criticalExtensions)
							{
								criticalExtensionsChoice2 = "criticalExtensions";
							}
							else
							{
								criticalExtensionsChoice2 = "ERROR Unknown choice";
							}
							formatData.AddField("criticalExtensions", criticalExtensionsChoice2);
							if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7 != null)
							{
								formatData.BeginIE("measurementControl-r7", IeMeasurementControl_r7_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.measurementControl_r7));
								IeMeasurementControl_r7_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.measurementControl_r7, formatData, context);
								formatData.EndIE();
								if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.OptionalmeasurementControl_r7_add_ext != null)
								{
									formatData.BeginIE("measurementControl-r7-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.OptionalmeasurementControl_r7_add_ext));
									NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.OptionalmeasurementControl_r7_add_ext, formatData, context);
									formatData.EndIE();
								}
								if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.Optionalv7b0NonCriticalExtensions != null)
								{
									formatData.BeginIE("measurementControl-v7b0ext", IeMeasurementControl_v7b0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.Optionalv7b0NonCriticalExtensions.measurementControl_v7b0ext));
									IeMeasurementControl_v7b0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.Optionalv7b0NonCriticalExtensions.measurementControl_v7b0ext, formatData, context);
									formatData.EndIE();
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.Optionalr7.Optionalv7b0NonCriticalExtensions.OptionalnonCriticalExtensions_3 != null)
									{
									}
								}
							}
							if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1 != null)
							{
								string criticalExtensionsChoice3 = string.Empty;
								if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_10 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice.r8)
								{
									criticalExtensionsChoice3 = "r8";
								}
								else if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1._choice_10 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice.criticalExtensions)
								{
									criticalExtensionsChoice3 = "criticalExtensions";
								}
								else
								{
									criticalExtensionsChoice3 = "ERROR Unknown choice";
								}
								formatData.AddField("criticalExtensions", criticalExtensionsChoice3);
								if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8 != null)
								{
									formatData.BeginIE("measurementControl-r8", IeMeasurementControl_r8_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.measurementControl_r8));
									IeMeasurementControl_r8_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.measurementControl_r8, formatData, context);
									formatData.EndIE();
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalmeasurementControl_r8_add_ext != null)
									{
										formatData.BeginIE("measurementControl-r8-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalmeasurementControl_r8_add_ext));
										NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.OptionalmeasurementControl_r8_add_ext, formatData, context);
										formatData.EndIE();
									}
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions != null)
									{
										formatData.BeginIE("measurementControl-v8a0ext", IeMeasurementControl_v8a0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.measurementControl_v8a0ext));
										IeMeasurementControl_v8a0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.measurementControl_v8a0ext, formatData, context);
										formatData.EndIE();
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
										{
											formatData.BeginIE("measurementControl-vb50ext", IeMeasurementControl_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.measurementControl_vb50ext));
											IeMeasurementControl_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.measurementControl_vb50ext, formatData, context);
											formatData.EndIE();
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.Optionalr8.Optionalv8a0NonCriticalExtensions.Optionalvb50NonCriticalExtensions.OptionalnonCriticalExtensions_4 != null)
											{
											}
										}
									}
								}
								if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2 != null)
								{
									string criticalExtensionsChoice4 = string.Empty;
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_12 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice.r9)
									{
										criticalExtensionsChoice4 = "r9";
									}
									else if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2._choice_12 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice.criticalExtensions)
									{
										criticalExtensionsChoice4 = "criticalExtensions";
									}
									else
									{
										criticalExtensionsChoice4 = "ERROR Unknown choice";
									}
									formatData.AddField("criticalExtensions", criticalExtensionsChoice4);
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9 != null)
									{
										formatData.BeginIE("measurementControl-r9", IeMeasurementControl_r9_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.measurementControl_r9));
										IeMeasurementControl_r9_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.measurementControl_r9, formatData, context);
										formatData.EndIE();
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalmeasurementControl_r9_add_ext != null)
										{
											formatData.BeginIE("measurementControl-r9-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalmeasurementControl_r9_add_ext));
											NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.OptionalmeasurementControl_r9_add_ext, formatData, context);
											formatData.EndIE();
										}
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions != null)
										{
											formatData.BeginIE("measurementControl-v970ext", IeMeasurementControl_v970ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.measurementControl_v970ext));
											IeMeasurementControl_v970ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.measurementControl_v970ext, formatData, context);
											formatData.EndIE();
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.Optionalvb50NonCriticalExtensions_1 != null)
											{
												formatData.BeginIE("measurementControl-vb50ext", IeMeasurementControl_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.Optionalvb50NonCriticalExtensions_1.measurementControl_vb50ext));
												IeMeasurementControl_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.Optionalvb50NonCriticalExtensions_1.measurementControl_vb50ext, formatData, context);
												formatData.EndIE();
												if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.Optionalr9.Optionalv970NonCriticalExtensions.Optionalvb50NonCriticalExtensions_1.OptionalnonCriticalExtensions_5 != null)
												{
												}
											}
										}
									}
									if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3 != null)
									{
										string criticalExtensionsChoice5 = string.Empty;
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_14 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice.r10)
										{
											criticalExtensionsChoice5 = "r10";
										}
										else if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3._choice_14 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice.criticalExtensions)
										{
											criticalExtensionsChoice5 = "criticalExtensions";
										}
										else
										{
											criticalExtensionsChoice5 = "ERROR Unknown choice";
										}
										formatData.AddField("criticalExtensions", criticalExtensionsChoice5);
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10 != null)
										{
											formatData.BeginIE("measurementControl-r10", IeMeasurementControl_r10_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.measurementControl_r10));
											IeMeasurementControl_r10_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.measurementControl_r10, formatData, context);
											formatData.EndIE();
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalmeasurementControl_r10_add_ext != null)
											{
												formatData.BeginIE("measurementControl-r10-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalmeasurementControl_r10_add_ext));
												NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.OptionalmeasurementControl_r10_add_ext, formatData, context);
												formatData.EndIE();
											}
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions != null)
											{
												formatData.BeginIE("measurementControl-vaa0ext", IeMeasurementControl_vaa0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.measurementControl_vaa0ext));
												IeMeasurementControl_vaa0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.measurementControl_vaa0ext, formatData, context);
												formatData.EndIE();
												if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions != null)
												{
													formatData.BeginIE("measurementControl-vab0ext", IeMeasurementControl_vab0ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.measurementControl_vab0ext));
													IeMeasurementControl_vab0ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.measurementControl_vab0ext, formatData, context);
													formatData.EndIE();
													if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.Optionalvb50NonCriticalExtensions_2 != null)
													{
														formatData.BeginIE("measurementControl-vb50ext", IeMeasurementControl_vb50ext_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.Optionalvb50NonCriticalExtensions_2.measurementControl_vb50ext));
														IeMeasurementControl_vb50ext_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.Optionalvb50NonCriticalExtensions_2.measurementControl_vb50ext, formatData, context);
														formatData.EndIE();
														if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.Optionalr10.Optionalvaa0NonCriticalExtensions.Optionalvab0NonCriticalExtensions.Optionalvb50NonCriticalExtensions_2.OptionalnonCriticalExtensions_6 != null)
														{
														}
													}
												}
											}
										}
										if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4 != null)
										{
											string criticalExtensionsChoice6 = string.Empty;
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_16 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice_Optional15Choice.r11)
											{
												criticalExtensionsChoice6 = "r11";
											}
											else if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4._choice_16 == global::NORRIRA.Decoder.Messages.L3.MeasurementControl.Enum_Optional2Choice_Optional3Choice_Optional4Choice_Optional5Choice_Optional6Choice_Optional9Choice_Optional11Choice_Optional15Choice.criticalExtensions)
											{
												criticalExtensionsChoice6 = "criticalExtensions";
											}
											else
											{
												criticalExtensionsChoice6 = "ERROR Unknown choice";
											}
											formatData.AddField("criticalExtensions", criticalExtensionsChoice6);
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11 != null)
											{
												formatData.BeginIE("measurementControl-r11", IeMeasurementControl_r11_IEs.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.measurementControl_r11));
												IeMeasurementControl_r11_IEs.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.measurementControl_r11, formatData, context);
												formatData.EndIE();
												if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalmeasurementControl_r11_add_ext != null)
												{
													formatData.BeginIE("measurementControl-r11-add-ext", NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.GetValueText(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalmeasurementControl_r11_add_ext));
													NORRIRA.Decoder.Text.SharedUtility.IeAsn1PerDynamicBitString.FormatIE(message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalmeasurementControl_r11_add_ext, formatData, context);
													formatData.EndIE();
												}
												if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.Optionalr11.OptionalnonCriticalExtensions_7 != null)
												{
												}
											}
											if (message.Optionallater_than_r3.Optionallater_than_r4.OptionalcriticalExtensions.OptionalcriticalExtensions_1.OptionalcriticalExtensions_2.OptionalcriticalExtensions_3.OptionalcriticalExtensions_4.OptionalcriticalExtensions_5 != null)
											{
											}
										}
									}
								}
							}
						}
					}
				}
			}
		}
	}
}
