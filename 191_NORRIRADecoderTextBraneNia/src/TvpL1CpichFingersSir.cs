using System;
using System.CodeDom.Compiler;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Text.BraneNia
{
	/// <summary>
	/// <para>L1 CPICH Fingers SIR </para>
	/// </summary>
	[Message((MessageIdentity)21278)]
	[System.ComponentModel.DisplayName("CPICH Fingers SIR")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpL1CpichFingersSir {
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpL1CpichFingersSir message, FormatData formatData, TextDecoderContext context) {
			if (message.TryDecodeMessage()) {

				MethodInfo explanationMethod = TextUtility.GetFormatMessageMethod(@"VisualizationInfo", Assembly.GetExecutingAssembly());
				if (explanationMethod != null) {
					explanationMethod.Invoke(null, new Object[] { message, formatData, context });
				}
				if (message.CpichFingerSIRArray != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"CpichFingerSIRArray", String.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.TvpL1CpichFingersSir.CpichFingerSIRArrayElement E in message.CpichFingerSIRArray) {
						{
							formatData.BeginArrayItem(itemLabel);
							formatData.AddField(@"NumOfFingers", E.NumOfFingers);
							string innerLabel = System.String.Empty;
							if (E.Fingerrray != null) {
								formatData.BeginArray(@"Fingerrray", String.Empty);
								foreach (NORRIRA.Decoder.Messages.BraneNia.TvpL1CpichFingersSir.CpichFingerSIRArrayElement.FingerrrayElement F in E.Fingerrray) {
									{
										formatData.BeginArrayItem(innerLabel);
										formatData.AddField(@"FingerId", F.FingerId);
										formatData.BeginIE(IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetName(F.SIR), IeTvpFloatLittleEndian_FixedPoint_Q9_6.GetValueText(F.SIR));
										IeTvpFloatLittleEndian_FixedPoint_Q9_6.FormatIE(F.SIR, formatData, context);
										formatData.EndIE();
										formatData.AddField(@"ScramblingCode", F.ScramblingCode);
										formatData.EndArrayItem();
									}
								}
								formatData.EndArray();
							}
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
			}
		} // End of method FormatMessage
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		/// 
		/// <returns>返回值为 System.Boolean 类型。</returns>
		public static Boolean FormatMessage(Message message, FormatData formatData, TextDecoderContext context) {
			Boolean retVal = false;
			if (message is NORRIRA.Decoder.Messages.BraneNia.TvpL1CpichFingersSir) {
				FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpL1CpichFingersSir)message, formatData, context);
				retVal = true;
			}
			return retVal;
		} // End of method FormatMessage
	} // End of Class TvpL1CpichFingersSir
} // End of Namespace NORRIRA.Decoder.Text.BraneNia
