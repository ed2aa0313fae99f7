using System;
using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.HiSilicon
{
    [MessageAttribute(MessageIdentity.HiSiliconGuGasOtaRequest)]
    [DisplayName("GAS Over-the-Air Request")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HiSiliconGuGasOtaRequest
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaRequest message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("HiSiliconGuGprsSndcpDataThroughputUplinkRequest", Assembly.GetExecutingAssembly());
                if (method != null)
                {
                    method.Invoke(null, new object[]{ message, formatData, context });
                }

                String _text = string.Empty;
                _text = String.Format("{0}", NORRIRA.Decoder.Text.HiSilicon.Tables.GuSwitchTable.Lookup(message.GuSwitch));
                formatData.AddField("GU Switch", _text);
            }
        }

        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var result = false;

            NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaRequest _message = message as NORRIRA.Decoder.Messages.HiSilicon.HiSiliconGuGasOtaRequest;
            if (_message != null)
            {
                FormatMessage(_message, formatData, context);
                result = true;
            }

            return result;
        }
    }
}
