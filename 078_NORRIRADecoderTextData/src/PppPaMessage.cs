#pragma warning disable 1591
#region Using Directives

using System.Text;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Text.Data.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

using NORRIRA.DataModel;

#endregion

namespace NORRIRA.Decoder.Text.Data
{
    /// <summary>
    /// Static helper for formatting and analyzing PppPaMessage messages.
    /// </summary>
    [Message((NORRIRA.IdentityRepository.MessageIdentity)513)]
    [System.ComponentModel.DisplayName("PPP PAP Message")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PppPaMessage
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Data.PppPaMessage message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod =
                    TextUtility.GetFormatMessageMethod("PcmPppPaMessageLog", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }
                formatData.BeginIE(IePPP_PAHeader.GetName(message.PPP_PAHeader), IePPP_PAHeader.GetValueText(message.PPP_PAHeader));
                IePPP_PAHeader.FormatIE(message.PPP_PAHeader, formatData, context); 
                formatData.EndIE();

                formatData.BeginIE(IeShowIfMessageIsTruncated.GetName(message.ShowIfMessageIsTruncated), IeShowIfMessageIsTruncated.GetValueText(message.ShowIfMessageIsTruncated));
                IeShowIfMessageIsTruncated.FormatIE(message.ShowIfMessageIsTruncated, formatData, context); 
                formatData.EndIE();

            }
        }

        public static string GetAdditionalInfoText(this NORRIRA.Decoder.Messages.Data.PppPaMessage message)
        {
            if (message.TryDecodeMessage())
            {
                string result = string.Empty;
                result = string.Format("Code {0}", Tables.PCM_PPP_PA_CODETable.Lookup(message.PPP_PAHeader.Code)); 
                return result;
            }
            return string.Empty;
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool handled = false;
            NORRIRA.Decoder.Messages.Data.PppPaMessage m = message as NORRIRA.Decoder.Messages.Data.PppPaMessage;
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
            NORRIRA.Decoder.Messages.Data.PppPaMessage m = message as NORRIRA.Decoder.Messages.Data.PppPaMessage;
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
