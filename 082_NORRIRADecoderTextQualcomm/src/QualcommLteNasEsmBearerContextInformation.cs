using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QualcommLteNasEsmBearerContextInformation)]
    [DisplayName("LTE NAS ESM Bearer Context Information")]
    public static class QualcommLteNasEsmBearerContextInformation
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation message, FormatData formatData, TextDecoderContext context)
        {
            if (message.TryDecodeMessage())
            {
                MethodInfo formatVersionMessageMethod = TextUtility.GetFormatMessageMethod(TextUtility.FormatVersionMessageMethodName, Assembly.GetExecutingAssembly());
                if (formatVersionMessageMethod != null)
                {
                    formatVersionMessageMethod.Invoke(null, new object[3] { message, formatData, context });
                }
                formatData.AddField("Version", message.Version);
                if (message.OptionalVersion1 != null)
                {
                    formatData.AddField("Context Type", message.OptionalVersion1.ContextType);
                    formatData.AddField("Bearer ID", message.OptionalVersion1.BearerId);
                    string value = string.Empty;
                    value = string.Format("Bearer State: {0}", LteBearerStateTable.Lookup(message.OptionalVersion1.BearerState));
                    formatData.AddField("Bearer State", value, new object[0]);
                    formatData.AddField("Connection ID", message.OptionalVersion1.ConnectionId);
                    formatData.AddField("Service Data Flow ID", message.OptionalVersion1.ServiceDataFlowId);
                    formatData.AddField("Linked Bearer Identity Valid", message.OptionalVersion1.LinkedBearerIdentityValid);
                    formatData.AddField("Linked Bearer Identity", message.OptionalVersion1.LinkedBearerIdentity);
                    formatData.AddField("Rb ID", message.OptionalVersion1.RbId);
                    formatData.BeginIE(IeQualcommEpsQos.GetName(message.OptionalVersion1.epsQos), IeQualcommEpsQos.GetValueText(message.OptionalVersion1.epsQos));
                    IeQualcommEpsQos.FormatIE(message.OptionalVersion1.epsQos, formatData, context);
                    formatData.EndIE();
                }
            }
        }

        public static bool FormatMessage(DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool result = false;
            NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation qualcommLteNasEsmBearerContextInformation = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteNasEsmBearerContextInformation;
            if (qualcommLteNasEsmBearerContextInformation != null)
            {
                FormatMessage(qualcommLteNasEsmBearerContextInformation, formatData, context);
                result = true;
            }
            return result;
        }
    }
}
