namespace NORRIRA.Decoder.Text.Data
{
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using System.Reflection;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.Data;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using MessageAttribute = NORRIRA.Decoder.Framework.Text.MessageAttribute;
    using Decoder = NORRIRA.Decoder;

    /// <summary>
    /// Text.Data version of SOLSAREN Redirect
    /// </summary>
    [Message(MessageIdentity.DataSolsarenRedirect)]
    [DisplayName("SOLSAREN Redirect")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SolsarenRedirect
	{
       	private static void FormatMessage(Decoder.Messages.Data.SolsarenRedirect message, FormatData formatData, TextDecoderContext context)
		{
			if (message.TryDecodeMessage())
			{
                MethodInfo messageFormatMethod = TextUtility.GetFormatMessageMethod(VersionInformation.EMPSLcRoot, Assembly.GetExecutingAssembly());
                if (messageFormatMethod != null)
                {
                    messageFormatMethod.Invoke(null, new object[] { message, formatData, context });
                }

				if (message.Flags != 0)
				{
                    formatData.BeginBitmaskTable(message.Flags, TextInfoField.SOLSARENRedirectFlags, string.Empty);

                    for (int b = 7; b >= 0; b--)
					{
                        formatData.AddComment(BitMaskTables.RedirectFlagBitMaskTable.Lookup(b, message.Flags));
					}
                    formatData.EndBitmaskTable();
				}
				else
				{
                    formatData.BeginBitmaskTable(message.Flags, TextInfoField.SOLSARENRedirectFlags, BitMaskTables.RedirectFlagBitMaskTable.Lookup(0, message.Flags));
					formatData.EndBitmaskTable();
				}

                formatData.BeginIE(IeSolsarenAddresses.GetName(message.RedirectAddresses), IeSolsarenAddresses.GetValueText(message.RedirectAddresses));
                IeSolsarenAddresses.FormatIE(message.RedirectAddresses, formatData, context);
                formatData.EndIE();
			}
		}


	    public static bool FormatMessage(
				Message message,
				FormatData formatData,
				TextDecoderContext context)
		{
			bool handled = false;
			Decoder.Messages.Data.SolsarenRedirect customMessage = message as Decoder.Messages.Data.SolsarenRedirect;
			if (customMessage != null)
			{
				SolsarenRedirect.FormatMessage(customMessage, formatData, context);
				handled = true;
			}
			return handled;
		}
		  }
}
