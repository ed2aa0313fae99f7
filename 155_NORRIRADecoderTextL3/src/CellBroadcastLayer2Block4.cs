using System.Text;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.L3;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
    [MessageAttribute(IdentityRepository.MessageIdentity.IdWcdmaLteCellBroadcastLayer2Block4)]
    [DisplayName("Cell Broadcast Block 4")]
	public static class CellBroadcastLayer2Block4
	{
		#region Format utilities
	
        private static void FormatMessage(Messages.L3.CellBroadcastLayer2Block4 message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo m = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.CellBchL2Message",
                               Assembly.GetExecutingAssembly());
                if (m != null)
                {
                    m.Invoke(null, new object[] {message, formatData, context});
                }
        
        
            }                    
        }

        [System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
		public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
		{
			bool addedData = false;

            Messages.L3.CellBroadcastLayer2Block4 event_message = message as Messages.L3.CellBroadcastLayer2Block4;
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
