#pragma warning disable 1591
#region Using Directives

using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;

using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Static helper for formatting and analyzing IPv6Message messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)532)]
    [System.ComponentModel.DisplayName("IPv6 Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IPv6Message
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.IPv6Message message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("PcmIPv6MessageLog", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                formatData.BeginIE(IeIPv6Header.GetName(message.IPv6Header), IeIPv6Header.GetValueText(message.IPv6Header));
                IeIPv6Header.FormatIE(message.IPv6Header, formatData, context); 
                formatData.EndIE();

            }
        }

        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.IPv6Message message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Empty;
                result = string.Format("Next Header : {0}", Tables.PCM_PROTOCOLTable.Lookup(message.IPv6Header.NextHeader)); 
                return result;
            }
            return string.Empty;
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.IPv6Message m = message as NORRIRA.Decoder.Messages.Data.IPv6Message;
            if (m != null) 
            { 
                FormatMessage(m, formatData, context); 
                handled = true; 
            } 
            return handled; 
        }

        public static string GetAdditionalInfoText(NORRIRA.DataModel.Message message) 
        { 
            string result = string.Empty; 
            NORRIRA.Decoder.Messages.Data.IPv6Message m = message as NORRIRA.Decoder.Messages.Data.IPv6Message;
            if (m != null) 
            { 
                result = GetAdditionalInfoText(m); 
            } 

            return result; 
        } 

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler() 
        { 
            return new NORRIRA.Decoder.Framework.Text.GetAdditionalInfoTextHandler(GetAdditionalInfoText); 
        } 
    }
}
#pragma warning restore 1591
