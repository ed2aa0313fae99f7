using System.Text;
using System.Windows;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalSharedChannelAllocation_r4_IEs
    {   
        #region IE format functions, used when displaying the whole Information Element
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r4_IEs ie, FormatData formatData, TextDecoderContext context)
        {
            if ( ie.Optionalul_TimingAdvance != null )
            {
                    formatData.BeginIE("ul-TimingAdvance", ie.Optionalul_TimingAdvance.GetValueText());
                    ie.Optionalul_TimingAdvance.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalpusch_CapacityAllocationInfo != null )
            {
                    formatData.BeginIE("pusch-CapacityAllocationInfo", ie.Optionalpusch_CapacityAllocationInfo.GetValueText());
                    ie.Optionalpusch_CapacityAllocationInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            if ( ie.Optionalpdsch_CapacityAllocationInfo != null )
            {
                    formatData.BeginIE("pdsch-CapacityAllocationInfo", ie.Optionalpdsch_CapacityAllocationInfo.GetValueText());
                    ie.Optionalpdsch_CapacityAllocationInfo.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string confirmRequest_string;
            if (ie.OptionalconfirmRequest != null)
            {
                confirmRequest_string = string.Empty;
                if ( ie.OptionalconfirmRequest.confirmRequest == 0 )
                {
                    confirmRequest_string = "confirmPDSCH";
                }
                else if ( ie.OptionalconfirmRequest.confirmRequest == 1 )
                {
                    confirmRequest_string = "confirmPUSCH";
                }
                else
                {
                    confirmRequest_string = "ERROR Unknown enum";
                }
                formatData.AddField("confirmRequest", confirmRequest_string);
            }
            if (ie.OptionaltrafficVolumeReportRequest != null)
            {
                formatData.AddField("trafficVolumeReportRequest", (object)ie.OptionaltrafficVolumeReportRequest);
            }
            if ( ie.OptionaliscpTimeslotList != null )
            {
                    formatData.BeginIE("iscpTimeslotList", ie.OptionaliscpTimeslotList.GetValueText());
                    ie.OptionaliscpTimeslotList.FormatIE(formatData, context);
                    formatData.EndIE();
            }
            string requestPCCPCHRSCP_string;
                requestPCCPCHRSCP_string = string.Empty;
                if ( ie.requestPCCPCHRSCP == 0 )
                {
                    requestPCCPCHRSCP_string = "False";
                }
                else
                {
                    requestPCCPCHRSCP_string = "True";
                }
                formatData.AddField("requestPCCPCHRSCP", requestPCCPCHRSCP_string);
        }
        #endregion
        #region IE Value text function
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r4_IEs ie)
        {            
            return string.Empty;
        }
        #endregion
        #region IE Name function
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalSharedChannelAllocation_r4_IEs ie)
        {
            return "PhysicalSharedChannelAllocation_r4_IEs";
        }
        #endregion
    }
}
