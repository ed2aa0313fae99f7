using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.IdentityRepository;
using System.ComponentModel;
using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Text.BraneNia
{
		/// <summary>
		/// Power Control (A2) (0x52FA)
		/// </summary>
		[System.ComponentModel.DisplayName("Power Control (A2)")]
		[MessageAttribute(MessageIdentity.TVP_PowerControl_BRANENIA_PRIVATE_0x52FA)]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public static class TvpPowerControlA2
	{
			private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPowerControlA2 message, FormatData formatData, TextDecoderContext context)
			{
				if (message.TryDecodeMessage())
				{
					MethodInfo method = TextUtility.GetFormatMessageMethod("EMP.Custom.TextSummary", Assembly.GetExecutingAssembly());
					if (method != null)
					{
						method.Invoke(null, new object[] { message, formatData, context });
					}

						if(message.OptionalVersion2 != null)
						{ 
							formatData.AddField("IEI", message.OptionalVersion2.IEI);
							formatData.AddField("Length", message.OptionalVersion2.Length);
							formatData.AddField("SIR Target", string.Format("{0:0.000}", TvpTextUtility.CombinedSirForSynchValueToText(message.OptionalVersion2.SIRTarget.value_x1K)));
							formatData.AddField("Number of Channels", message.OptionalVersion2.NoChannels);
							// decoded ChannelData structs
							if (message.OptionalVersion2.ChannelData != null)
							{
								string arrayIndexStr;
								formatData.BeginArray("ChannelData", string.Empty);

								// Iterate over all elements in the array
								foreach (NORRIRA.Decoder.Messages.BraneNia.TvpPowerControlA2.TagVersion2.ChannelDataElement loopVariable in message.OptionalVersion2.ChannelData)
								{
									arrayIndexStr = string.Empty;
									formatData.BeginArrayItem(arrayIndexStr);
									formatData.AddField("ChannelID", loopVariable.ChannelID);
									formatData.AddField("SIR Target", string.Format("{0:0.000}", TvpTextUtility.CombinedSirForSynchValueToText(loopVariable.SIRTarget.value_x1K)));
									formatData.BeginIE("BLER Target", IeTvpFloatLittleEndian_FixedPoint_Q1_30.GetValueText(loopVariable.BlerTarget));
										IeTvpFloatLittleEndian_FixedPoint_Q1_30.FormatIE(loopVariable.BlerTarget, formatData, context);
									formatData.EndIE();
									formatData.BeginIE("Filtered BLER", IeTvpFloatLittleEndian_FixedPoint_Q1_30.GetValueText(loopVariable.FilteredBler));
										IeTvpFloatLittleEndian_FixedPoint_Q1_30.FormatIE(loopVariable.FilteredBler, formatData, context);
									formatData.EndIE();
									formatData.AddField("WoundUp/Down",loopVariable.WoundUpDown);
									formatData.EndArrayItem();
								}
								formatData.EndArray();
							}

						}
		
						if(message.OptionalVersion1 != null)
						{
							formatData.AddField("NrOfTransportChannels", message.OptionalVersion1.NrOfTransportChannels);
						
							// decoded TransportChannelData structs
							if (message.OptionalVersion1.TransportChannelData != null)
							{

									string arrayIndexStr;
									formatData.BeginArray("TransportChannelData", string.Empty);

									// Iterate over all elements in the array
									foreach (NORRIRA.Decoder.Messages.BraneNia.TvpPowerControlA2.TagVersion1.TransportChannelDataElement loopVariable in message.OptionalVersion1.TransportChannelData)
									{
										arrayIndexStr = string.Empty;
										formatData.BeginArrayItem(arrayIndexStr);
										formatData.AddField("SIR Target", string.Format("{0:0.000}", TvpTextUtility.CombinedSirForSynchValueToText(loopVariable.SIRTarget.value_x1K)));
										formatData.BeginIE("BLER Target", IeTvpFloatLittleEndian_FixedPoint_Q1_30.GetValueText(loopVariable.BlerTarget));
											IeTvpFloatLittleEndian_FixedPoint_Q1_30.FormatIE(loopVariable.BlerTarget, formatData, context);
										formatData.EndIE();
										formatData.BeginIE("Filtered BLER", IeTvpFloatLittleEndian_FixedPoint_Q1_30.GetValueText(loopVariable.FilteredBler));
											IeTvpFloatLittleEndian_FixedPoint_Q1_30.FormatIE(loopVariable.FilteredBler, formatData, context);
										formatData.EndIE();
										formatData.AddField("TransportChannelID",loopVariable.TransportChannelID);
										formatData.EndArrayItem();
									}
									formatData.EndArray();
							}
							formatData.AddField("Actual SIR Target", string.Format("{0:0.000}",TvpTextUtility.CombinedSirForSynchValueToText(message.OptionalVersion1.ActualSIRTarget.value_x1K)));
							formatData.AddField("Wound Up State", message.OptionalVersion1.WindupState);
						}

				}
			}
			public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
			{
				bool gotIt = false;
				NORRIRA.Decoder.Messages.BraneNia.TvpPowerControlA2 theMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpPowerControlA2;
				if (theMessage != null)
				{
					FormatMessage(theMessage, formatData, context);
					gotIt = true;
				}
				return gotIt;
			}
		}
	}
