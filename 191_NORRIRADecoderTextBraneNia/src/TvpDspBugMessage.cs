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
	/// <para>DSP Bug Message</para>
	/// </summary>
	[Message((MessageIdentity)21276)]
	[System.ComponentModel.DisplayName("DSP Bug Message")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpDspBugMessage {
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpDspBugMessage message, FormatData formatData, TextDecoderContext context) {
			if (message.TryDecodeMessage()) {
				MethodInfo explanationMethod = TextUtility.GetFormatMessageMethod(@"VisualizationInfo", Assembly.GetExecutingAssembly());
				if (explanationMethod != null) {
					explanationMethod.Invoke(null, new Object[] { message, formatData, context });
				}
				if (message.Contents != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"Contents", String.Empty);
					foreach (Byte E in message.Contents) {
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
			if (message is NORRIRA.Decoder.Messages.BraneNia.TvpDspBugMessage) {
				FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpDspBugMessage)message, formatData, context);
				retVal = true;
			}
			return retVal;
		} // End of method FormatMessage
	} // End of Class TvpDspBugMessage
} // End of Namespace NORRIRA.Decoder.Text.BraneNia
