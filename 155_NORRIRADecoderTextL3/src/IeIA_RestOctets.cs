namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Linq;
    using System.Linq.Expressions;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.SharedUtility;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility.Tables;
    using NORRIRA.Decoder;

    /// <summary>
    /// TextDecoder class for IeIA_RestOctets.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIA_RestOctets
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets ie, FormatData formatData,
            TextDecoderContext context)
        {

            if (ie.OptionalH != null)
            {
                if (ie.OptionalH.OptionalHH != null)
                {
                    if (ie.OptionalH.OptionalHH.OptionalULDL != null)
                    {

                        if (ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment != null)
                        {
                            formatData.BeginIE(IeIA_RestOctets_PacketUplinkAssignment.GetName(ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment), IeIA_RestOctets_PacketUplinkAssignment.GetValueText(ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment));
                            IeIA_RestOctets_PacketUplinkAssignment.FormatIE(ie.OptionalH.OptionalHH.OptionalULDL.OptionalUL_Assignment, formatData, context);
                            formatData.EndIE();
                        }

                        if (ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment != null)
                        {
                            formatData.BeginIE(IeIA_RestOctets_PacketDownlinkAssignment.GetName(ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment), IeIA_RestOctets_PacketDownlinkAssignment.GetValueText(ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment));
                            IeIA_RestOctets_PacketDownlinkAssignment.FormatIE(ie.OptionalH.OptionalHH.OptionalULDL.OptionalDL_Assignment, formatData, context);
                            formatData.EndIE();
                        }
                    }

                    if (ie.OptionalH.OptionalHH.OptionalSecondPart != null)
                    {
                        formatData.BeginIE(IeIA_RestOctets_SecondPartPacketAssignment.GetName(ie.OptionalH.OptionalHH.OptionalSecondPart), IeIA_RestOctets_SecondPartPacketAssignment.GetValueText(ie.OptionalH.OptionalHH.OptionalSecondPart));
                        IeIA_RestOctets_SecondPartPacketAssignment.FormatIE(ie.OptionalH.OptionalHH.OptionalSecondPart, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalH.OptionalHL != null)
                {
                    formatData.BeginIE(IeIA_RestOctets_FrequencyParameters.GetName(ie.OptionalH.OptionalHL.FreqParam), IeIA_RestOctets_FrequencyParameters.GetValueText(ie.OptionalH.OptionalHL.FreqParam));
                    IeIA_RestOctets_FrequencyParameters.FormatIE(ie.OptionalH.OptionalHL.FreqParam, formatData, context);
                    formatData.EndIE();
                    IeIA_RestOctets_CompressedInterRatHandoverInfoInd.FormatIE(ie.OptionalH.OptionalHL.iratHoInfoInd, formatData, context);
                }
            }

            if (ie.OptionalL != null)
            {
                if (ie.OptionalL.OptionalLH != null)
                {
                    if (ie.OptionalL.OptionalLH.OptionalEGPRS != null)
                    {

                        if (ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment != null)
                        {
                            formatData.BeginIE(IeIA_RestOctets_EGPRSPacketUplinkAssignment.GetName(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment), IeIA_RestOctets_EGPRSPacketUplinkAssignment.GetValueText(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment));
                            IeIA_RestOctets_EGPRSPacketUplinkAssignment.FormatIE(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalE_GPRS_PacketUplinkAssignment, formatData, context);
                            formatData.EndIE();
                        }

                        if (ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalmultipleBlocksPacketDownlinkAssignment != null)
                        {
                            formatData.BeginIE(IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.GetName(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalmultipleBlocksPacketDownlinkAssignment), IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.GetValueText(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalmultipleBlocksPacketDownlinkAssignment));
                            IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment.FormatIE(ie.OptionalL.OptionalLH.OptionalEGPRS.OptionalmultipleBlocksPacketDownlinkAssignment, formatData, context);
                            formatData.EndIE();
                        }
                    }

                    if (ie.OptionalL.OptionalLH.Optionalempty != null)
                    {
                        formatData.BeginIE("Empty", IeDummyIE.GetValueText(ie.OptionalL.OptionalLH.Optionalempty));
                        IeDummyIE.FormatIE(ie.OptionalL.OptionalLH.Optionalempty, formatData, context);
                        formatData.EndIE();
                    }
                }

                if (ie.OptionalL.OptionaliratHoInfoInd != null)
                {
                    IeIA_RestOctets_CompressedInterRatHandoverInfoInd.FormatIE(ie.OptionalL.OptionaliratHoInfoInd, formatData, context);
                }
            }

            if (ie.OptionalRelease10 != null)
            {
                formatData.AddField("Implicit Reject CS", string.Format("({0}) {1}", ie.OptionalRelease10.ImplicitRejectCS, ImplicitRejectCSTable.Lookup(ie.OptionalRelease10.ImplicitRejectCS)));
                formatData.AddField("Implicit Reject PS", string.Format("({0}) {1}", ie.OptionalRelease10.ImplicitRejectPS, ImplicitRejectPSTable.Lookup(ie.OptionalRelease10.ImplicitRejectPS)));
            }

        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeIA_RestOctets ie)
        {
            return "Rest Octets";
        }
    }
}
