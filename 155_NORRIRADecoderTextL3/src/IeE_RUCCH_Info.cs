using System.CodeDom.Compiler;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
	/// <summary>
    /// Text formatter methods for the E_RUCCH-Info information element.
	/// </summary>
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public static class IeE_RUCCH_Info
	{
		/// <summary>
        /// Adds the formatted text from an instance of an E_RUCCH-Info information element.
		/// </summary>
        /// <param name="ie">an instance of an E_RUCCH-Info information element.</param>
        /// <param name="formatData">an instance of the FormatData class that represents the formatted data output.</param>
        /// <param name="context">TextDecoderContext</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			string strTemp = string.Empty;

			if(ie._choice_2 == Messages.L3.IeE_RUCCH_Info._choice_2Element.tdd384_tdd768)
			{
				strTemp = "tdd384-tdd768";
			}
			else if(ie._choice_2 == Messages.L3.IeE_RUCCH_Info._choice_2Element.tdd128)
			{
				strTemp = "tdd128";
			}
			else
			{
				strTemp = "ERROR Unknown choice";
			}
			formatData.AddField("modeSpecificInfo", strTemp);

			#region tdd384-tdd768
			if (ie.Optionaltdd384_tdd768 != null)
			{
				formatData.AddField("e-RUCCH-ConstantValue", ie.Optionaltdd384_tdd768.e_RUCCH_ConstantValue);

				string strValue = string.Empty;
				strValue = string.Format("{0}", PersistenceScalingFactorTable.Lookup(ie.Optionaltdd384_tdd768.e_RUCCH_PersistenceScalingFactor));
				formatData.AddField("e-RUCCH-PersistenceScalingFactor", strValue);

				#region t_RUCCH
				if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 0)
					{
						strTemp = "ms40";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 1)
					{
						strTemp = "ms80";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 2)
					{
						strTemp = "ms120";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 3)
					{
						strTemp = "ms160";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 4)
					{
						strTemp = "ms200";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 5)
					{
						strTemp = "ms240";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 6)
					{
						strTemp = "ms280";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_RUCCH.t_RUCCH == 7)
					{
						strTemp = "ms320";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-RUCCH", strTemp);
				}
				#endregion

				#region e-RUCCH-TS-Number
				if (ie.Optionaltdd384_tdd768.Optionale_RUCCH_TS_Number != null)
				{
					formatData.AddField("e-RUCCH-TS-Number", ie.Optionaltdd384_tdd768.Optionale_RUCCH_TS_Number);
				}
				#endregion

				#region e_RUCCH_Midamble
				if (ie.Optionaltdd384_tdd768.Optionale_RUCCH_Midamble != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd384_tdd768.Optionale_RUCCH_Midamble.e_RUCCH_Midamble == 0)
					{
						strTemp = "direct";
					}
					else if (ie.Optionaltdd384_tdd768.Optionale_RUCCH_Midamble.e_RUCCH_Midamble == 1)
					{
						strTemp = "direct-Inverted";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("e-RUCCH-Midamble", strTemp);
				}
				#endregion

				#region t-adv
				if (ie.Optionaltdd384_tdd768.Optionalt_adv != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 0)
					{
						strTemp = "sec1";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 1)
					{
						strTemp = "sec2";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 2)
					{
						strTemp = "sec4";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 3)
					{
						strTemp = "sec8";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 4)
					{
						strTemp = "sec16";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 5)
					{
						strTemp = "sec32";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 6)
					{
						strTemp = "sec128";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_adv.t_adv == 7)
					{
						strTemp = "infinity";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-adv", strTemp);
				}
				#endregion

				#region t_SCHED
				if (ie.Optionaltdd384_tdd768.Optionalt_SCHED != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 0)
					{
						strTemp = "zero";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 1)
					{
						strTemp = "ms40";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 2)
					{
						strTemp = "ms80";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 3)
					{
						strTemp = "ms160";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 4)
					{
						strTemp = "ms250";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 5)
					{
						strTemp = "sec1";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 6)
					{
						strTemp = "sec2";
					}
					else if (ie.Optionaltdd384_tdd768.Optionalt_SCHED.t_SCHED == 7)
					{
						strTemp = "sec4";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-SCHED", strTemp);
				}
				#endregion

				strTemp = string.Empty;
				if(ie.Optionaltdd384_tdd768._choice_4 == 0)
				{
					strTemp = "tdd384";
				}
				else if(ie.Optionaltdd384_tdd768._choice_4 == 1)
				{
					strTemp = "tdd768";
				}
				else
				{
					strTemp = "ERROR Unknown choice";
				}
				formatData.AddField("modeSpecificInfo", strTemp);

				#region tdd384
				if(ie.Optionaltdd384_tdd768.Optionaltdd384 != null)
				{
					strTemp = string.Empty;
					if(ie.Optionaltdd384_tdd768.Optionaltdd384._choice_6 == 0)
					{
						strTemp = "sF16";
					}
					else if(ie.Optionaltdd384_tdd768.Optionaltdd384._choice_6 == 1)
					{
						strTemp = "sF8";
					}
					else
					{
						strTemp = "ERROR Unknown choice";
					}
					formatData.AddField("tdd384", strTemp);

					#region sf16
					if (ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF16 != null)
					{
						strTemp = string.Empty;
						if (ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF16._sequence_1 != null)
						{
							formatData.BeginArray("sF16", string.Empty);
							foreach(Messages.L3.SF16Codes item in ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF16._sequence_1)
							{
								strTemp = string.Format("{0}", SF16CodesTable.Lookup(item));
								formatData.BeginArrayItem(strTemp);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					#endregion

					#region sf8
					if (ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF8 != null)
					{
						strTemp = string.Empty;
						if (ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF8._sequence_2 != null)
						{
							formatData.BeginArray("sF8", string.Empty);
							foreach (Messages.L3.SF8Codes item in ie.Optionaltdd384_tdd768.Optionaltdd384.OptionalsF8._sequence_2)
							{
								strTemp = string.Format("{0}", SF8CodesTable.Lookup(item));
								formatData.BeginArrayItem(strTemp);
								formatData.EndArrayItem();
							}
							formatData.EndArray();

						}
					}
					#endregion
				}
				#endregion

				#region tdd768
				if(ie.Optionaltdd384_tdd768.Optionaltdd768 != null)
				{
					strTemp = string.Empty;
					if(ie.Optionaltdd384_tdd768.Optionaltdd768._choice_8 == 0)
					{
						strTemp = "sF32";
					}
					else if(ie.Optionaltdd384_tdd768.Optionaltdd768._choice_8 == 1)
					{
						strTemp = "sF816";
					}
					else
					{
						strTemp = "ERROR Unknown choice";
					}
					formatData.AddField("tdd768", strTemp);

					#region sf32
					if (ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF32 != null)
					{
						strTemp = string.Empty;
						if (ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF32._sequence_3 != null)
						{
							formatData.BeginArray("sF32", string.Empty);
							foreach (Messages.L3.SF32Codes item in ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF32._sequence_3)
							{
								strTemp = string.Format("{0}", SF32CodesTable.Lookup(item));
								formatData.BeginArrayItem(strTemp);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					#endregion

					#region sf816
					if (ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF816 != null)
					{
						strTemp = string.Empty;
						if (ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF816._sequence_4 != null)
						{
							formatData.BeginArray("sF816", string.Empty);
							foreach (Messages.L3.SF16Codes2 item in ie.Optionaltdd384_tdd768.Optionaltdd768.OptionalsF816._sequence_4)
							{
								strTemp = string.Format("{0}", SF16Codes2Table.Lookup(item));
								formatData.BeginArrayItem(strTemp);
								formatData.EndArrayItem();
							}
							formatData.EndArray();
						}
					}
					#endregion
				}
				#endregion
			}
			#endregion
			#region tdd128
			if(ie.Optionaltdd128 != null)
			{
				#region t_RUCCH
				if (ie.Optionaltdd128.Optionalt_RUCCH_1 != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 0)
					{
						strTemp = "ms20";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 1)
					{
						strTemp = "ms40";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 2)
					{
						strTemp = "ms60";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 3)
					{
						strTemp = "ms80";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 4)
					{
						strTemp = "ms120";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 5)
					{
						strTemp = "ms160";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 6)
					{
						strTemp = "ms200";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 7)
					{
						strTemp = "ms240";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 8)
					{
						strTemp = "ms280";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 9)
					{
						strTemp = "ms320";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 10)
					{
						strTemp = "ms400";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 11)
					{
						strTemp = "ms500";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 12)
					{
						strTemp = "ms600";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 13)
					{
						strTemp = "ms800";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 14)
					{
						strTemp = "ms1000";
					}
					else if (ie.Optionaltdd128.Optionalt_RUCCH_1.t_RUCCH == 15)
					{
						strTemp = "ms2000";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-RUCCH", strTemp);
				}
				#endregion

				#region n_RUCCH
				if (ie.Optionaltdd128.Optionaln_RUCCH != null)
				{
					formatData.AddField("n-RUCCH", ie.Optionaltdd128.Optionaln_RUCCH);
				}
				#endregion

				#region t_WAIT
				if(ie.Optionaltdd128.Optionalt_WAIT != null)
				{
					strTemp = string.Empty;
					if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 0)
					{
						strTemp = "everyEDCHTTI";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 1)
					{
						strTemp = "ms40";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 2)
					{
						strTemp = "ms80";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 3)
					{
						strTemp = "ms160";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 4)
					{
						strTemp = "ms320";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 5)
					{
						strTemp = "ms640";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 6)
					{
						strTemp = "ms1000";
					}
					else if(ie.Optionaltdd128.Optionalt_WAIT.t_WAIT == 7)
					{
						strTemp = "ms2000";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-WAIT", strTemp);
				}
				#endregion

				#region t-SI
				if (ie.Optionaltdd128.Optionalt_SI != null)
				{
					strTemp = string.Empty;
					if (ie.Optionaltdd128.Optionalt_SI.t_SI == 0)
					{
						strTemp = "everyEDCHTTI";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 1)
					{
						strTemp = "ms20";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 2)
					{
						strTemp = "ms40";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 3)
					{
						strTemp = "ms60";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 4)
					{
						strTemp = "ms80";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 5)
					{
						strTemp = "ms160";
					}
					else if (ie.Optionaltdd128.Optionalt_SI.t_SI == 6)
					{
						strTemp = "ms200";
					}
					else
					{
						strTemp = "ERROR Unknown enum";
					}
					formatData.AddField("t-SI", strTemp);
				}
				#endregion

				#region extendedEstimationWindow
				if (ie.Optionaltdd128.OptionalextendedEstimationWindow!= null)
				{
					formatData.AddField("extendedEstimationWindow", ie.Optionaltdd128.OptionalextendedEstimationWindow);
				} 
				#endregion

				#region e_RUCCH_AccessServiceClass
				if(ie.Optionaltdd128.Optionale_RUCCH_AccessServiceClass != null)
				{
					formatData.BeginIE("e-RUCCH-AccessServiceClass", IeE_RUCCH_AccessServiceClass.GetValueText(ie.Optionaltdd128.Optionale_RUCCH_AccessServiceClass));
					IeE_RUCCH_AccessServiceClass.FormatIE(ie.Optionaltdd128.Optionale_RUCCH_AccessServiceClass, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region e_RUCCH_PersistenceScalingFactor
				if(ie.Optionaltdd128.Optionale_RUCCH_PersistenceScalingFactor != null)
				{
					formatData.BeginIE("e-RUCCH-PersistenceScalingFactor", IePersistenceScalingFactorList.GetValueText(ie.Optionaltdd128.Optionale_RUCCH_PersistenceScalingFactor));
					IePersistenceScalingFactorList.FormatIE(ie.Optionaltdd128.Optionale_RUCCH_PersistenceScalingFactor, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region sync_UL_InfoForE_RUCCH
				if (ie.Optionaltdd128.Optionalsync_UL_InfoForE_RUCCH != null)
				{
					formatData.BeginIE("sync-UL-InfoForE-RUCCH", IeSYNC_UL_InfoForE_RUCCH.GetValueText(ie.Optionaltdd128.Optionalsync_UL_InfoForE_RUCCH));
					IeSYNC_UL_InfoForE_RUCCH.FormatIE(ie.Optionaltdd128.Optionalsync_UL_InfoForE_RUCCH, formatData, context);
					formatData.EndIE();
				}
				#endregion

				#region prach_information
				if (ie.Optionaltdd128.Optionalprach_information != null)
				{
					formatData.BeginIE("prach-information", IePRACH_Information_LCR_List.GetValueText(ie.Optionaltdd128.Optionalprach_information));
					IePRACH_Information_LCR_List.FormatIE(ie.Optionaltdd128.Optionalprach_information, formatData, context);
					formatData.EndIE();
				}
				#endregion
			}
			#endregion
		}
		/// <summary>
        /// Returns the Value portion text from an instance of an E_RUCCH-Info information element.
		/// </summary>
        /// <param name="ie">An instance of an E_RUCCH-Info information element.</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info ie)
		{
			return string.Empty;
		}


		/// <summary>
        /// Returns the Name portion text from an instance of an E_RUCCH-Info information element.
		/// </summary>
        /// <param name="ie">An instance of an E_RUCCH-Info information element.</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeE_RUCCH_Info ie)
		{
            return "E_RUCCH_Info";
		}
	}
}
