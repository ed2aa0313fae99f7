using System;
using System.ComponentModel;
using System.Reflection;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
using DecodedMessage = NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage;

namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Text.L3.Tables;
	[MessageAttribute(MessageIdentity.PacketSystemInformationType13)]
    [Obfuscation(Feature="renaming", Exclude=true)]
    [DisplayName("Packet System Information Type 13")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class PacketSystemInformationType13
    {

        private static void FormatMessage(NORRIRA.Decoder.Messages.L3.PacketSystemInformationType13 message, FormatData formatData, TextDecoderContext context)
		{
            if (message.TryDecodeMessage() == true)
            {
                MethodInfo formatMessageMethod = TextUtility.GetFormatMessageMethod("NORRIRA.Decoder.Text.L3.GprsRlcMacDownlinkMessage", Assembly.GetExecutingAssembly());
                if (formatMessageMethod != null)
                {
                    formatMessageMethod.Invoke(null, new object[]{message, formatData, context});
                }

				IePageMode.FormatIE(message.pageMode, formatData, context);
				formatData.AddField("BCCH_CHANGE_MARK", message.BCCH_CHANGE_MARK);
				formatData.AddField("SI_CHANGE_FIELD", string.Format("({0}) {1}", message.SI_CHANGE_FIELD, SI_CHANGE_FIELDTable.Lookup(message.SI_CHANGE_FIELD)));
				if(message.OptionalCH_MARK != null)
				{
					formatData.AddField("SI13_CHANGE_MARK", message.OptionalCH_MARK.SI13_CHANGE_MARK);
				formatData.BeginIE(IeGprsMobileAllocation.GetName(message.OptionalCH_MARK.gprsMobileAllocation), IeGprsMobileAllocation.GetValueText(message.OptionalCH_MARK.gprsMobileAllocation));
				IeGprsMobileAllocation.FormatIE(message.OptionalCH_MARK.gprsMobileAllocation, formatData, context);
				formatData.EndIE();
				}
				if(message.OptionalPBCCH_NOT_PRESENT != null)
				{
				formatData.BeginIE(IeRoutingAreaCode.GetName(message.OptionalPBCCH_NOT_PRESENT.RAC), IeRoutingAreaCode.GetValueText(message.OptionalPBCCH_NOT_PRESENT.RAC));
				IeRoutingAreaCode.FormatIE(message.OptionalPBCCH_NOT_PRESENT.RAC, formatData, context);
				formatData.EndIE();
				formatData.AddField("SPGC_CCCH_SUP", string.Format("({0}) {1}", message.OptionalPBCCH_NOT_PRESENT.SPGC_CCCH_SUP, SPGC_CCCH_SUPTable.Lookup(message.OptionalPBCCH_NOT_PRESENT.SPGC_CCCH_SUP)));
				formatData.AddField("PRIORITY_ACCESS_THR", string.Format("({0}) {1}", message.OptionalPBCCH_NOT_PRESENT.PRIORITY_ACCESS_THR, PRIORITY_ACCESS_THRTable.Lookup(message.OptionalPBCCH_NOT_PRESENT.PRIORITY_ACCESS_THR)));
				formatData.AddField("NETWORK_CONTROL_ORDER", string.Format("({0}) {1}", message.OptionalPBCCH_NOT_PRESENT.NETWORK_CONTROL_ORDER, NETWORK_CONTROL_ORDER_SI13Table.Lookup(message.OptionalPBCCH_NOT_PRESENT.NETWORK_CONTROL_ORDER)));
				formatData.BeginIE(IeGprsCellOptions.GetName(message.OptionalPBCCH_NOT_PRESENT.gprsCellOptions), IeGprsCellOptions.GetValueText(message.OptionalPBCCH_NOT_PRESENT.gprsCellOptions));
				IeGprsCellOptions.FormatIE(message.OptionalPBCCH_NOT_PRESENT.gprsCellOptions, formatData, context);
				formatData.EndIE();
				formatData.BeginIE(IeGprsPowerControlParameters.GetName(message.OptionalPBCCH_NOT_PRESENT.gprsPowerControlParameters), IeGprsPowerControlParameters.GetValueText(message.OptionalPBCCH_NOT_PRESENT.gprsPowerControlParameters));
				IeGprsPowerControlParameters.FormatIE(message.OptionalPBCCH_NOT_PRESENT.gprsPowerControlParameters, formatData, context);
				formatData.EndIE();
				}
				if(message.OptionalPBCCH_PRESENT != null)
				{
					formatData.AddField("PSI1_REPEAT_PERIOD", string.Format("PSI1 Repeat Period = {0} Multiframe(s)", message.OptionalPBCCH_PRESENT.PSI1_REPEAT_PERIOD + 1));
				formatData.BeginIE(IePSI13_PbcchDescriptionStruct.GetName(message.OptionalPBCCH_PRESENT.pbcchDescription), IePSI13_PbcchDescriptionStruct.GetValueText(message.OptionalPBCCH_PRESENT.pbcchDescription));
				IePSI13_PbcchDescriptionStruct.FormatIE(message.OptionalPBCCH_PRESENT.pbcchDescription, formatData, context);
				formatData.EndIE();
				}
				if((message.OptionalEXT != null) && (message.OptionalEXT.OptionalR99 != null))
				{
					formatData.AddField("SGSNR", string.Format("({0}) {1}", message.OptionalEXT.OptionalR99.SGSNR, SGSNRTable.Lookup(message.OptionalEXT.OptionalR99.SGSNR)));
					if((message.OptionalEXT.OptionalR99.OptionalEXT2 != null) && (message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5 != null))
					{
						formatData.AddField("SI_STATUS_IND", string.Format("({0}) {1}", message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.SI_STATUS_IND, SI_STATUS_INDTable.Lookup(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.SI_STATUS_IND)));
						if((message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3 != null) && (message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6 != null))
						{
							if(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalTXPWR != null)
							{
								formatData.AddField("Maximum TX Power level when accessing on a packet control channel", message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.OptionalTXPWR.LB_MS_TXPWR_MAX_CCH);
							}
							formatData.AddField("SI2n_SUPPORT", string.Format("({0}) {1}", message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.SI2n_SUPPORT, SI2n_SUPPORTTable.Lookup(message.OptionalEXT.OptionalR99.OptionalEXT2.OptionalR5.OptionalEXT3.OptionalR6.SI2n_SUPPORT)));
						}
					}
				}
            }
        }
		
        [Obfuscation(Feature="renaming", Exclude=true)]
        public static bool FormatMessage(NORRIRA.DataModel.Message message, FormatData formatData, TextDecoderContext context)
        {
            bool flag = false;
            NORRIRA.Decoder.Messages.L3.PacketSystemInformationType13 realMessage = message as NORRIRA.Decoder.Messages.L3.PacketSystemInformationType13;
            if (realMessage != null)
            {
                FormatMessage(realMessage, formatData, context);
                flag = true;
            }
            return flag;
        }
	}
}
