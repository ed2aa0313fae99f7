namespace NORRIRA.Decoder.Text.VIA
{
    using System.ComponentModel;
    using System.CodeDom.Compiler;
    using System.Reflection;
	using NORRIRA.Decoder.Framework.Text;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.Decoder.Messages.VIA;
    using StringTable = NORRIRA.Decoder.Text.GeneratedStringTable; 

    /// <summary>
    /// Message decoder for CP Get Mobile ID Response
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")] 
    [DisplayName("CP Get Mobile ID Response")]
	[NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity)0xE008)]
    public static class ViaCpGetalvoZoIdRsp
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.VIA.ViaCpGetalvoZoIdRsp message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatMessage = TextUtility.GetFormatMessageMethod("VIA CP Get Mobile ID Response", Assembly.GetExecutingAssembly()); 
                if (formatMessage != null) 
                { 
                   formatMessage.Invoke(null, new object[] { message, formatData, context }); 
                } 
                string mobileIDTypeIeValue = string.Empty;
                mobileIDTypeIeValue = string.Format(StringTable.GetFormatStr(1187), Tables.ViaMobileIDTypeTable.Lookup(message.MobileIDType));
                formatData.AddField(StringTable.GetFormatStr(33), mobileIDTypeIeValue );
                formatData.AddField(StringTable.GetFormatStr(667), string.Format(StringTable.GetFormatStr(1693), message.Value));

            }
        }


        public static bool FormatMessage(NORRIRA.DataModel.Message message, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            bool tryFormat = false;
            NORRIRA.Decoder.Messages.VIA.ViaCpGetalvoZoIdRsp actualMessage = message as NORRIRA.Decoder.Messages.VIA.ViaCpGetalvoZoIdRsp;
            if (actualMessage != null)
            {
                FormatMessage(actualMessage, formatData, context);
                tryFormat = true;
            }
            return tryFormat;
        }
    }
}
