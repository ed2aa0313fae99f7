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
	/// <para>CQI Report</para>
	/// </summary>
	[Message((MessageIdentity)21259)]
	[System.ComponentModel.DisplayName("CQI Report")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class TvpCqiReport {
		
		/// <param name="message">The input message to format.</param>
		/// <param name="formatData">Interface for formatting fields and items.</param>
		/// <param name="context">Contextual information to the formatting.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpCqiReport message, FormatData formatData, TextDecoderContext context) {
			if (message.TryDecodeMessage()) {
				MethodInfo explanationMethod = TextUtility.GetFormatMessageMethod(@"VisualizationInfo", Assembly.GetExecutingAssembly());
				if (explanationMethod != null) {
					explanationMethod.Invoke(null, new Object[] { message, formatData, context });
				}
				if (message.CQIArray != null) {
					string itemLabel = System.String.Empty;
					formatData.BeginArray(@"CQI", String.Empty);
					foreach (UInt16 E in message.CQIArray) {
						if (E == (UInt16)255) {
							itemLabel = String.Format(@"({0}) EESG", E);
						} else {
							itemLabel = String.Format(@"({0})", E);
						}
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
			if (message is NORRIRA.Decoder.Messages.BraneNia.TvpCqiReport) {
				FormatMessage((NORRIRA.Decoder.Messages.BraneNia.TvpCqiReport)message, formatData, context);
				retVal = true;
			}
			return retVal;
		} // End of method FormatMessage
	} // End of Class TvpCqiReport
} // End of Namespace NORRIRA.Decoder.Text.BraneNia
