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
	/// Defines the Text decoder for the QualcommDrxMode message.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(NORRIRA.IdentityRepository.MessageIdentity.QualcommWcdmaL1DrxCfg)]
	[System.ComponentModel.DisplayName("DRX Mode")]
	public static class QualcommDrxMode
	{
		/// <summary>
		/// Formats the message into readable text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The formatted text.</param>
		/// <param name="context">The context of the query.</param>
		private static void FormatMessage(
			NORRIRA.Decoder.Messages.Qualcomm.QualcommDrxMode message, 
			NORRIRA.Decoder.Framework.Text.FormatData formatData, 
			NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				var method = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod("Qualcomm.QualcommDrxMode", Assembly.GetExecutingAssembly());
				if (method != null)
				{
					method.Invoke(null, new object[] { message, formatData, context });
				}
				formatData.AddField("DRX cycle number", message.DrxCycle_Num);
				formatData.AddField("DRX cycle length", message.DrxCycle_Len);
				var paging = string.Empty;
				if (message.Pi_Bit == 1)
					paging = "This DRX cycle is for Paging Indication";
				else if (message.Pi_Bit == 0)
					paging = "This DRX cycle is for Paging Message";
				else
					paging = "Unknown";
				formatData.AddField("Paging indicator", paging);
				formatData.AddField("Number of PICH bits", message.Np);
				formatData.AddField("PICH power offset", message.PichPwr_Offset);
		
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

			var typedMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommDrxMode;
			if (typedMessage != null)
			{
				FormatMessage(typedMessage, formatData, context);
				handled = true;              
			}

			return handled;
		}

		


	}
}
