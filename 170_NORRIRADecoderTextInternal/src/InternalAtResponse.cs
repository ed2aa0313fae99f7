using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.Tup;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.Internal
{
    /// <summary>
    /// Auto generated.
    /// </summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute((IdentityRepository.MessageIdentity)12804)]
    [DisplayName("AT Response Report")]
    public static class InternalAtResponse
    {
        private static void FormatMessage(Messages.Internal.InternalAtResponse message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                #region Auto Generated code
                formatData.BeginIE("At Response", NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.GetValueText(message.atResponse));
                NORRIRA.Decoder.Text.SharedUtility.IeAsciiString_8bit.FormatIE(message.atResponse, formatData, context);
                formatData.EndIE();
                #endregion
            }
        }
        
        public static string GetAdditionalInfoText(this Messages.Internal.InternalAtResponse message)
        {
            if(message.TryDecodeMessage())
            {
                #region Auto Generated code
                string atResponse = string.Empty;
                atResponse = string.Format("{0}", message.atResponse);
                return atResponse;
                #endregion
            }
            return string.Empty;
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalAtResponse;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }

        public static string GetAdditionalInfoText(Message message)
        {
            string ret = string.Empty;
            var decodedMessage = message as Messages.Internal.InternalAtResponse;
            if(decodedMessage == null)
                return ret;
            return GetAdditionalInfoText(decodedMessage);
        }

        public static GetAdditionalInfoTextHandler CreateGetAdditionalInfoTextHandler()
        {
            return GetAdditionalInfoText;
        }
    } // class InternalAtResponse
} // namespace NORRIRA.Decoder.Text.Internal
