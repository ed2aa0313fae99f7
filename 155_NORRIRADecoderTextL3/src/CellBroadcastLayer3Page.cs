using System.Text;
using System.Runtime.InteropServices;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3 
{ 
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(IdentityRepository.MessageIdentity.IdWcdmaLteCellBroadcastLayer3Page)]
    [DisplayName("Cell Broadcast Page")]
	public static class CellBroadcastLayer3Page
	{
		#region Format utilities
	
        private static void FormatMessage(Messages.L3.CellBroadcastLayer3Page message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo m = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.Layer3Message",
                               Assembly.GetExecutingAssembly());
                if (m != null)
                {
                    m.Invoke(null, new object[] {message, formatData, context});
                }
        
                formatData.BeginIE(IeCbsSerialNo.GetName(message.serialNo), IeCbsSerialNo.GetValueText(message.serialNo));
                IeCbsSerialNo.FormatIE(message.serialNo, formatData, context);        
                formatData.EndIE();
        
                formatData.AddField("Message Identifier", message.MessageIdentifier);
                formatData.BeginIE(IeCbsDataCodingScheme.GetName(message.cbsDataCodingScheme), IeCbsDataCodingScheme.GetValueText(message.cbsDataCodingScheme));
                IeCbsDataCodingScheme.FormatIE(message.cbsDataCodingScheme, formatData, context);        
                formatData.EndIE();
        
                formatData.AddField("Total Pages", message.TotalPages);
                formatData.AddField("Page Number In Sequence", message.PageNumberInSequence);
                if (message.Optionaltext_7bit != null)
                {
                    IeTextString_7bit.FormatIE(message.Optionaltext_7bit, formatData, context);
                }
                if (message.OptionalContents != null)
                {
                    SharedUtility.IeHexString_8bit.FormatIE(message.OptionalContents, formatData, context);
                }
        
            }                    
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool addedData = false;

            Messages.L3.CellBroadcastLayer3Page event_message = message as Messages.L3.CellBroadcastLayer3Page;
			if (event_message != null)
			{
				FormatMessage(event_message,	formatData, context);            

                addedData = true;
			}

			return addedData;
		}
        
        #endregion Format utilities
	}
}
