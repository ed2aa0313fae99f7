using System.CodeDom.Compiler;
using System.Text;
using System.Reflection;

using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Business;
namespace NORRIRA.Decoder.Text.Qualcomm
{
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Messages.Qualcomm;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Text.SharedUtility;


	/// <summary>
	/// Defines the Text decoder for the QualcommUplinkRlcCipherPduCombinationV1 message.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)16745)]
	[System.ComponentModel.DisplayName("RLC UL Cipher PDU Combination")]
	public static class QualcommUplinkRlcCipherPduCombinationV1
	{
		/// <summary>
		/// Formats the message into readable text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The formatted text.</param>
		/// <param name="context">The context of the query.</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.Qualcomm.QualcommUplinkRlcCipherPduCombinationV1 message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm.QualcommUplinkRlcCipherPduCombinationV1", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("Logical Channel Id", message.logicalChannelId);
				formatData.AddField("Cipher Key Id", message.cipheringKeyId);
				formatData.AddField("Cipher Algorithm", message.cipheringAlgorithm);
				formatData.AddField("COUNT-C", message.countC);

			}

		}




		/// <summary>
		/// The entry point the framework uses to format a message into readable text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The formatted text.</param>
		/// <param name="context">The context of the query.</param>
		/// <returns>true if the formatting successful, otherwise false</returns>
		public static bool FormatMessage(
			NORRIRA.DataModel.Message message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			

			bool handled = false;

			var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommUplinkRlcCipherPduCombinationV1;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				handled = true;              
			}

			return handled;
		}

		


	}
}
