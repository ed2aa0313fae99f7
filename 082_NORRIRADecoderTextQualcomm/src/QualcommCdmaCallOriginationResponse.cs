using System.Text;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using System.Reflection;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Qualcomm {
	/// <summary>
	/// Call Origination Response (CDMA) Text format
	/// </summary>
	[MessageAttribute(MessageIdentity.CallOriginationResponse1x)]
    [DisplayName("Call Origination Response (CDMA)")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public static class QualcommCdmaCallOriginationResponse {
		private static void FormatMessage(
			Messages.Qualcomm.QualcommCdmaCallOriginationResponse message,
			FormatData formatData, TextDecoderContext context) {
			
			// Try decode message
			if(message.TryDecodeMessage()) {
				MethodInfo formatSubversionMethod = TextUtility.GetFormatMessageMethod(
					"FormatSubversion_" + default(ushort),
					Assembly.GetExecutingAssembly());
				if (formatSubversionMethod != null) {
					formatSubversionMethod.Invoke(null,
						new object[] {message, formatData, context});
				}
				if ((object) message.Optionalso != null) {
					formatData.BeginIE(
						IeLength8AsciiString_8bit.GetName(
							message.OptionaldialledNumber),
						IeLength8AsciiString_8bit.GetValueText(
							message.OptionaldialledNumber));
					IeLength8AsciiString_8bit.FormatIE(
						message.OptionaldialledNumber,
						formatData, context);
					formatData.EndIE();
					formatData.BeginIE(
						IeServiceOptionNumber.GetName(message.Optionalso),
						IeServiceOptionNumber.GetValueText(message.Optionalso));
					IeServiceOptionNumber.FormatIE(message.Optionalso,
						formatData, context);
					formatData.EndIE();
				}
			}
		}

		public static bool FormatMessage(DataModel.Message message,
			FormatData formatData, TextDecoderContext context) {
			bool isFormatted = default(bool);
			var typedMessage =
				message as Messages.Qualcomm.QualcommCdmaCallOriginationResponse;
			if (typedMessage != null) {
				FormatMessage(typedMessage, formatData, context);
				isFormatted = true;
			}
			return isFormatted;
		}
	}
}
