using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Text.BraneNia;
using NORRIRA.Decoder.Text.BraneNia.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLocationStatusInformation
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeLocationStatusInformation ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField(Resources.CoverageType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.Coverage, CoverageTypeTable.Lookup(ie.Coverage)));
            formatData.AddField(Resources.CS_RegistrationStatus, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.CS_RegistrationStatus, RegistrationStatusTypeTable.Lookup(ie.CS_RegistrationStatus)));
            formatData.AddField(Resources.RegistrationStatusType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.PS_RegistrationStatus, RegistrationStatusTypeTable.Lookup(ie.PS_RegistrationStatus)));
            formatData.AddField(Resources.SLRATType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.RAT, SLRATTypeTable.Lookup(ie.RAT)));
            formatData.AddField(Resources.PLMN_PriorityType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.PLMN_Priority, PLMN_PriorityTypeTable.Lookup(ie.PLMN_Priority)));
            formatData.AddField(Resources.PLMN_PriorityType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.EquivalentPLMN_Priority, PLMN_PriorityTypeTable.Lookup(ie.EquivalentPLMN_Priority)));
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetName(ie.plmn), NORRIRA.Decoder.Text.L3.IePlmnIdentity.GetValueText(ie.plmn));
            NORRIRA.Decoder.Text.L3.IePlmnIdentity.FormatIE(ie.plmn, formatData, context);
            formatData.EndIE();
            formatData.AddField(Resources.IeRoutingAreaCode_LAC, string.Format(Resources.Pattern_TwoWithHexValue, ie.LAC, ie.LAC));
            formatData.BeginIE(NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.GetName(ie.RAC), NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.GetValueText(ie.RAC));
            NORRIRA.Decoder.Text.L3.IeRoutingAreaCode.FormatIE(ie.RAC, formatData, context);
            formatData.EndIE();
            formatData.AddField(Resources.Pattern_CellIdWith28bit, string.Format(Resources.Pattern_TwoWithHexValue, ie.CellID, ie.CellID));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.EGPRS_Support, SL_SupportTypeTable.Lookup(ie.EGPRS_Support)));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.DTM_Support, SL_SupportTypeTable.Lookup(ie.DTM_Support)));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.HSDPA_Support, SL_SupportTypeTable.Lookup(ie.HSDPA_Support)));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.HSUPA_Support, SL_SupportTypeTable.Lookup(ie.HSUPA_Support)));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.MSC_R99_OrNewer, SL_SupportTypeTable.Lookup(ie.MSC_R99_OrNewer)));
            formatData.AddField(Resources.SL_SupportType, string.Format(Resources.Pattern_EnumValueWithResolvedValue, ie.SGSN_R99_OrNewer, SL_SupportTypeTable.Lookup(ie.SGSN_R99_OrNewer)));
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeLocationStatusInformation ie)
        {
            return String.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.BraneNia.IeLocationStatusInformation ie)
        {
            return Resources.IeLocationStatusInformation;
        }
    }
}
