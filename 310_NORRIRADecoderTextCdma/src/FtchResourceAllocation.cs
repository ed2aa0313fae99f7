using System.ComponentModel;
using System.Reflection;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
namespace NORRIRA.Decoder.Text.Cdma
{
    [DisplayName("Resource Allocation")]
    [global::NORRIRA.Decoder.Framework.Text.Message((NORRIRA.IdentityRepository.MessageIdentity) 0x6420)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class FtchResourceAllocation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Cdma.FtchResourceAllocation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());

                if (method != null)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                IeConditionalCdmaLayer2Header_FTCH.FormatIE(message.layer2Block, formatData, context);
                formatData.BeginIE(IeResourceAllocation.GetName(message.ResourceAllocation), IeResourceAllocation.GetValueText(message.ResourceAllocation));
                IeResourceAllocation.FormatIE(message.ResourceAllocation, formatData, context);
                formatData.EndIE();
                IeConditionalCrc16Bits.FormatIE(message.CRC, formatData, context);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool bFormatted = false;

            if (message is NORRIRA.Decoder.Messages.Cdma.FtchResourceAllocation messageTyped1)
            {
                FormatMessage(messageTyped1, formatData, context);
                bFormatted = true;
            }

            return bFormatted;
        }
    }
}
