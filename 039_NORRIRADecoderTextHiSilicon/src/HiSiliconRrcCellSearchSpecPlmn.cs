using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.HiSilicon.Tables;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconRrcCellSearchSpecPlmn)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("RRC Cell Search Specific PLMN")]
    public static class HiSiliconRrcCellSearchSpecPlmn
    {
        static void FormatMessage(Messages.HiSilicon.HiSiliconRrcCellSearchSpecPlmn message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo methodInfo = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.Sip.Header", Assembly.GetExecutingAssembly());

                if (methodInfo != null)
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool formatted = false;

            Messages.HiSilicon.HiSiliconRrcCellSearchSpecPlmn castMessage = message as Messages.HiSilicon.HiSiliconRrcCellSearchSpecPlmn;

            if (castMessage != null)
            {
                FormatMessage(castMessage, formatData, context);

                formatted = true;
            }

            return formatted;
        }
    }
}
