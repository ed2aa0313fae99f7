using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Reflection;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Qualcomm;

using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using IePlmnIdentity = NORRIRA.Decoder.Text.L3.IePlmnIdentity;

using NORRIRA.IdentityRepository;

using Message = NORRIRA.DataModel.Message;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [MessageAttribute(MessageIdentity.QCOMM_LTE_RRC_EMBMS_BEARER_LIST)]
    [DisplayName("LTE RRC eMBMS Bearer Info List")]
    public static class QualcommLteRrcEmbmsBearerInfoList
    {
        private static void FormatMessage(NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList message, FormatData formatData, TextDecoderContext context)
        {

if( message.TryDecodeMessage() )
{
            MethodInfo method;
            method = TextUtility.GetFormatMessageMethod("MessageSummary", Assembly.GetExecutingAssembly());
            if (method != null)
                method.Invoke(null, new object[] { message, formatData, context });

            formatData.AddField("Version", message.Version);
            formatData.AddField("NumModifiedServices", message.NumModifiedServices);

            var bearerData = string.Empty;
            if (message.BearerData != null)
            {
                formatData.BeginArray("BearerData", string.Empty);
                foreach( var arrayItem in message.BearerData )
                {
                    formatData.BeginArrayItem(bearerData);
                    formatData.BeginIE("PlmnId", IePlmnIdentity.GetValueText(arrayItem.PlmnId));
                    IePlmnIdentity.FormatIE(arrayItem.PlmnId, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("ServiceId", string.Format("0x{0:X}", arrayItem.ServiceId));
                    formatData.AddField("SessionIdPresent", arrayItem.SessionIdPresent);
                    if (arrayItem.OptionalSessionId != null)
                        formatData.AddField("OptionalSessionId", arrayItem.OptionalSessionId);
                    var bearerAction = string.Empty;
                    bearerAction = string.Format("{0}", arrayItem.BearerAction);
                    formatData.AddField("BearerAction", bearerAction);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            formatData.AddField("NumActiveBearers", message.NumActiveBearers);
            var activeBearerData = string.Empty;
            if (message.ActiveBearerData != null)
            {
                formatData.BeginArray("ActiveBearerData", string.Empty);
                foreach( var arrayItem in message.ActiveBearerData )
                {
                    formatData.BeginArrayItem(activeBearerData);
                    formatData.BeginIE("PlmnId", IePlmnIdentity.GetValueText(arrayItem.PlmnId));
                    IePlmnIdentity.FormatIE(arrayItem.PlmnId, formatData, context);
                    formatData.EndIE();

                    formatData.AddField("ServiceId", string.Format("0x{0:X}", arrayItem.ServiceId));
                    formatData.AddField("SessionIdPresent", arrayItem.SessionIdPresent);
                    if (arrayItem.OptionalSessionId != null)
                        formatData.AddField("OptionalSessionId", arrayItem.OptionalSessionId);
                    formatData.AddField("MbsfnAreaId", arrayItem.MbsfnAreaId);
                    formatData.AddField("MrbId", arrayItem.MrbId);
                    formatData.AddField("PmchId", arrayItem.PmchId);
                    formatData.AddField("LcId", arrayItem.LcId);
                    
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
}
            return;
        }

        public static bool FormatMessage(Message message, FormatData formatData, TextDecoderContext context)
        {
            var bHandled = false;

            var messageDerived = message as NORRIRA.Decoder.Messages.Qualcomm.QualcommLteRrcEmbmsBearerInfoList;

            if (messageDerived != null)
            {
                FormatMessage(messageDerived, formatData, context);
                bHandled = true;
            }

            return bHandled;
        }
    }
}
