using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketUplinkAssignment_NonDistPart_EGPRS
    {
        public static void FormatIE(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_EGPRS ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalMSGESC != null))
            {
                if ((ie.OptionalMSGESC.OptionalContentionResolutionTlli != null))
                {
                    formatData.BeginIE("Contention resolution TLLI", IeTlli.GetValueText(ie.OptionalMSGESC.OptionalContentionResolutionTlli));
                    IeTlli.FormatIE(ie.OptionalMSGESC.OptionalContentionResolutionTlli, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalMSGESC.OptionalcompactReducedMA != null))
                {
                    formatData.BeginIE(IeCompactReducedMobileAllocation.GetName(ie.OptionalMSGESC.OptionalcompactReducedMA), IeCompactReducedMobileAllocation.GetValueText(ie.OptionalMSGESC.OptionalcompactReducedMA));
                    IeCompactReducedMobileAllocation.FormatIE(ie.OptionalMSGESC.OptionalcompactReducedMA, formatData, context);
                    formatData.EndIE();
                }
                formatData.BeginIE(IeEGPRSChannelCodingCommand.GetName(ie.OptionalMSGESC.eccc), IeEGPRSChannelCodingCommand.GetValueText(ie.OptionalMSGESC.eccc));
                IeEGPRSChannelCodingCommand.FormatIE(ie.OptionalMSGESC.eccc, formatData, context);
                formatData.EndIE();
                formatData.AddField("RESEGMENT", String.Format("({0}) {1}", ie.OptionalMSGESC.RESEGMENT, Tables.RESEGMENTTable.Lookup(ie.OptionalMSGESC.RESEGMENT)));
                formatData.BeginIE(IeEgprsWindowSize.GetName(ie.OptionalMSGESC.egprsWindowSize), IeEgprsWindowSize.GetValueText(ie.OptionalMSGESC.egprsWindowSize));
                IeEgprsWindowSize.FormatIE(ie.OptionalMSGESC.egprsWindowSize, formatData, context);
                formatData.EndIE();
                string temp;
                temp = String.Empty;
                if ((ie.OptionalMSGESC.AccessTechnologiesRequest != null))
                {
                    formatData.BeginArray("Access technologies request", string.Empty);
                    foreach (byte t in ie.OptionalMSGESC.AccessTechnologiesRequest)
                    {
                        temp = String.Format("({0}) {1}", t, Tables.AccessTechnologyTypeTable.Lookup(t));
                        formatData.BeginArrayItem(temp);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
                formatData.AddField("ARAC_RETRANSMISSION_REQUEST", String.Format("({0}) {1}", ie.OptionalMSGESC.ARAC_RETRANSMISSION_REQUEST, Tables.ARAC_RETRANSMISSION_REQUESTTable.Lookup(ie.OptionalMSGESC.ARAC_RETRANSMISSION_REQUEST)));
                formatData.AddField("TLLI block channel coding", String.Format("({0}) {1}", ie.OptionalMSGESC.TlliBlockChannelCoding, Tables.TlliBlockChannelCodingTable.Lookup(ie.OptionalMSGESC.TlliBlockChannelCoding)));
                if ((ie.OptionalMSGESC.OptionalBEP != null))
                {
                    formatData.AddField("BEP_PERIOD2", ie.OptionalMSGESC.OptionalBEP.BEP_PERIOD2);
                }
                formatData.BeginIE(IePacketTimingAdvance.GetName(ie.OptionalMSGESC.pta), IePacketTimingAdvance.GetValueText(ie.OptionalMSGESC.pta));
                IePacketTimingAdvance.FormatIE(ie.OptionalMSGESC.pta, formatData, context);
                formatData.EndIE();
                if ((ie.OptionalMSGESC.Optionalxta != null))
                {
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalMSGESC.Optionalxta, formatData, context);
                }
                if ((ie.OptionalMSGESC.Optionalfp != null))
                {
                    formatData.BeginIE(IeFrequencyParameters.GetName(ie.OptionalMSGESC.Optionalfp), IeFrequencyParameters.GetValueText(ie.OptionalMSGESC.Optionalfp));
                    IeFrequencyParameters.FormatIE(ie.OptionalMSGESC.Optionalfp, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalMSGESC.OptionalDynAlloc != null))
                {
                    formatData.BeginIE(IePacketUplinkAssignment_DynamicAllocation.GetName(ie.OptionalMSGESC.OptionalDynAlloc), IePacketUplinkAssignment_DynamicAllocation.GetValueText(ie.OptionalMSGESC.OptionalDynAlloc));
                    IePacketUplinkAssignment_DynamicAllocation.FormatIE(ie.OptionalMSGESC.OptionalDynAlloc, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalMSGESC.OptionalMultiBlockAlloc != null))
                {
                    formatData.BeginIE(IePacketUplinkAssignment_MultiBlockAllocation.GetName(ie.OptionalMSGESC.OptionalMultiBlockAlloc), IePacketUplinkAssignment_MultiBlockAllocation.GetValueText(ie.OptionalMSGESC.OptionalMultiBlockAlloc));
                    IePacketUplinkAssignment_MultiBlockAllocation.FormatIE(ie.OptionalMSGESC.OptionalMultiBlockAlloc, formatData, context);
                    formatData.EndIE();
                }
                if (((ie.OptionalMSGESC.OptionalEXT2 != null) 
                            && (ie.OptionalMSGESC.OptionalEXT2.OptionalR5 != null)))
                {
                    if ((ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRNTI != null))
                    {
                        formatData.AddField("G-RNTI Extension", ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRNTI.G_RNTIextension);
                    }
                    if ((ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRBID != null))
                    {
                        formatData.AddField("Radio Bearer Id", ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalRBID.RBId);
                    }
                    if (((ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3 != null) 
                                && (ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6 != null)))
                    {
                        if ((ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi != null))
                        {
                            formatData.BeginIE(IePfi.GetName(ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi), IePfi.GetValueText(ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi));
                            IePfi.FormatIE(ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi, formatData, context);
                            formatData.EndIE();
                        }
                        if ((ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC != null))
                        {
                            formatData.AddField("RLC_MODE", String.Format("({0}) {1}", ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC.RLC_MODE, Tables.RLC_MODETable.Lookup(ie.OptionalMSGESC.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC.RLC_MODE)));
                        }
                    }
                }
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_EGPRS ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_EGPRS ie)
        {
            return "Non-distribution Part";
        }
    }
}
