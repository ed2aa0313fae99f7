using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInternalProtocolReport_DecoderStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 21297), ie.layout);
            if (ie.OptionalTYPE1 != null)
            {
                if (ie.OptionalTYPE1.OptionaleventInfo != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 27927), IeDecoderStatus_EventInfo.GetValueText(ie.OptionalTYPE1.OptionaleventInfo));
                    IeDecoderStatus_EventInfo.FormatIE(ie.OptionalTYPE1.OptionaleventInfo, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalrrcState != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 10889), IeDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalrrcState));
                    IeDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalrrcState, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalratState != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 29502), IeDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalratState));
                    IeDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalratState, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalhardware != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 27759), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.Optionalhardware));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.Optionalhardware, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalsoftware != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 7734), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.Optionalsoftware));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.Optionalsoftware, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalimei != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 19869), IeLength8AsciiString_8bit.GetValueText(ie.OptionalTYPE1.Optionalimei));
                    IeLength8AsciiString_8bit.FormatIE(ie.OptionalTYPE1.Optionalimei, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalmcc != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 15590), IeDecoderStatus_Bit16.GetValueText(ie.OptionalTYPE1.Optionalmcc));
                    IeDecoderStatus_Bit16.FormatIE(ie.OptionalTYPE1.Optionalmcc, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalmnc != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 31746), IeDecoderStatus_Bit16.GetValueText(ie.OptionalTYPE1.Optionalmnc));
                    IeDecoderStatus_Bit16.FormatIE(ie.OptionalTYPE1.Optionalmnc, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionallac != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 44554), IeDecoderStatus_Bit16.GetValueText(ie.OptionalTYPE1.Optionallac));
                    IeDecoderStatus_Bit16.FormatIE(ie.OptionalTYPE1.Optionallac, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalsfdl != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 1562), IeDecoderStatus_SignedBit16.GetValueText(ie.OptionalTYPE1.Optionalsfdl));
                    IeDecoderStatus_SignedBit16.FormatIE(ie.OptionalTYPE1.Optionalsfdl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalsful != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 35049), IeDecoderStatus_SignedBit16.GetValueText(ie.OptionalTYPE1.Optionalsful));
                    IeDecoderStatus_SignedBit16.FormatIE(ie.OptionalTYPE1.Optionalsful, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalsan != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 2482), IeDecoderStatus_SAN.GetValueText(ie.OptionalTYPE1.Optionalsan));
                    IeDecoderStatus_SAN.FormatIE(ie.OptionalTYPE1.Optionalsan, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalmobileControl != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 6981), IeDecoderStatus_Bit32.GetValueText(ie.OptionalTYPE1.OptionalmobileControl));
                    IeDecoderStatus_Bit32.FormatIE(ie.OptionalTYPE1.OptionalmobileControl, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalccState != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 49356), IeDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalccState));
                    IeDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalccState, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalhsdpaActiveFlag != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 1943), IeDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalhsdpaActiveFlag));
                    IeDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalhsdpaActiveFlag, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalhsServingCell != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 42498), IeDecoderStatus_Bit16.GetValueText(ie.OptionalTYPE1.OptionalhsServingCell));
                    IeDecoderStatus_Bit16.FormatIE(ie.OptionalTYPE1.OptionalhsServingCell, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.Optionalhrnti != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 11047), IeDecoderStatus_Bit16.GetValueText(ie.OptionalTYPE1.Optionalhrnti));
                    IeDecoderStatus_Bit16.FormatIE(ie.OptionalTYPE1.Optionalhrnti, formatData, context);
                    formatData.EndIE();
                }
                if (ie.OptionalTYPE1.OptionalueCategory != null)
                {
                    formatData.BeginIE(gnga8s.qfuvok("", 50399), IeDecoderStatus_Bit8.GetValueText(ie.OptionalTYPE1.OptionalueCategory));
                    IeDecoderStatus_Bit8.FormatIE(ie.OptionalTYPE1.OptionalueCategory, formatData, context);
                    formatData.EndIE();
                }
            }
            if (ie.OptionalTYPE2 != null)
            {
                formatData.AddField(gnga8s.qfuvok("", 34454), ie.OptionalTYPE2.UpdaterCount);
                string UpdaterList_Index = string.Empty;
                if (ie.OptionalTYPE2.UpdaterList != null)
                {
                    formatData.BeginArray(gnga8s.qfuvok("", 5628), string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement ie_UpdaterList in ie.OptionalTYPE2.UpdaterList)
                    {
                        formatData.BeginArrayItem(UpdaterList_Index);
                        formatData.AddField(gnga8s.qfuvok("", 44993), ie_UpdaterList.StatusUpdaterId);
                        formatData.AddField(gnga8s.qfuvok("", 39383), ie_UpdaterList.PropertyCount);
                        string PropertyList_Index = string.Empty;
                        if (ie_UpdaterList.PropertyList != null)
                        {
                            formatData.BeginArray(gnga8s.qfuvok("", 17202), string.Empty);
                            foreach (NORRIRA.Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus.TagTYPE2.UpdaterListElement.PropertyListElement ie_UpdaterListPropertyList in ie_UpdaterList.PropertyList)
                            {
                                formatData.BeginArrayItem(PropertyList_Index);
                                formatData.AddField(gnga8s.qfuvok("", 56934), ie_UpdaterListPropertyList.PropertyId);
                                formatData.AddField(gnga8s.qfuvok("", 12982), ie_UpdaterListPropertyList.DataType);
                                if (ie_UpdaterListPropertyList.OptionalVT_BOOL != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("ýððóÉþó", 159), ie_UpdaterListPropertyList.OptionalVT_BOOL.boolVal);
                                }
                                if (ie_UpdaterListPropertyList.OptionalVT_UI2 != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 59442), ie_UpdaterListPropertyList.OptionalVT_UI2.shortVal);
                                }
                                if (ie_UpdaterListPropertyList.OptionalVT_UI4 != null)
                                {
                                    formatData.AddField(gnga8s.qfuvok("", 48787), ie_UpdaterListPropertyList.OptionalVT_UI4.intVal);
                                }
                                formatData.EndArrayItem();
                            }
                            formatData.EndArray();
                        }
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeInternalProtocolReport_DecoderStatus ie)
        {
            return gnga8s.qfuvok("", 2021);
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhyStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IePhyStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeAction.GetName(ie.action), IeAction.GetValueText(ie.action));
            IeAction.FormatIE(ie.action, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeID.GetName(ie.Id), IeID.GetValueText(ie.Id));
            IeID.FormatIE(ie.Id, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(IeResult.GetName(ie.result), IeResult.GetValueText(ie.result));
            IeResult.FormatIE(ie.result, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IePhyStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IePhyStatus ie)
        {
            return gnga8s.qfuvok("", 25245);
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLicenseInfoData
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeLicenseInfoData ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(gnga8s.qfuvok("", 9354), IeAsciiString_8bit.GetValueText(ie.sessionNameString));
            IeAsciiString_8bit.FormatIE(ie.sessionNameString, formatData, context);
            formatData.EndIE();
            formatData.BeginIE(gnga8s.qfuvok("", 2923), IeAsciiString_8bit.GetValueText(ie.keyNameString));
            IeAsciiString_8bit.FormatIE(ie.keyNameString, formatData, context);
            formatData.EndIE();
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeLicenseInfoData ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeLicenseInfoData ie)
        {
            return gnga8s.qfuvok("", 22710);
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpSwTCInfo
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTvpSwTCInfo ie, FormatData formatData, TextDecoderContext context)
        {
            string Contents_Index = string.Empty;
            if (ie.Contents != null)
            {
                formatData.BeginArray(gnga8s.qfuvok("", 21624), string.Empty);
                foreach (NORRIRA.Decoder.Messages.Internal.IeTvpSwTCInfo.ContentsElement ie_Contents in ie.Contents)
                {
                    formatData.BeginArrayItem(Contents_Index);
                    if (ie_Contents.OptionalSoftwareVersionString != null)
                    {
                        formatData.BeginIE(gnga8s.qfuvok("", 8913), IeAsciiString_8bit.GetValueText(ie_Contents.OptionalSoftwareVersionString));
                        IeAsciiString_8bit.FormatIE(ie_Contents.OptionalSoftwareVersionString, formatData, context);
                        formatData.EndIE();
                    }
                    if (ie_Contents.OptionalTestCodeVersionString != null)
                    {
                        formatData.BeginIE(gnga8s.qfuvok("", 52324), IeAsciiString_8bit.GetValueText(ie_Contents.OptionalTestCodeVersionString));
                        IeAsciiString_8bit.FormatIE(ie_Contents.OptionalTestCodeVersionString, formatData, context);
                        formatData.EndIE();
                    }
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTvpSwTCInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTvpSwTCInfo ie)
        {
            return gnga8s.qfuvok("", 47292);
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMeasurementStatus
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeMeasurementStatus ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 25177), ie.Time);
            formatData.AddField(gnga8s.qfuvok("", 37803), ie.NrOfBytesReceived);
            formatData.AddField(gnga8s.qfuvok("", 44342), ie.NrOfPackets);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeMeasurementStatus ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeMeasurementStatus ie)
        {
            return gnga8s.qfuvok("", 37884);
        }

    }

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeEquipmentDisconnect
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeEquipmentDisconnect ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(gnga8s.qfuvok("", 43321), ie.ReportVersion);
            if (ie.OptionalDTI_PROTOCOL != null)
            {
            }
            if (ie.OptionalTUP_PROTOCOL != null)
            {
                formatData.AddField(gnga8s.qfuvok("ʙʻʯʩʿ", 730), ie.OptionalTUP_PROTOCOL.cause);
            }
            if (ie.OptionalOTHER != null)
            {
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeEquipmentDisconnect ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeEquipmentDisconnect ie)
        {
            return gnga8s.qfuvok("", 54949);
        }

    }

}
