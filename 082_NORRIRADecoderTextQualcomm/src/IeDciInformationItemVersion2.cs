namespace NORRIRA.Decoder.Text.Qualcomm
{using System;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Sip;
using System.Text;
    
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public static class IeDciInformationItemVersion2
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion2 ie, FormatData formatData, TextDecoderContext context)
    {
        formatData.AddField(gnga8s.qfuvok("",32347), ie.PdcchTimingSfn);
        formatData.AddField(gnga8s.qfuvok("",13178), ie.PdcchTimingSubframeNumber);

        string tmpUlGrantPresentText = string.Empty;
        tmpUlGrantPresentText = string.Format(gnga8s.qfuvok("",50138), PresentBitTable.Lookup(ie.UlGrantPresent));
        formatData.AddField(gnga8s.qfuvok("",37550), tmpUlGrantPresentText);

        if (ie.OptionalRivWidth != null)
        {
            formatData.AddField(gnga8s.qfuvok("",13782), ie.OptionalRivWidth);
            formatData.AddField(gnga8s.qfuvok("",38366), ie.OptionalRivValue);
        }

        if(ie.OptionalHoppingFlag != null)
        {
            string tmpOptionalHoppingFlagText = string.Empty;
            tmpOptionalHoppingFlagText = string.Format(gnga8s.qfuvok("",50138), ie.OptionalHoppingFlag);
            formatData.AddField(gnga8s.qfuvok("",59110), tmpOptionalHoppingFlagText);
            formatData.AddField(gnga8s.qfuvok("",27591), ie.OptionalMcsIndex);
            formatData.AddField(gnga8s.qfuvok("",13567), ie.OptionalNewDataIndicator);
            formatData.AddField(gnga8s.qfuvok("",32479), ie.OptionalTpc);
            formatData.AddField(gnga8s.qfuvok("",55569), ie.OptionalCyclicShiftDmrs);
            formatData.AddField(gnga8s.qfuvok("",60852), ie.OptionalDuplexMode);
            formatData.AddField(gnga8s.qfuvok("",14763), ie.OptionalKValueDci0);

            if (ie.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex != null)
            {
                formatData.AddField(gnga8s.qfuvok("",55876), ie.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex);
            }

            formatData.AddField(gnga8s.qfuvok("",29909), ie.OptionalCqiRequest);
            formatData.AddField(gnga8s.qfuvok("",13338), ie.OptionalStartOfResourceBlock);
        }

        if (ie.OptionalNumberOfResourceBlocks != null)
        {
            formatData.AddField(gnga8s.qfuvok("",13168), ie.OptionalNumberOfResourceBlocks);
            formatData.AddField(gnga8s.qfuvok("",26493), ie.OptionalTransportBlockSizeIndex);
            string tmpOptionalModulationTypeText = string.Empty;
            tmpOptionalModulationTypeText = string.Format(gnga8s.qfuvok("",50138), ModulationTypeTable.Lookup(ie.OptionalModulationType.Value));
            formatData.AddField(gnga8s.qfuvok("",6721), tmpOptionalModulationTypeText);
            formatData.AddField(gnga8s.qfuvok("",33781), ie.OptionalRedundancyVersionIndex);
            formatData.AddField(gnga8s.qfuvok("",45053), ie.OptionalHarqId);
        }

        string tmpPdcchOrderPresentText = string.Empty;
        tmpPdcchOrderPresentText = string.Format(gnga8s.qfuvok("",50138), PresentBitTable.Lookup(ie.PdcchOrderPresent));
        formatData.AddField(gnga8s.qfuvok("",42124), tmpPdcchOrderPresentText);
        string tmpDlGrantPresentText = string.Empty;
        tmpDlGrantPresentText = string.Format(gnga8s.qfuvok("",50138), PresentBitTable.Lookup(ie.DlGrantPresent));
        formatData.AddField(gnga8s.qfuvok("",37908), tmpDlGrantPresentText);

        if (ie.OptionalDlGrantFormatType != null)
        {
            string tmpOptionalDlGrantFormatTypeText = string.Empty;
            tmpOptionalDlGrantFormatTypeText = string.Format(gnga8s.qfuvok("",50138), DlGrantFormatTypeTable.Lookup(ie.OptionalDlGrantFormatType.Value));
            formatData.AddField(gnga8s.qfuvok("",23324), tmpOptionalDlGrantFormatTypeText);
            formatData.AddField(gnga8s.qfuvok("",4211), ie.OptionalNumAckNakBits);
            formatData.AddField(gnga8s.qfuvok("",58047), ie.OptionalDlGrantTpcCommand);
        }

        string tmpTpcDciPresentText = string.Empty;
        tmpTpcDciPresentText = string.Format(gnga8s.qfuvok("",50138), PresentBitTable.Lookup(ie.TpcDciPresent));
        formatData.AddField(gnga8s.qfuvok("",63349), tmpTpcDciPresentText);

        if (ie.OptionalTpcDciFormatType != null)
        {
            string tmpOptionalTpcDciFormatTypeText = string.Empty;
            tmpOptionalTpcDciFormatTypeText = string.Format(gnga8s.qfuvok("",50138), TpcDciFormatBitTable.Lookup(ie.OptionalTpcDciFormatType.Value));
            formatData.AddField(gnga8s.qfuvok("",12634), tmpOptionalTpcDciFormatTypeText);
        }

        if(ie.OptionalTpcDciRntiType != null)
        {
            string tmpOptionalTpcDciRntiTypeText = string.Empty;
            tmpOptionalTpcDciRntiTypeText = string.Format(gnga8s.qfuvok("",50138), ie.OptionalTpcDciRntiType);
            formatData.AddField(gnga8s.qfuvok("",22252), tmpOptionalTpcDciRntiTypeText);
            formatData.AddField(gnga8s.qfuvok("",35723), ie.OptionalTpcDciTpcCommand);
            formatData.AddField(gnga8s.qfuvok("",44877), ie.OptionalDAI);
        }

        return;
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion2 ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeDciInformationItemVersion2 ie)
    {
        return gnga8s.qfuvok("",59011);
    }

}
}
