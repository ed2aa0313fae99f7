using System;
using System.CodeDom.Compiler;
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
    [MessageAttribute((IdentityRepository.MessageIdentity)12818)]
    [DisplayName("Band Lock Report")]
    public static class InternalProtocolBandLockReport
    {
        private static void FormatMessage(Messages.Internal.InternalProtocolBandLockReport message, FormatData formatData, TextDecoderContext context)
        {
            if(message.TryDecodeMessage())
            {
                #region Auto generated code region 
                MethodInfo customMethod = TextUtility.GetFormatMessageMethod("FormatMessageCustom", Assembly.GetExecutingAssembly());
                if(customMethod != null)
                    customMethod.Invoke(null, new object[] { message, formatData, context });
                string techType = string.Empty;
                techType = string.Format("{0}", message.technology);
                formatData.AddField("Tech Type", techType);
                string lockedValue = string.Empty;
                lockedValue = string.Format("{0}", message.locked);
                formatData.AddField("Locked", lockedValue);
                #endregion
            }
        }
        
        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var decodedMessage = message as Messages.Internal.InternalProtocolBandLockReport;
            if(decodedMessage == null)
                return false;
            FormatMessage(decodedMessage, formatData, context);
            return true;
        }
    } // class InternalProtocolBandLockReport
} // namespace NORRIRA.Decoder.Text.Internal
