using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [Message(MessageIdentity.EvdoStream3ApplicationNack)]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Nak Message")]
    public static class EvdoStream3ApplicationNack
    {
        private static void FormatMessage(global::NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationNack message,FormatData formatData,TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo makerMethod = TextUtility.GetFormatMessageMethod(TextMessageConst.InformationElementFormatFuncName, Assembly.GetExecutingAssembly());
                if (makerMethod != null)
                {
                    makerMethod.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.BeginIE(IeStreamApplication_Nak.GetName(message.StreamApplication_Nak),IeStreamApplication_Nak.GetValueText(message.StreamApplication_Nak));
                    IeStreamApplication_Nak.FormatIE(message.StreamApplication_Nak,formatData,context);
                formatData.EndIE();
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var ret = false;
            var vStreamApplication_Nak = message as global::NORRIRA.Decoder.Messages.Cdma.EvdoStream3ApplicationNack;
            if (vStreamApplication_Nak != null)
            {
                FormatMessage(vStreamApplication_Nak, formatData, context);
                ret = true;
            }
            return ret;
        }
    }
}
