using System;
using System.Reflection;

using System.CodeDom.Compiler;
using System.ComponentModel;

using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework.MessageIdentification;

namespace NORRIRA.Decoder.Text.Qualcomm {
    [Message(MessageIdentity.QualcommUmtsNasCircuitSwitchedConnectionManagementInformation)]
    [DisplayName("UMTS NAS CS Connection Information")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class QualcommUmtsNasCircuitSwitchedConnectionManagementInformation
    {

        static void FormatMessage(global::NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsNasCircuitSwitchedConnectionManagementInformation message, global::NORRIRA.Decoder.Framework.Text.FormatData formatData, global::NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            
            if (message.TryDecodeMessage())
            {
                System.Reflection.MethodInfo methodInfo = TextUtility.GetFormatMessageMethod(Constants.TextDecoder.MethodNames.FormatMessageOverlayName, System.Reflection.Assembly.GetExecutingAssembly());
                
                if(methodInfo != null)
                {
                    methodInfo.Invoke(null, new object[] { message, formatData, context });
                }
    
                formatData.AddField("CS Connection Id", message.CsConnectionId);
                formatData.AddField("Stream Id", message.StreamId);
    
                string csConnectionState = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.QualcommCcStateTable.Lookup(message.CcState));

                formatData.AddField("Connection State", csConnectionState);
                formatData.AddField("MPTY State", string.Format("{0} ({1})", message.MultiPartyState, NORRIRA.Decoder.Text.Qualcomm.Tables.MultiPartyStateTable.Lookup(message.MultiPartyState)));
                formatData.AddField("Hold State", string.Format("{0} ({1})", message.HoldState, NORRIRA.Decoder.Text.Qualcomm.Tables.HoldStateTable.Lookup(message.HoldState)));

                string callType = string.Empty;
    
                callType = string.Format("{0}", NORRIRA.Decoder.Text.Qualcomm.Tables.CallTypeTable.Lookup(message.CallType));

                formatData.AddField("Call Type", callType);
                formatData.AddField("Call Origination", string.Format("{0} ({1})", message.CallOrigination, NORRIRA.Decoder.Text.Qualcomm.Tables.CallOriginationTable.Lookup(message.CallOrigination)));
    
                if(message.OptionalCallingPartyBcdNumber != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeCallingPartyBcdNumber.GetName(message.OptionalCallingPartyBcdNumber), NORRIRA.Decoder.Text.L3.IeCallingPartyBcdNumber.GetValueText(message.OptionalCallingPartyBcdNumber));
                    NORRIRA.Decoder.Text.L3.IeCallingPartyBcdNumber.FormatIE(message.OptionalCallingPartyBcdNumber, formatData, context);
                    formatData.EndIE();
                }
    
                if(message.OptionalCalledPartyBcdNumber != null)
                {
                    formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeCalledPartyBcdNumber.GetName(message.OptionalCalledPartyBcdNumber), NORRIRA.Decoder.Text.L3.IeCalledPartyBcdNumber.GetValueText(message.OptionalCalledPartyBcdNumber));
                    NORRIRA.Decoder.Text.L3.IeCalledPartyBcdNumber.FormatIE(message.OptionalCalledPartyBcdNumber, formatData, context);
                    formatData.EndIE();
                }
            }

            
        }

        static public bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool found = false;

            global::NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsNasCircuitSwitchedConnectionManagementInformation qualcommUmtsNasCircuitSwitchedConnectionManagementInformation = message as global::NORRIRA.Decoder.Messages.Qualcomm.QualcommUmtsNasCircuitSwitchedConnectionManagementInformation;
            if (qualcommUmtsNasCircuitSwitchedConnectionManagementInformation != null)
            {
                QualcommUmtsNasCircuitSwitchedConnectionManagementInformation.FormatMessage(qualcommUmtsNasCircuitSwitchedConnectionManagementInformation, formatData, context);
                found = true;
            }
				
            return found;
        }

    }
}
