using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketUplinkAssignment_NonDistPart_Normal
    {
        public static void FormatIE(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_Normal ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel Coding Command", String.Format("({0}) {1}", ie.ChannelCodingCmd, Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.ChannelCodingCmd)));
            formatData.AddField("TLLI Block Channel Coding", String.Format("({0}) {1}", ie.TlliBlockChannelCoding, Tables.TlliBlockChannelCodingTable.Lookup(ie.TlliBlockChannelCoding)));
            formatData.BeginIE(IePacketTimingAdvance.GetName(ie.TimingAdv), IePacketTimingAdvance.GetValueText(ie.TimingAdv));
            IePacketTimingAdvance.FormatIE(ie.TimingAdv, formatData, context);
            formatData.EndIE();
            IeFrequencyParametersWrapper.FormatIE(ie.FreqParam, formatData, context);
            if ((ie.OptionalDynAlloc != null))
            {
                formatData.BeginIE(IePacketUplinkAssignment_DynamicAllocation.GetName(ie.OptionalDynAlloc), IePacketUplinkAssignment_DynamicAllocation.GetValueText(ie.OptionalDynAlloc));
                IePacketUplinkAssignment_DynamicAllocation.FormatIE(ie.OptionalDynAlloc, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalSingleBlockAlloc != null))
            {
                formatData.BeginIE(IePacketUplinkAssignment_SingleBlockAllocation.GetName(ie.OptionalSingleBlockAlloc), IePacketUplinkAssignment_SingleBlockAllocation.GetValueText(ie.OptionalSingleBlockAlloc));
                IePacketUplinkAssignment_SingleBlockAllocation.FormatIE(ie.OptionalSingleBlockAlloc, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalR99 != null))
            {
                if ((ie.OptionalR99.Optionalxta != null))
                {
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalR99.Optionalxta, formatData, context);
                }
                if (((ie.OptionalR99.OptionalEXT2 != null) 
                            && (ie.OptionalR99.OptionalEXT2.OptionalR5 != null)))
                {
                    if ((ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalRNTI != null))
                    {
                        formatData.AddField("G-RNTI Extension", ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalRNTI.G_RNTIextension);
                    }
                    if ((ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalRBID != null))
                    {
                        formatData.AddField("Radio Bearer ID", ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalRBID.RBId);
                    }
                    if (((ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3 != null) 
                                && (ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6 != null)))
                    {
                        if ((ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi != null))
                        {
                            formatData.BeginIE(IePfi.GetName(ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi), IePfi.GetValueText(ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi));
                            IePfi.FormatIE(ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.Optionalpfi, formatData, context);
                            formatData.EndIE();
                        }
                        if ((ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC != null))
                        {
                            formatData.AddField("RLC_MODE", String.Format("({0}) {1}", ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC.RLC_MODE, Tables.RLC_MODETable.Lookup(ie.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalRLC.RLC_MODE)));
                        }
                    }
                }
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_Normal ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePacketUplinkAssignment_NonDistPart_Normal ie)
        {
            return "PacketUplinkAssignment_NonDistPart_Normal";
        }
    }
}
