using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Internal
{
    using NORRIRA.Decoder.Messages.Internal;

    
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeTupProtocolReport_AcuUnitType
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_AcuUnitType ie, FormatData formatData, TextDecoderContext context)
    {
        if (ie.OptionalGEN1 != null)
        {
            string SupportedSystems = string.Empty;
            if (ie.OptionalGEN1.SupportedSystems != null)
            {
                formatData.BeginArray("SupportedSystems", string.Empty);
                foreach (var l_SupportedSystems in ie.OptionalGEN1.SupportedSystems)
                {
                    SupportedSystems = string.Format("{0}", NORRIRA.Decoder.Text.Tup.Tables.TupSupportedSystemListTable.Lookup(l_SupportedSystems));
                    formatData.BeginArrayItem(SupportedSystems);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        if (ie.OptionalGEN2 != null)
        {
            formatData.AddField("type", ie.OptionalGEN2.type);
            if (ie.OptionalGEN2.OptionalACU_UNIT_TYPE != null)
            {
                formatData.AddField("versionDLP_release", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.versionDLP_release);
                formatData.AddField("versionDLP_revision", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.versionDLP_revision);
                formatData.AddField("versionALP_release", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.versionALP_release);
                formatData.AddField("versionALP_revision", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.versionALP_revision);
                if (ie.OptionalGEN2.OptionalACU_UNIT_TYPE.SystemList != null)
                {
                    formatData.BeginArray("SystemList", string.Empty);
                    string SystemList = string.Empty;
                    foreach (var l_SystemList in ie.OptionalGEN2.OptionalACU_UNIT_TYPE.SystemList)
                    {
                        SystemList = string.Format("{0}", NORRIRA.Decoder.Text.Tup.Tables.TupSupportedSystemListTable.Lookup(l_SystemList));
                        formatData.BeginArrayItem(SystemList);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("unitType", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.unitType);
                formatData.AddField("productType", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.productType);
                formatData.AddField("productVersion", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.productVersion);
                formatData.AddField("functionLevel", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.functionLevel);
                formatData.AddField("enabledSystems",string.Format("{0}, {1}",ie.OptionalGEN2.OptionalACU_UNIT_TYPE.enabledSystems, ie.OptionalGEN2.OptionalACU_UNIT_TYPE.enabledSystems));
                formatData.BeginIE("softwareVersionString", IeAsciiString_8bit.GetValueText(ie.OptionalGEN2.OptionalACU_UNIT_TYPE.softwareVersionString));
                IeAsciiString_8bit.FormatIE(ie.OptionalGEN2.OptionalACU_UNIT_TYPE.softwareVersionString, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("hardwareIdString", IeAsciiString_8bit.GetValueText(ie.OptionalGEN2.OptionalACU_UNIT_TYPE.hardwareIdString));
                IeAsciiString_8bit.FormatIE(ie.OptionalGEN2.OptionalACU_UNIT_TYPE.hardwareIdString, formatData, context);
                formatData.EndIE();
                formatData.AddField("serialNumber", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.serialNumber);
                formatData.AddField("reserved", ie.OptionalGEN2.OptionalACU_UNIT_TYPE.reserved);
            }
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_AcuUnitType ie)
    {
        string result = string.Empty;
        return result;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Internal.IeTupProtocolReport_AcuUnitType ie)
    {
        return "Protocol Report-ACU Unit Type";
    }
}
}
