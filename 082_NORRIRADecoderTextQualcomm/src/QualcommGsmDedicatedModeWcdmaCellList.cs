using System.Collections.Generic;
using System.Text;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Messages.Qualcomm;

namespace NORRIRA.Decoder.Text.Qualcomm
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("GSM Dedicated Mode WCDMA Cell List")]
	[Message(MessageIdentity.QualcommGsmDmWcdmaCellList)]
	public static class QualcommGsmDedicatedModeWcdmaCellList
	{

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message"> The message. </param>
		/// <param name="formatData"> The data to be formatted. </param>
		/// <param name="context"> The text decoder context. </param>
		private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicatedModeWcdmaCellList message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
				MethodInfo formatSpecificMessageMethod = TextUtility.GetFormatMessageMethod("Qualcomm", Assembly.GetExecutingAssembly());

				if (formatSpecificMessageMethod != null)
				{
					formatSpecificMessageMethod.Invoke(null, new object[] { message, formatData, context });
				}

				formatData.AddField("Q_SearchC", string.Format("{0} ({1})", message.Q_SearchC, Q_SearchC_tableTable.Lookup(message.Q_SearchC)));
				string value = string.Empty;
				if (message._3G_SearchPrio == 1)
				{
					value = ("Include_3G_searches");
				}
				else if (message._3G_SearchPrio == 0)
				{
					value = ("Exclude_3G_searches");
				}
				else if (message._3G_SearchPrio == 255)
				{
					value = ("Unknown");
				}
				else
				{
					value = ("<BAD VALUE>");
				}
				formatData.AddField("_3G_SearchPrio", value);

				formatData.AddField("NumFreqS", message.NumFreqS);

				string name = string.Empty;
				if (message.FreqInfo_array != null)
				{
					formatData.BeginArray("FreqInfo", string.Empty);

					foreach (NORRIRA.Decoder.Messages.Qualcomm.IeFreqInfo freqInfo in message.FreqInfo_array)
					{
						formatData.BeginArrayItem(name);
						IeFreqInfo.FormatIE(freqInfo, formatData, context);
						formatData.EndArrayItem();
					}

					formatData.EndArray();
				}
			}
		}

		/// <summary>
		/// Formats a message as text.
		/// </summary>
		/// <param name="message">The message.</param>
		/// <param name="formatData">The data to be formatted.</param>
		/// <param name="context">The text decoder context.</param>
		/// <returns>True if the message was successfully formatted.</returns>
		public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
		{
			bool success = false;

			NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicatedModeWcdmaCellList specificMessage = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmDedicatedModeWcdmaCellList;

			if (specificMessage != null)
			{
				FormatMessage(specificMessage, formatData, context);
				success = true;
			}

			return success;
		}

	}

}
