using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Decoder.Text.Nokia.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;
namespace NORRIRA.Decoder.Text.Nokia
{
	/// <summary>
	/// Nokia WCDMA HS DPCCH
	/// </summary>
	[MessageAttribute(MessageIdentity.NokiaWcdmaHsDpcch)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("WCDMA HS DPCCH")]
	public static class NokiaWcdmaHsDpcch
	{
		/// <summary>Format Nokia WCDMA HS DPCCH based on the available properties and sub messages.</summary>
		/// <param name="message">The message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsDpcch message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo methodInfo = NORRIRA.Decoder.Framework.Text.TextUtility.GetFormatMessageMethod(global::esnk4t.fgniardx(36258, 12690), Assembly.GetExecutingAssembly());
				if ((methodInfo != null))
				{
					methodInfo.Invoke(null, new object[] {
								message,
								formatData,
								context});
				}
				// Format the standard properties
				formatData.AddField(global::esnk4t.fgniardx(36477, 4505), message.Frame_count);
				formatData.AddField(global::esnk4t.fgniardx(39671, 8516), message.CFN);

				String arrayItemName = string.Empty;
				if ((message.Frame_count_ARRAY != null))
				{
					formatData.BeginArray(global::esnk4t.fgniardx(33329, 1), string.Empty);

					foreach (NORRIRA.Decoder.Messages.Nokia.IeWcdmaHsDpcchFrame arrayItem in message.Frame_count_ARRAY)
					{
						formatData.BeginArrayItem(arrayItemName);
						formatData.BeginIE(global::esnk4t.fgniardx(38088, 3540), IeWcdmaHsDpcchFrame.GetValueText(arrayItem));
						IeWcdmaHsDpcchFrame.FormatIE(arrayItem, formatData, context);
						formatData.EndIE();
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}
		
		/// <summary>Attempt to format the specified text message.</summary>
		/// <param name="message">The text message object to format.</param>
		/// <param name="formatData">Contains the children and properties to format.</param>
		/// <param name="context">Provides information about the file data and text decoding context.</param>
		/// <returns>True if the message was formatted.</returns>
		public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
		{
			bool formatted = false;

			// Determine if the message belongs to this category
			NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsDpcch nokiaWcdmaHsDpcchMessage = (message as NORRIRA.Decoder.Messages.Nokia.NokiaWcdmaHsDpcch);
			if ((nokiaWcdmaHsDpcchMessage != null))
			{
				NokiaWcdmaHsDpcch.FormatMessage(nokiaWcdmaHsDpcchMessage, formatData, context);
				formatted = true;
			}
			
			return formatted;
		}
	}
}
