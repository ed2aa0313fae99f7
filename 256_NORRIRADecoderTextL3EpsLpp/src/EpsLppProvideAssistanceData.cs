using System.Reflection;
using System.ComponentModel;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

using IdentityMessageBase = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// EPS-LPP ProvideAssistanceData
    /// </summary>
    [DisplayName("Provide Assistance Data")]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.EpsLppProvideAssistanceData)]
    public static class EpsLppProvideAssistanceData
    {
        /// <summary>
        /// Format the L3 message content into UI form
        /// </summary>
        /// <param name="message">Input L3 message to be printed</param>
        /// <param name="formatData">UI node containing the struncture of the message to be printed</param>
        private static void FormatMessage(NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppProvideAssistanceData message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo _formatMethod = TextUtility.GetFormatMessageMethod("LogRecordQualifier", Assembly.GetExecutingAssembly());
                if (_formatMethod != null)
                {
                    _formatMethod.Invoke(null, new object[] { message, formatData, context });
                }

                string s_CommonInfoRequired;
                if (message._choice_2 == 0)
                {
                    s_CommonInfoRequired = "false";
                }
                else if (message._choice_2 == 1)
                {
                    s_CommonInfoRequired = "true";
                }
                else
                {
                    s_CommonInfoRequired = "UNDEFINED";
                }
                //Field is the leaf layer element
                formatData.AddField("commonInfoRequired", s_CommonInfoRequired);

                if (message.Optionalc1 != null)
                {
                    string s_c1;

                    if (message.Optionalc1._choice_4 == 0)
                    {
                        s_c1 = "provideAssistanceData-r9";
                    }
                    else if (message.Optionalc1._choice_4 == 1)
                    {
                        s_c1 = "criticalExtensionsFuture";
                    }
                    else if (message.Optionalc1._choice_4 == 2)
                    {
                        s_c1 = "spare2";
                    }
                    else if (message.Optionalc1._choice_4 == 3)
                    {
                        s_c1 = "spare1";
                    }
                    else
                    {
                        s_c1 = "UNDEFINED";
                    }
                    formatData.AddField("false", s_c1);

                    if (message.Optionalc1.OptionalprovideAssistanceData_r9 != null)
                    {
                        formatData.BeginIE("provideAssistanceData-r9", IeProvideAssistanceData_r9_IEs.GetValueText(message.Optionalc1.OptionalprovideAssistanceData_r9));
                        IeProvideAssistanceData_r9_IEs.FormatIE(message.Optionalc1.OptionalprovideAssistanceData_r9, formatData, context);
                        formatData.EndIE();
                    }
                    _ = message.Optionalc1.Optionalspare3;
                    _ = message.Optionalc1.Optionalspare2;
                    _ = message.Optionalc1.Optionalspare1;
                }

                _ = message.OptionalcriticalExtensionsFuture;
            }
        }

        /// <summary>
        /// Format the EPS-LPP ProvideAssistanceData L3 message content into UI form
        /// </summary>
        /// <param name="message">Input L3 message to be printed</param>
        /// <param name="formatData">UI node containing the struncture of the message to be printed</param>
        public static bool FormatMessage(IdentityMessageBase message, FormatData formatData, TextDecoderContext context)
        {
            bool processed = false;

            NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppProvideAssistanceData m = message as NORRIRA.Decoder.Messages.L3EpsLpp.EpsLppProvideAssistanceData;
            if (m != null)
            {
                FormatMessage(m, formatData, context);
                processed = true;
            }

            // if we don't process the message, return false to indicate we did not process the message
            return processed;
        }
    }
}
