using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePacketUplinkAckNack_NonDistributionPart_Normal
    {
        public static void FormatIE(this Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_Normal ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Channel Coding Command", String.Format("({0}) {1}", ie.ChannelCodingCommand, Tables.CHANNEL_CODING_COMMANDTable.Lookup(ie.ChannelCodingCommand)));
            formatData.BeginIE(IeAckNackDescription.GetName(ie.AckNackDesc), IeAckNackDescription.GetValueText(ie.AckNackDesc));
            IeAckNackDescription.FormatIE(ie.AckNackDesc, formatData, context);
            formatData.EndIE();
            if ((ie.OptionalContentionResolutionTlli != null))
            {
                formatData.BeginIE("Contention Resolution TLLI", IeTlli.GetValueText(ie.OptionalContentionResolutionTlli));
                IeTlli.FormatIE(ie.OptionalContentionResolutionTlli, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalTimingAdv != null))
            {
                formatData.BeginIE(IePacketTimingAdvance.GetName(ie.OptionalTimingAdv), IePacketTimingAdvance.GetValueText(ie.OptionalTimingAdv));
                IePacketTimingAdvance.FormatIE(ie.OptionalTimingAdv, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalPowerControlParam != null))
            {
                formatData.BeginIE(IePowerControlParameters.GetName(ie.OptionalPowerControlParam), IePowerControlParameters.GetValueText(ie.OptionalPowerControlParam));
                IePowerControlParameters.FormatIE(ie.OptionalPowerControlParam, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalExtBits != null))
            {
                formatData.BeginIE(IeExtensionBits.GetName(ie.OptionalExtBits), IeExtensionBits.GetValueText(ie.OptionalExtBits));
                IeExtensionBits.FormatIE(ie.OptionalExtBits, formatData, context);
                formatData.EndIE();
            }
            if (((ie.OptionalEXT2 != null) 
                        && (ie.OptionalEXT2.OptionalR99 != null)))
            {
                if ((ie.OptionalEXT2.OptionalR99.Optionalxta != null))
                {
                    IePacketExtendedTimingAdvance.FormatIE(ie.OptionalEXT2.OptionalR99.Optionalxta, formatData, context);
                }
                formatData.AddField("TBF_EST", String.Format("({0}) {1}", ie.OptionalEXT2.OptionalR99.TBF_EST, Tables.TBF_ESTTable.Lookup(ie.OptionalEXT2.OptionalR99.TBF_EST)));
                if (((ie.OptionalEXT2.OptionalR99.OptionalEXT3 != null) 
                            && (ie.OptionalEXT2.OptionalR99.OptionalEXT3.OptionalR5 != null)))
                {
                    if ((ie.OptionalEXT2.OptionalR99.OptionalEXT3.OptionalR5.OptionalCONTENTION != null))
                    {
                        formatData.AddField("CONTENTION_RESOLUTION Identifier Extension", ie.OptionalEXT2.OptionalR99.OptionalEXT3.OptionalR5.OptionalCONTENTION.CONTENTION_RESOLUTIONIdentifierextension);
                    }
                    if ((ie.OptionalEXT2.OptionalR99.OptionalEXT3.OptionalR5.OptionalRB != null))
                    {
                        formatData.AddField("RB ID", ie.OptionalEXT2.OptionalR99.OptionalEXT3.OptionalR5.OptionalRB.RBId);
                    }
                }
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_Normal ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IePacketUplinkAckNack_NonDistributionPart_Normal ie)
        {
            return "Non-distribution Part";
        }
    }
}
