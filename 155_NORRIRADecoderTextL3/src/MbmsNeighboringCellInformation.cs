using System.Collections.Generic;
using System.ComponentModel;
using System.Text;

namespace NORRIRA.Decoder.Text.L3
{
using System.CodeDom.Compiler;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.DataModel;

/// <summary>
/// Extended GPRS RLC MAC Control Functions.
/// </summary>
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[DisplayName("MBMS Neighbouring Cell Information")]
    [Obfuscation(Feature = "renaming", Exclude = true)]
[Message(IdentityRepository.MessageIdentity.L3_SIGNALING_GPRS_RLC_MBMS_NEIHGBOURING_CELL_INFO)]
public static class MbmsNeighboringCellInformation
{
	private static void FormatMessage(Messages.L3.MbmsNeighboringCellInformation message, FormatData formatData, TextDecoderContext context)
	{
		if (message.TryDecodeMessage())
		{
			// Call format message from base class.

			var textMessageInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());

			if (textMessageInfo != null)
			{
				// Call FormatMessage.

				textMessageInfo.Invoke(null, new object[] { message, formatData, context });
			}



			{
				// Format pageMode

				formatData.BeginIE(IePageMode.GetName(message.pageMode), IePageMode.GetValueText(message.pageMode));

				IePageMode.FormatIE(message.pageMode, formatData, context);

				formatData.EndIE();
			}


            {
                // Format NeighbouringCellArray.

                var label = string.Empty;

                if (message.NeighbouringCellArray != null)
                {
                    formatData.BeginArray("List of Neighbouring Cells", string.Empty);

                    foreach (var item in message.NeighbouringCellArray)
                    {
                        // Begin array item with label information.

                        formatData.BeginArrayItem(label);

                        formatData.BeginIE(IeNeighbouringCell.GetName(item), IeNeighbouringCell.GetValueText(item));

                        IeNeighbouringCell.FormatIE(item, formatData, context);

                        formatData.EndIE();


                        // End array item

                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }

		}
	}

    [Obfuscation(Feature = "renaming", Exclude = true)]
	public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
	{
		var result = false;
		var typedMessage = message as Messages.L3.MbmsNeighboringCellInformation;

		if (typedMessage != null)
		{
			FormatMessage(typedMessage, formatData, context);
			result = true;
		}

		return result;
	}

}
}
