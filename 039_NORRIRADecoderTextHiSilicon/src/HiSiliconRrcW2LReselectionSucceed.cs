using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    /// <summary>
    /// RRC UTRA To LTE Reselection Success
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RRC UTRA To LTE Reselection Success")]
    [Message(NORRIRA.IdentityRepository.MessageIdentity.HiSiliconRrcW2LReselectionSucceed)]
    public static class HiSiliconRrcW2LReselectionSucceed
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionSucceed message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                var formatMessageMethod = TextUtility.GetFormatMessageMethod("FormatMessage", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var rval = false;

            var theMessage = message as global::NORRIRA.Decoder.Messages.HiSilicon.HiSiliconRrcW2LReselectionSucceed;
            if (theMessage != null)
            {
                FormatMessage(theMessage, formatData, context);
                rval = true;
            }

            return rval;
        }
    }
}
