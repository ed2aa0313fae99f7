using System;
using System.ComponentModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
// Referenced Framework Namespaces
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.BraneNia;
// End Framework Namespaces

namespace NORRIRA.Decoder.Text.BraneNia
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Message(MessageIdentity.V_MessageID_Rlc_State_Report)]
    [DisplayName("RLC/MAC State Report")]
    public static class TvpRlcStateReport
    {
        static void FormatMessage(NORRIRA.Decoder.Messages.BraneNia.TvpRlcStateReport message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("MPHIei", System.Reflection.Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[] { message, formatData, context });
                }
                string arrayIndentation = String.Empty;
                if (message.Contents != null)
                {
                    formatData.BeginArray("Contents", String.Empty);

                    foreach (NORRIRA.Decoder.Messages.BraneNia.TvpRlcStateReport.ContentsElement dataElement in message.Contents)
                    {
                        formatData.BeginArrayItem(arrayIndentation);
                        if (dataElement.OptionalrlcState != null)
                        {
                            formatData.BeginIE(IeRLCState.GetName(dataElement.OptionalrlcState), IeRLCState.GetValueText(dataElement.OptionalrlcState));
                            IeRLCState.FormatIE(dataElement.OptionalrlcState, formatData, context);
                            formatData.EndIE();

                        }
                        if (dataElement.OptionalrlcCauseUl != null)
                        {
                            formatData.BeginIE(IeRLCStateUL.GetName(dataElement.OptionalrlcCauseUl), IeRLCStateUL.GetValueText(dataElement.OptionalrlcCauseUl));
                            IeRLCStateUL.FormatIE(dataElement.OptionalrlcCauseUl, formatData, context);
                            formatData.EndIE();

                        }
                        formatData.EndArrayItem();


                    }
                    formatData.EndArray();

                }
            }
        }
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            var modified = false;
            var eventMessage = message as NORRIRA.Decoder.Messages.BraneNia.TvpRlcStateReport;
            if (eventMessage != null)
            {
                FormatMessage(eventMessage, formatData, context);
                modified = true;
            }
            return modified;
        }
    }
}
