using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	/// <summary>
	/// RLC UL AM Control PDU message decoder.
	/// </summary>
	[DisplayName("RLC UL AM Control PDU")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteRlcUplinkAmControlPdu)]
	public static class QualcommLteRlcUplinkAmControlPdu
	{
		/// <summary>
		/// Formats a QualcommLteRlcUplinkAmControlPdu typed NORRIRA Investigation message.
		/// </summary>
		private static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmControlPdu message, FormatData formatData, TextDecoderContext context)
		{
			if (((DecodedMessage)message).TryDecodeMessage())
			{
				MethodInfo formatMethod = TextUtility.GetFormatMessageMethod(@"QualcommLte", Assembly.GetExecutingAssembly());
                if (formatMethod != null)
                {
                    formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

IeLteRlcLogPacketStructure.FormatIE(message.Contents, formatData, context);            }
		}

		/// <summary>
		/// Formats a NORRIRA Investigation message.
		/// </summary>
		public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool result = false;
			global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmControlPdu logPacket = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRlcUplinkAmControlPdu;
            if (logPacket != null)
            {
                FormatMessage(logPacket, formatData, context);
                result = true;
            }
			return result;
		}
	}
}
