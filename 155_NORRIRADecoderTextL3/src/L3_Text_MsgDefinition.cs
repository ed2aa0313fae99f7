using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInfoAssistData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("systemInfoAssistList", IeSeqOfSystemInfoAssistBTS.GetValueText(ie.systemInfoAssistList));
            IeSeqOfSystemInfoAssistBTS.FormatIE(ie.systemInfoAssistList, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistData ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInfoAssistData ie)
        {
            return "SystemInfoAssistData";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsrPosition_Req_Extension
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("extCount", IeAsn1NonNegWholeNumber.GetValueText(ie.extCount));
            IeAsn1NonNegWholeNumber.FormatIE(ie.extCount, formatData, context);
            formatData.EndIE();
            if (ie.Optionalrel98_MsrPosition_Req_extension != null)
            {
                formatData.BeginIE("rel98-MsrPosition-Req-extension", IeRel98_MsrPosition_Req_Extension.GetValueText(ie.Optionalrel98_MsrPosition_Req_extension));
                IeRel98_MsrPosition_Req_Extension.FormatIE(ie.Optionalrel98_MsrPosition_Req_extension, formatData, context);
                formatData.EndIE();
            }
            string IndexName = string.Empty;
            if (ie._tmp != null)
            {
                formatData.BeginArray("_tmp", string.Empty);
                foreach (var item in ie._tmp)
                {
                    formatData.BeginArrayItem(IndexName);
                    formatData.BeginIE(IeMsrPosition_Req_Extension_Element.GetName(item), IeMsrPosition_Req_Extension_Element.GetValueText(item));
                    IeMsrPosition_Req_Extension_Element.FormatIE(item, formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req_Extension ie)
        {
            return "MsrPosition_Req_Extension";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationError
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLocationError ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionallocErrorExt != null)
            {
                formatData.BeginIE("locErrorExt", IeAsn1NonNegWholeNumber.GetValueText(ie.OptionallocErrorExt));
                IeAsn1NonNegWholeNumber.FormatIE(ie.OptionallocErrorExt, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNoLocErrorReason_Extension != null)
            {
                string text = string.Empty;
                if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 0)
                {
                    text = "unDefined";
                }
                else
                    if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 1)
                    {
                        text = "notEnoughBTSs";
                    }
                    else
                        if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 2)
                        {
                            text = "notEnoughSats";
                        }
                        else
                            if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 3)
                            {
                                text = "eotdLocCalAssDataMissing";
                            }
                            else
                                if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 4)
                                {
                                    text = "eotdAssDataMissing";
                                }
                                else
                                    if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 5)
                                    {
                                        text = "gpsLocCalAssDataMissing";
                                    }
                                    else
                                        if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 6)
                                        {
                                            text = "gpsAssDataMissing";
                                        }
                                        else
                                            if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 7)
                                            {
                                                text = "methodNotSupported";
                                            }
                                            else
                                                if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 8)
                                                {
                                                    text = "notProcessed";
                                                }
                                                else
                                                    if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 9)
                                                    {
                                                        text = "refBTSForGPSNotServingBTS";
                                                    }
                                                    else
                                                        if (ie.OptionalNoLocErrorReason_Extension.locErrorReason == 10)
                                                        {
                                                            text = "refBTSForEOTDNotServingBTS";
                                                        }
                                                        else
                                                        {
                                                            text = "ERROR Unknown enum";
                                                        }
                formatData.AddField("locErrorReason", text);
            }
            if (ie.OptionaladditionalAssistanceData != null)
            {
                formatData.BeginIE("additionalAssistanceData", IeAdditionalAssistanceData.GetValueText(ie.OptionaladditionalAssistanceData));
                IeAdditionalAssistanceData.FormatIE(ie.OptionaladditionalAssistanceData, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLocationError ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLocationError ie)
        {
            return "LocationError";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsrPosition_Req
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("positionInstruct", IePositionInstruct.GetValueText(ie.positionInstruct));
            IePositionInstruct.FormatIE(ie.positionInstruct, formatData, context);
            formatData.EndIE();
            if (ie.OptionalreferenceAssistData != null)
            {
                formatData.BeginIE("referenceAssistData", IeReferenceAssistData.GetValueText(ie.OptionalreferenceAssistData));
                IeReferenceAssistData.FormatIE(ie.OptionalreferenceAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmsrAssistData != null)
            {
                formatData.BeginIE("msrAssistData", IeMsrAssistData.GetValueText(ie.OptionalmsrAssistData));
                IeMsrAssistData.FormatIE(ie.OptionalmsrAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsystemInfoAssistData != null)
            {
                formatData.BeginIE("systemInfoAssistData", IeSystemInfoAssistData.GetValueText(ie.OptionalsystemInfoAssistData));
                IeSystemInfoAssistData.FormatIE(ie.OptionalsystemInfoAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgps_AssistData != null)
            {
                formatData.BeginIE("gps-AssistData", IeGPS_AssistData.GetValueText(ie.Optionalgps_AssistData));
                IeGPS_AssistData.FormatIE(ie.Optionalgps_AssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE("extensionContainer", IeExtensionContainer.GetValueText(ie.OptionalextensionContainer));
                IeExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmsrPosition_Req_Extension != null)
            {
                IeMsrPosition_Req_Extension.FormatIE(ie.OptionalmsrPosition_Req_Extension, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Req ie)
        {
            return "MsrPosition_Req";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeProtocolError
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeProtocolError ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bExtBit", ie.bExtBit);
            formatData.AddField("bExtBitEC", ie.bExtBitEC);
            if (ie.OptionalerrorCauseExt != null)
            {
                formatData.BeginIE(IeAsn1NonNegWholeNumber.GetName(ie.OptionalerrorCauseExt), IeAsn1NonNegWholeNumber.GetValueText(ie.OptionalerrorCauseExt));
                IeAsn1NonNegWholeNumber.FormatIE(ie.OptionalerrorCauseExt, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalNoErrorCause_Extension != null)
            {
                string text = string.Empty;
                if (ie.OptionalNoErrorCause_Extension.errorCause == 0)
                {
                    text = "unDefined";
                }
                else
                    if (ie.OptionalNoErrorCause_Extension.errorCause == 1)
                    {
                        text = "missingComponet";
                    }
                    else
                        if (ie.OptionalNoErrorCause_Extension.errorCause == 2)
                        {
                            text = "incorrectData";
                        }
                        else
                            if (ie.OptionalNoErrorCause_Extension.errorCause == 3)
                            {
                                text = "missingIEorComponentElement";
                            }
                            else
                                if (ie.OptionalNoErrorCause_Extension.errorCause == 4)
                                {
                                    text = "messageTooShort";
                                }
                                else
                                    if (ie.OptionalNoErrorCause_Extension.errorCause == 5)
                                    {
                                        text = "unknowReferenceNumber";
                                    }
                                    else
                                    {
                                        text = "ERROR Unknown enum";
                                    }
                formatData.AddField("errorCause", text);
            }
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE("extensionContainer", IeExtensionContainer.GetValueText(ie.OptionalextensionContainer));
                IeExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalextension != null)
            {
                formatData.BeginIE(IeAsn1OpenTypeExt.GetName(ie.Optionalextension), IeAsn1OpenTypeExt.GetValueText(ie.Optionalextension));
                IeAsn1OpenTypeExt.FormatIE(ie.Optionalextension, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeProtocolError ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeProtocolError ie)
        {
            return "ProtocolError";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAssistanceData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeAssistanceData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("bExtBit", ie.bExtBit);
            if (ie.OptionalreferenceAssistData != null)
            {
                formatData.BeginIE("referenceAssistData", IeReferenceAssistData.GetValueText(ie.OptionalreferenceAssistData));
                IeReferenceAssistData.FormatIE(ie.OptionalreferenceAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmsrAssistData != null)
            {
                formatData.BeginIE("msrAssistData", IeMsrAssistData.GetValueText(ie.OptionalmsrAssistData));
                IeMsrAssistData.FormatIE(ie.OptionalmsrAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalsystemInfoAssistData != null)
            {
                formatData.BeginIE("systemInfoAssistData", IeSystemInfoAssistData.GetValueText(ie.OptionalsystemInfoAssistData));
                IeSystemInfoAssistData.FormatIE(ie.OptionalsystemInfoAssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgps_AssistData != null)
            {
                formatData.BeginIE("gps-AssistData", IeGPS_AssistData.GetValueText(ie.Optionalgps_AssistData));
                IeGPS_AssistData.FormatIE(ie.Optionalgps_AssistData, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalmoreAssDataToBeSent_9 != null)
            {
                string text = string.Empty;
                if (ie.OptionalmoreAssDataToBeSent_9.moreAssDataToBeSent == 0)
                {
                    text = "noMoreMessages";
                }
                else
                    if (ie.OptionalmoreAssDataToBeSent_9.moreAssDataToBeSent == 1)
                    {
                        text = "moreMessagesOnTheWay";
                    }
                    else
                    {
                        text = "ERROR Unknown enum";
                    }
                formatData.AddField("moreAssDataToBeSent", text);
            }
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE("extensionContainer", IeExtensionContainer.GetValueText(ie.OptionalextensionContainer));
                IeExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalextension != null)
            {
                formatData.BeginIE(IeAsn1OpenTypeExt.GetName(ie.Optionalextension), IeAsn1OpenTypeExt.GetValueText(ie.Optionalextension));
                IeAsn1OpenTypeExt.FormatIE(ie.Optionalextension, formatData, context);
                formatData.EndIE();
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeAssistanceData ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeAssistanceData ie)
        {
            return "AssistanceData";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMsrPosition_Rsp
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalmultipleSets != null)
            {
                formatData.BeginIE("multipleSets", IeMultipleSets.GetValueText(ie.OptionalmultipleSets));
                IeMultipleSets.FormatIE(ie.OptionalmultipleSets, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalreferenceIdentity != null)
            {
                formatData.BeginIE("referenceIdentity", IeReferenceIdentity.GetValueText(ie.OptionalreferenceIdentity));
                IeReferenceIdentity.FormatIE(ie.OptionalreferenceIdentity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalotd_MeasureInfo != null)
            {
                formatData.BeginIE("otd-MeasureInfo", IeOTD_MeasureInfo.GetValueText(ie.Optionalotd_MeasureInfo));
                IeOTD_MeasureInfo.FormatIE(ie.Optionalotd_MeasureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionallocationInfo != null)
            {
                formatData.BeginIE("locationInfo", IeLocationInfo.GetValueText(ie.OptionallocationInfo));
                IeLocationInfo.FormatIE(ie.OptionallocationInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalgps_MeasureInfo != null)
            {
                formatData.BeginIE("gps-MeasureInfo", IeGPS_MeasureInfo.GetValueText(ie.Optionalgps_MeasureInfo));
                IeGPS_MeasureInfo.FormatIE(ie.Optionalgps_MeasureInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionallocationError != null)
            {
                formatData.BeginIE("locationError", IeLocationError.GetValueText(ie.OptionallocationError));
                IeLocationError.FormatIE(ie.OptionallocationError, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalextensionContainer != null)
            {
                formatData.BeginIE("extensionContainer", IeExtensionContainer.GetValueText(ie.OptionalextensionContainer));
                IeExtensionContainer.FormatIE(ie.OptionalextensionContainer, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalmpre != null)
            {
                IeMsrPosition_Rsp_Extension.FormatIE(ie.Optionalmpre, formatData, context);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMsrPosition_Rsp ie)
        {
            return "MsrPosition_Rsp";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeRRLP_Component
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRRLP_Component ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalrrlp_ComponentExtBit != null)
            {
                string text = string.Empty;
                if (ie.Optionalrrlp_ComponentExtBit._choice_2 == 0)
                {
                    text = "msrPositionReq";
                }
                else
                    if (ie.Optionalrrlp_ComponentExtBit._choice_2 == 1)
                    {
                        text = "msrPositionRsp";
                    }
                    else
                        if (ie.Optionalrrlp_ComponentExtBit._choice_2 == 2)
                        {
                            text = "assistanceData";
                        }
                        else
                            if (ie.Optionalrrlp_ComponentExtBit._choice_2 == 3)
                            {
                                text = "assistanceDataAck";
                            }
                            else
                                if (ie.Optionalrrlp_ComponentExtBit._choice_2 == 4)
                                {
                                    text = "protocolError";
                                }
                                else
                                {
                                    text = "ERROR Unknown choice";
                                }
                formatData.AddField("RRLP-Component", text);
                if (ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionReq != null)
                {
                    formatData.BeginIE("msrPositionReq", IeMsrPosition_Req.GetValueText(ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionReq));
                    IeMsrPosition_Req.FormatIE(ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionReq, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionRsp != null)
                {
                    formatData.BeginIE("msrPositionRsp", IeMsrPosition_Rsp.GetValueText(ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionRsp));
                    IeMsrPosition_Rsp.FormatIE(ie.Optionalrrlp_ComponentExtBit.OptionalmsrPositionRsp, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalrrlp_ComponentExtBit.OptionalassistanceData != null)
                {
                    formatData.BeginIE("assistanceData", IeAssistanceData.GetValueText(ie.Optionalrrlp_ComponentExtBit.OptionalassistanceData));
                    IeAssistanceData.FormatIE(ie.Optionalrrlp_ComponentExtBit.OptionalassistanceData, formatData, context);
                    formatData.EndIE();
                }
                if (ie.Optionalrrlp_ComponentExtBit.OptionalprotocolError != null)
                {
                    formatData.BeginIE("protocolError", IeProtocolError.GetValueText(ie.Optionalrrlp_ComponentExtBit.OptionalprotocolError));
                    IeProtocolError.FormatIE(ie.Optionalrrlp_ComponentExtBit.OptionalprotocolError, formatData, context);
                    formatData.EndIE();
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRRLP_Component ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRRLP_Component ie)
        {
            return "RRLP_Component";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDU
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDU ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("referenceNumber", ie.referenceNumber);
            formatData.BeginIE("component", IeRRLP_Component.GetValueText(ie.component));
            IeRRLP_Component.FormatIE(ie.component, formatData, context);
            formatData.EndIE();
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDU ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDU ie)
        {
            return "PDU";
        }
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class supportedTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Supported";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Not supported"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class StartCipheringTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Start ciphering";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "No ciphering"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class SI13PositionTableTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "SI13 message is sent on BCCH Ext";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "SI13 message is sent on BCCH Norm"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class Info5Table
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Value unspecified, reserved for future use";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "System Information type 1"},
{ (uint)1, "System Information type 2"},
{ (uint)2, "System Information type 2bis"},
{ (uint)3, "System Information type 2ter"},
{ (uint)4, "System Information type 3"},
{ (uint)5, "System Information type 4"},
{ (uint)6, "System Information type 7"},
{ (uint)7, "System Information type 8"},
{ (uint)8, "System Information type 9"},
{ (uint)9, "System Information type 13"},
{ (uint)11, "System Information type 16"},
{ (uint)12, "System Information type 17"},
{ (uint)13, "System Information type 18"},
{ (uint)14, "System Information type 19"},
{ (uint)15, "System Information type 20"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RrEstablishmentCauseTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Unexpected cause";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)1, "Emergency call"},
{ (uint)2, "Call re-establishment; TCH/F was in use, or TCH/H was in use but the network does not set NECI bit to 1"},
{ (uint)3, "Call re-establishment; TCH/H was in use and the network sets NECI bit to 1"},
{ (uint)4, "Call re-establishment; TCH/H + TCH/H was in use and the network sets NECI bit to 1"},
{ (uint)5, "Answer to paging"},
{ (uint)6, "Originating call and TCH/F is needed, or originating call and the network does not set NECI bit to 1, or procedures that can be completed with a SDCCH and the network does not set NECI bit to 1"},
{ (uint)7, "Originating speech call from dual-rate MS when TCH/H is sufficient and supported by the MS for speech calls and the network sets NECI bit to 1"},
{ (uint)8, "Originating data call from dual-rate MS when TCH/H is sufficient and supported by the MS for data calls and the network sets NECI bit to 1"},
{ (uint)9, "Location updating and the network does not set NECI bit to 1"},
{ (uint)10, "Location updating and the network sets NECI bit to 1"},
{ (uint)11, "Other procedures which can be completed with an SDCCH and the network sets NECI bit to 1"},
{ (uint)12, "One phase packet access with request for single timeslot uplink transmission; one PDCH is needed"},
{ (uint)13, "Single block packet access; one block period on a PDCH is needed for two phase packet access or other RR signalling purpose"},
{ (uint)14, "LMU establishment"},
{ (uint)15, "Single block MBMS access; one block period on a PDCH is needed for transfer of MBMS SERVICE REQUEST message"},
{ (uint)16, "Reserved for future use"},
{ (uint)17, "Answer to EGPRS Packet Channel Request"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class maxRetransTableTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Out of range";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Maximum 1 retransmission"},
{ (uint)1, "Maximum 2 retransmissions"},
{ (uint)2, "Maximum 4 retransmissions"},
{ (uint)3, "Maximum 7 retransmissions"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class HoppingChannelTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "RF Hopping Channel";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Single RF Channel"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class RandomReferenceAndEstablishmentCause_EstablishmentCauseTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Reserved for future use";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)6, "Reserved"},
{ (uint)1, "Reserved"},
{ (uint)5, "Privilege subscriber request"},
{ (uint)7, "Emergency subscriber request"},
{ (uint)0, "Reset emergency talker indication"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class NetworkControlOrderTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Reserved, interpreted as 'NC0'";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "NC0: MS controlled cell re-selection, no measurement reporting"},
{ (uint)1, "NC1: MS controlled cell re-selection, MS sends measurement reports"},
{ (uint)2, "NC2: Network controlled cell re-selection, MS sends measurement reports"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ClassmarkEnquiryMask_bit3Table
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Unknown (Interpreted as message is requested)";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Message is requested"},
{ (uint)7, "Message is not requested"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ReEstablishmentTableTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Not allowed";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Allowed"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class sisTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Mobile station shall perform Service Information Sending procedure on new cell";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Mobile station shall not perform Service Information Sending procedure on new cell"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class rep_quantTable
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Ec/No";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "RSCP"}
};
    }
}
namespace NORRIRA.Decoder.Text.L3.Tables
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class ClassmarkEnquiryMask_bit1Table
    {
        public static string Lookup(
            uint key)
        {
            string formatString = string.Empty;
            if (!table.TryGetValue(key, out formatString))
            {
                formatString = "Undefined value";
            }
            return formatString;
        }
        static System.Collections.Generic.Dictionary<uint, string> table = new System.Collections.Generic.Dictionary<uint, string>() {
{ (uint)0, "Message is requested"},
{ (uint)1, "Message is not requested"}
};
    }
}
