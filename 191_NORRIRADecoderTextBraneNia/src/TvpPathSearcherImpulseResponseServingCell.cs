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
	/// <para>Path Searcher Impulse Response for serving cell.</para>
	/// </summary>
	[Message((MessageIdentity)21258)]
	[System.ComponentModel.DisplayName("Path Searcher Impulse Response Serving Cell")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpPathSearcherImpulseResponseServingCell {
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherImpulseResponseServingCell message, FormatData formatData, TextDecoderContext context) {
			if (message.TryDecodeMessage()) {
				MethodInfo explanationMethod = TextUtility.GetFormatMessageMethod(@"VisualizationInfo", Assembly.GetExecutingAssembly());
				if (explanationMethod != null) {
					explanationMethod.Invoke(null, new Object[] { message, formatData, context });
				}
				formatData.AddField(@"PrimaryScramblingCode", message.PrimaryScramblingCode);
				formatData.AddField(@"NumberOfDelays", message.NumberOfDelays);

				if (message.DelayList != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"Delay", String.Empty);
					foreach (UInt32 E in message.DelayList) {
						itemLabel = String.Format(@"{0}", E);
						{
							formatData.BeginArrayItem(itemLabel);
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
				formatData.AddField(@"T_start_m", message.t_start_m);
				formatData.BeginIE(IeTvpFloatLittleEndian_IEEE754.GetName(message.RSSI), IeTvpFloatLittleEndian_IEEE754.GetValueText(message.RSSI));
				IeTvpFloatLittleEndian_IEEE754.FormatIE(message.RSSI, formatData, context);
				formatData.EndIE();
				formatData.AddField(@"PS_execution_type", String.Format(@"({0}) {1}", message.PS_execution_type, global::NORRIRA.Decoder.Text.BraneNia.Tables.TvpPS_execution_typeTypeTable.Lookup(message.PS_execution_type)));
        
				if (message.ImpulseResponse != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"ImpulseResponse", String.Empty);
					foreach (NORRIRA.Decoder.Messages.BraneNia.IeTvpFloatLittleEndian_IEEE754 E in message.ImpulseResponse) {
						formatData.BeginArrayItem(itemLabel);
						formatData.BeginIE(IeTvpFloatLittleEndian_IEEE754.GetName(E), IeTvpFloatLittleEndian_IEEE754.GetValueText(E));
						IeTvpFloatLittleEndian_IEEE754.FormatIE(E, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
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
			if (message is NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherImpulseResponseServingCell) {
				FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpPathSearcherImpulseResponseServingCell)message, formatData, context);
				retVal = true;
			}
			return retVal;
		} // End of method FormatMessage
	} // End of Class TvpPathSearcherImpulseResponseServingCell
} // End of Namespace NORRIRA.Decoder.Text.BraneNia
