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
	/// <para>UL PRACH Transmission information</para>
	/// </summary>
	[Message((MessageIdentity)21252)]
	[System.ComponentModel.DisplayName("UL PRACH TX")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpULPrachTx {
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpULPrachTx message, FormatData formatData, TextDecoderContext context) {
			if (message.TryDecodeMessage()) {

				MethodInfo explanationMethod = TextUtility.GetFormatMessageMethod(@"VisualizationInfo", Assembly.GetExecutingAssembly());
				if (explanationMethod != null) {
					explanationMethod.Invoke(null, new Object[] { message, formatData, context });
				}
				formatData.AddField(@"PreambleScramblingCode", message.PreambleScramblingCode);
				formatData.AddField(@"MaxNbrPreambleTransmissions", message.MaxNbrPreambleTransmissions);
				formatData.AddField(@"NumberOfPreambleTransmissions", message.NumberOfPreambleTransmissions);
				formatData.AddField(@"StartSFN", message.StartSFN);
				formatData.AddField(@"MessageTransmissionSFN", message.MessageTransmissionSFN);
				formatData.AddField(@"MessageTransmissionAccessSlot", message.MessageTransmissionAccessSlot);
				formatData.AddField(@"MessageLength", message.MessageLength);
				formatData.AddField(@"AICH_Response", String.Format(@"({0}) {1}", message.AICH_Response, global::NORRIRA.Decoder.Text.BraneNia.Tables.TvpAICHResponseTypeTable.Lookup(message.AICH_Response)));
        
				if (message.PreambleSignature != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"PreambleSignature", String.Empty);
					foreach (UInt16 E in message.PreambleSignature) {
						itemLabel = String.Format(@"{0}", E);
						{
							formatData.BeginArrayItem(itemLabel);
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
				if (message.PreambleSFN != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"PreambleSFN", String.Empty);
					foreach (UInt16 E in message.PreambleSFN) {
						itemLabel = String.Format(@"{0}", E);
						{
							formatData.BeginArrayItem(itemLabel);
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
				if (message.PreambleAccessSlot != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"PreambleAccessSlot", String.Empty);
					foreach (UInt16 E in message.PreambleAccessSlot) {
						itemLabel = String.Format(@"{0}", E);
						{
							formatData.BeginArrayItem(itemLabel);
							formatData.EndArrayItem();
						}
					}
					formatData.EndArray();
				}
				if (message.AICH_ResponseSlot != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"AICH_ResponseSlot", String.Empty);
					foreach (UInt16 E in message.AICH_ResponseSlot) {
						itemLabel = String.Format(@"{0}", E);
						{
							formatData.BeginArrayItem(itemLabel);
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
			if (message is NORRIRA.Decoder.Messages.BraneNia.TvpULPrachTx) {
				FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpULPrachTx)message, formatData, context);
				retVal = true;
			}
			return retVal;
		} // End of method FormatMessage
	} // End of Class TvpULPrachTx
} // End of Namespace NORRIRA.Decoder.Text.BraneNia
