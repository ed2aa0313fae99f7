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
	/// Defines the Text decoder for the QualcommHsdpaHsDschHarqStatisticsLogPacket message.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((NORRIRA.IdentityRepository.MessageIdentity)17160)]
	[System.ComponentModel.DisplayName("HSDPA HS-DSCH HARQ Statistics")]
	public static class QualcommHsdpaHsDschHarqStatisticsLogPacket
	{
		/// <summary>
		/// Formats the message into readable text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The formatted text.</param>
		/// <param name="context">The context of the query.</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacket message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacket", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("TD_SubFrameNum", message.NumSubFrames);
				formatData.AddField("TD_NumActiveHARQProc", message.NumHARQProc);
		
				if(message.OptionalHARQProcessInfo != null)
				{
					formatData.BeginArray("HARQProcessInfo", string.Empty);
					foreach (Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacket.HARQProcessInfoElement item in message.OptionalHARQProcessInfo)
					{
						formatData.BeginArrayItem(string.Empty);
						formatData.AddField("ID", item.ProcID);
						formatData.AddField("Rx Bits", item.NumRxBits);
						formatData.AddField("Tx Bits", item.NumNewTx);
						formatData.AddField("Error Blocks", item.NumBlockErrors);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}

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

			var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommHsdpaHsDschHarqStatisticsLogPacket;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				handled = true;
			}

			return handled;
		}
	}
}
