using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using System.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Mtr;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.Mtr
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [DisplayName("Administrative Type 2")]
    [MessageAttribute(MessageId.Mtr.AdministrativeType2)]
    public static class MtrAdministrativeType2
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Mtr.MtrAdministrativeType2 message, FormatData formatData, TextDecoderContext context)
        {
            if ((message as DecodedMessage).TryDecodeMessage())
            {
                MethodInfo method = TextUtility.GetFormatMessageMethod("FormatMessage", Assembly.GetExecutingAssembly());
                if (null != method)
                {
                    method.Invoke(null, new object[] { message, formatData, context });
                }
                formatData.AddField("Revision", message.Revision);
                formatData.BeginIE("IE_Bsc_Designation", IeAsciiString_8bit.GetValueText(message.BscDesignation));
                IeAsciiString_8bit.FormatIE(message.BscDesignation, formatData, context);
                formatData.EndIE();
                formatData.AddField("RecordInformation", message.RecordInformation);
                formatData.AddField("MessageIndicator", string.Format("{0} ({1})", message.MessageIndicator, Tables.MtrMessageIndicatorTypeTable.Lookup(message.MessageIndicator)));
                formatData.BeginIE(IeMobileIdentity.GetName(message.MobileId), IeMobileIdentity.GetValueText(message.MobileId));
                IeMobileIdentity.FormatIE(message.MobileId, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("IE__Trace_Type", IeTraceType.GetValueText(message.TraceType));
                IeTraceType.FormatIE(message.TraceType, formatData, context);
                formatData.EndIE();
                formatData.AddField("TraceReference", message.TraceReference);
                formatData.AddField("TransactionId", message.TransactionId);
            }
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            bool parsed = false;
            NORRIRA.Decoder.Messages.Mtr.MtrAdministrativeType2 concreteMessage = message as NORRIRA.Decoder.Messages.Mtr.MtrAdministrativeType2;
            if (null != concreteMessage)
            {
                FormatMessage(concreteMessage, formatData, context);
                parsed = true;
            }
            return parsed;
        }
    }
}
