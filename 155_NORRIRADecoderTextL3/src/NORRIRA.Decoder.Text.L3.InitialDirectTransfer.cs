using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework.Text;
using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
	

	[Obfuscation(Feature = "renaming" ,Exclude = true)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Initial Direct Transfer (UL-DCCH)")]
	[Framework.Text.Message(IdentityRepository.MessageIdentity.WelInitialDirectTransfer)]
	public static class InitialDirectTransfer
	{
		private static void FormatMessage(Messages.L3.InitialDirectTransfer message, FormatData formatData, TextDecoderContext context)

		{
			if (message.TryDecodeMessage())
			{

				MethodInfo method = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.WcdmaRrcDcchUplinkMessage", Assembly.GetExecutingAssembly());

	


				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}

				string valueText = string.Empty;

				valueText = String.Format("{0}", CN_DomainIdentityTable.Lookup(message.cn_DomainIdentity));

				formatData.AddField("cn-DomainIdentity", valueText);

				// Format member "intraDomainNasNodeSelector" of type "IntraDomainNasNodeSelector". 

				formatData.BeginIE("intraDomainNasNodeSelector" ,IeIntraDomainNasNodeSelector.GetValueText(message.intraDomainNasNodeSelector));

				IeIntraDomainNasNodeSelector.FormatIE(message.intraDomainNasNodeSelector, formatData, context);

				formatData.EndIE();


				// Format member "nas-Message" of type "NAS_Message" defined in "SharedUtility.asn". 

				formatData.BeginIE("nas-Message" ,IeNAS_Message.GetValueText(message.nas_Message));

				IeNAS_Message.FormatIE(message.nas_Message, formatData, context);

				formatData.EndIE();


				if (message.OptionalmeasuredResultsOnRACH != null)
				{

					// Format member "measuredResultsOnRACH" of type "MeasuredResultsOnRACH". 

					formatData.BeginIE("measuredResultsOnRACH" ,IeMeasuredResultsOnRACH.GetValueText(message.OptionalmeasuredResultsOnRACH));

					IeMeasuredResultsOnRACH.FormatIE(message.OptionalmeasuredResultsOnRACH, formatData, context);

					formatData.EndIE();



				}

				if (message.Optionalv3a0NonCriticalExtensions != null)
				{

					// Format member "initialDirectTransfer-v3a0ext" of type "InitialDirectTransfer_v3a0ext". 

					formatData.BeginIE("initialDirectTransfer-v3a0ext" ,IeInitialDirectTransfer_v3a0ext.GetValueText(message.Optionalv3a0NonCriticalExtensions.initialDirectTransfer_v3a0ext));

					IeInitialDirectTransfer_v3a0ext.FormatIE(message.Optionalv3a0NonCriticalExtensions.initialDirectTransfer_v3a0ext, formatData, context);

					formatData.EndIE();


					if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions != null)
					{
						if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalinitialDirectTransfer_r3_add_ext != null)
						{
							IeInitialDirectTransfer_r3_add_ext_IEs.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.OptionalinitialDirectTransfer_r3_add_ext.containing, formatData, context);
						}

						if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions != null)
						{

							// Format member "initialDirectTransfer-v590ext" of type "InitialDirectTransfer_v590ext". 

							formatData.BeginIE("initialDirectTransfer-v590ext" ,IeInitialDirectTransfer_v590ext.GetValueText(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.initialDirectTransfer_v590ext));

							IeInitialDirectTransfer_v590ext.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.initialDirectTransfer_v590ext, formatData, context);

							formatData.EndIE();


							if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions != null)
							{

								// Format member "initialDirectTransfer-v690ext" of type "InitialDirectTransfer_v690ext". 

								formatData.BeginIE("initialDirectTransfer-v690ext" ,IeInitialDirectTransfer_v690ext_IEs.GetValueText(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.initialDirectTransfer_v690ext));

								IeInitialDirectTransfer_v690ext_IEs.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.initialDirectTransfer_v690ext, formatData, context);

								formatData.EndIE();


								if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions != null)
								{

									// Format member "initialDirectTransfer-v770ext" of type "InitialDirectTransfer_v770ext". 

									formatData.BeginIE("initialDirectTransfer-v770ext" ,IeInitialDirectTransfer_v770ext_IEs.GetValueText(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.initialDirectTransfer_v770ext));

									IeInitialDirectTransfer_v770ext_IEs.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.initialDirectTransfer_v770ext, formatData, context);

									formatData.EndIE();


									if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions != null)
									{

										// Format member "initialDirectTransfer-v860ext" of type "InitialDirectTransfer_v860ext". 

										formatData.BeginIE("initialDirectTransfer-v860ext" ,IeInitialDirectTransfer_v860ext_IEs.GetValueText(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.initialDirectTransfer_v860ext));

										IeInitialDirectTransfer_v860ext_IEs.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.initialDirectTransfer_v860ext, formatData, context);

										formatData.EndIE();


										if (message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtensions != null)
										{

											// Format member "initialDirectTransfer-vb50ext" of type "InitialDirectTransfer_vb50ext". 

											formatData.BeginIE("initialDirectTransfer-vb50ext" ,IeInitialDirectTransfer_vb50ext_IEs.GetValueText(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtensions.initialDirectTransfer_vb50ext));

											IeInitialDirectTransfer_vb50ext_IEs.FormatIE(message.Optionalv3a0NonCriticalExtensions.OptionallaterNonCriticalExtensions.Optionalv590NonCriticalExtensions.Optionalv690NonCriticalExtensions.Optionalv770NonCriticalExtensions.Optionalv860NonCriticalExtensions.Optionalvb50NonCriticalExtensions.initialDirectTransfer_vb50ext, formatData, context);

											formatData.EndIE();
										}


									}


								}

							}

						}

					}


				}
			}
		}

		[Obfuscation(Feature = "renaming" ,Exclude = true)]
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool found = false;
			Messages.L3.InitialDirectTransfer item = message as Messages.L3.InitialDirectTransfer;

			if (item != null)
			{
				FormatMessage(item, formatData, context);
				found = true;
			}

			return found;
		}

	}

}
