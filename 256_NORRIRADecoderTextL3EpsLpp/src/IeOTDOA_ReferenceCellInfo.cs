namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    using global::System;
    using global::System.Collections.Generic;
    using global::System.Linq;
    using global::System.Text;
    using global::NORRIRA.Decoder.Framework.Text;
    using global::System.CodeDom.Compiler;
    using global::NORRIRA.Decoder.Messages.L3EpsLpp;
    using global::NORRIRA.Decoder.Text.SharedUtility;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOTDOA_ReferenceCellInfo
    {
        public static void FormatIE(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ReferenceCellInfo ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("physCellId", ie.physCellId);
            if (ie.OptionalcellGlobalId != null)
            {
                formatData.BeginIE("cellGlobalId", IeECGI.GetValueText(ie.OptionalcellGlobalId));
                IeECGI.FormatIE(ie.OptionalcellGlobalId, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalearfcnRef != null)
            {
                formatData.BeginIE("earfcnRef", IeARFCN_ValueEUTRA.GetValueText(ie.OptionalearfcnRef));
                IeARFCN_ValueEUTRA.FormatIE(ie.OptionalearfcnRef, formatData, context);
                formatData.EndIE();
            }
            string e;
            if (ie.OptionalantennaPortConfig != null)
            {
                formatData.AddField("Extension Marker", ie.OptionalantennaPortConfig.extensionMarker0);
                if (ie.OptionalantennaPortConfig.OptionalantennaPortConfig != null)
                {
                    if (ie.OptionalantennaPortConfig.OptionalantennaPortConfig == 0)
                    {
                        e = "typeA";
                    }
                    else if (ie.OptionalantennaPortConfig.OptionalantennaPortConfig == 1)
                    {
                        e = "typeB";
                    }
                    else
                    {
                        e = "UNDEFINED";
                    }
                    formatData.AddField("antennaPortConfig", e, new Object[0]);
                }
                if (ie.OptionalantennaPortConfig.OptionalantennaPortConfigExtension != null)
                {
                    formatData.BeginIE("noOfCRS-Ports", "Extension Marker");
                    IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalantennaPortConfig.OptionalantennaPortConfigExtension, formatData, context);
                    formatData.EndIE();
                }
            }
            formatData.AddField("Extension Marker", ie.extensionMarker1);
            if (ie.OptionalcpLength != null)
            {
                if (ie.OptionalcpLength == 0)
                {
                    e = "normal";
                }
                else if (ie.OptionalcpLength == 1)
                {
                    e = "extended";
                }
                else
                {
                    e = "UNDEFINED";
                }
                formatData.AddField("cpLength", e, new Object[0]);
            }
            if (ie.OptionalcpLengthExtension != null)
            {
                formatData.BeginIE("cpLengthExt", "Extension Marker");
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalcpLengthExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalprsInfo != null)
            {
                formatData.BeginIE("prs-Info", IePRS_Info.GetValueText(ie.OptionalprsInfo));
                IePRS_Info.FormatIE(ie.OptionalprsInfo, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                if (ie.OptionalExtension.OptionalVersionBlock0 != null && ie.OptionalExtension.OptionalVersionBlock0.OptionalearfcnRef_v9a0 != null)
                {
                    formatData.BeginIE("earfcnRef-v9a0", IeARFCN_ValueEUTRA_v9a0.GetValueText(ie.OptionalExtension.OptionalVersionBlock0.OptionalearfcnRef_v9a0));
                    IeARFCN_ValueEUTRA_v9a0.FormatIE(ie.OptionalExtension.OptionalVersionBlock0.OptionalearfcnRef_v9a0, formatData, context);
                    formatData.EndIE();
                }
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ReferenceCellInfo ie)
        {
            return string.Empty;
        }

        public static string GetName(this global::NORRIRA.Decoder.Messages.L3EpsLpp.IeOTDOA_ReferenceCellInfo ie)
        {
            return "OTDOA-ReferenceCellInfo";
        }
    }
}
