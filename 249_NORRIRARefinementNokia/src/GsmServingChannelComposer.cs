/*
 * Turns decoded Nokia channel configuration, hopping parameter and field-test report messages into
 * updates of the GSM serving channel values kept by the shared base composer: sub-channel number,
 * channel type, MAIO, hopping sequence number, hopping list and TCH ARFCN. OnActivate joins the
 * base task with one receive task per message kind. Each handler first calls TryDecodeMessage and
 * does nothing when that fails. Values are pushed through the base class's IfChanged methods or
 * marked with its OutOfContext methods. A static table, filled once in the static constructor,
 * maps raw Nokia channel-type codes to GsmChannelTypeValue and is only read afterwards.
 */
using System.Collections.Generic;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Nokia;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement.GprsChannel;
using NORRIRA.InformationElement.LowLevelData;
using NORRIRA.InformationElement.ServingChannel;
using NORRIRA.InformationElement.UeState;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.Nokia
{
	/// <summary>
	/// The six ComposerDependency identities match, one for one, the six message kinds received in
	/// OnActivate.
	/// </summary>
	[ComposerProducerIdentity(ProducerIdentity.Nokia_Fti),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_Gsm_Ms),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Builtin),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_Ms),
	 ComposerProducerIdentity(ProducerIdentity.Quavilor_Fti),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_PcTerminal_Audio),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_WcdmaGsm_PcTerminal),
	 ComposerDependency(MessageIdentity.FTDMessageGSM),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_GsmTerminal),
	 ComposerDependency(MessageIdentity.FTDMessageGPRS),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_Norrira_GsmTerminal_VbElmer),
	 ComposerDependency(MessageIdentity.ChannelConfigurationInformation),
	 ComposerProducerIdentity(ProducerIdentity.Nokia_NorriraPocket9_5G),
	 ComposerDependency(MessageIdentity.GsmChannelConfigurationVersion2),
	 ComposerDependency(MessageIdentity.GsmChannelConfiguration),
	 ComposerDependency(MessageIdentity.GsmHoppingParameters)]
	public class GsmServingChannelComposer : global::NORRIRA.Refinement.Shared.GsmServingChannelComposer
	{
		/// <summary>
		/// Keyed by raw channel-type code. Codes absent from it, such as 0x00 or 0x61, leave the
		/// channel type unchanged, because the lookup in the configuration handler simply fails for
		/// them.
		/// </summary>
		static private Dictionary<int, GsmChannelTypeValue> ChannelTypeMappingTable; 

        /// <summary>
        /// Fills a local dictionary and assigns the static field only after every entry is added.
        /// Dictionary.Add throws on a repeated key, so each code may appear only once.
        /// </summary>
        static GsmServingChannelComposer()
        {
            // create local, stage, table.
            Dictionary<int, GsmChannelTypeValue> localTable = new Dictionary<int, GsmChannelTypeValue>();

            // Several codes map to one value: 0x40 to 0x43 all give PCH, and 0x80 to 0x87 all give
            // TCH.
            localTable.Add(0x20, GsmChannelTypeValue.OFF);
            localTable.Add(0x21, GsmChannelTypeValue.OFF);
            localTable.Add(0x23, GsmChannelTypeValue.OtherDebugInfo);
            localTable.Add(0x2F, GsmChannelTypeValue.Broadcast);
            localTable.Add(0x40, GsmChannelTypeValue.PCH);
            localTable.Add(0x41, GsmChannelTypeValue.PCH);
            localTable.Add(0x42, GsmChannelTypeValue.PCH);
            localTable.Add(0x43, GsmChannelTypeValue.PCH);
            localTable.Add(0x54, GsmChannelTypeValue.OtherVerboseDebugInfo);
            localTable.Add(0x60, GsmChannelTypeValue.OtherVerboseDebugInfo);
            localTable.Add(0x80, GsmChannelTypeValue.TCH);
            localTable.Add(0x81, GsmChannelTypeValue.TCH);
            localTable.Add(0x82, GsmChannelTypeValue.TCH);
            localTable.Add(0x83, GsmChannelTypeValue.TCH);
            localTable.Add(0x84, GsmChannelTypeValue.TCH);
            localTable.Add(0x85, GsmChannelTypeValue.TCH);
            localTable.Add(0x86, GsmChannelTypeValue.TCH);
            localTable.Add(0x87, GsmChannelTypeValue.TCH);

            ChannelTypeMappingTable = localTable;
        }

		/// <summary>
		/// A choice over the base task and six receive tasks; each filter checks the message
		/// identity before its typed handler runs.
		/// </summary>
		protected override IComposerTask OnActivate ()
		{
            IComposerTask[] tasks = new IComposerTask[] 
                        {
                            base.BaseComposerTask,
                            ComposerTaskBuilder.Receive<NokiaChannelConfigurationInformation> (msg => msg.IsMessage (MessageIdentity.ChannelConfigurationInformation), OnChannelConfigurationInformationMessage),
                            ComposerTaskBuilder.Receive<NokiaGsmChannelConfiguration> (msg => msg.IsMessage (MessageIdentity.GsmChannelConfiguration), OnGsmChannelConfigurationMessage),
                            ComposerTaskBuilder.Receive<NokiaGsmChannelConfigurationVersion2> (msg => msg.IsMessage (MessageIdentity.GsmChannelConfigurationVersion2), OnGsmChannelConfigurationVersion2Message),
                            ComposerTaskBuilder.Receive<NokiaGsmHoppingParameters> (msg => msg.IsMessage (MessageIdentity.GsmHoppingParameters), OnGsmHoppingParametersMessage),
                            ComposerTaskBuilder.Receive<NokiaFtdGsmReport> (msg => msg.IsMessage (MessageIdentity.FTDMessageGSM), OnNokiaFtdGsmReport),
                            ComposerTaskBuilder.Receive<NokiaFtdGprsReport>(msg => msg.IsMessage(MessageIdentity.FTDMessageGPRS), OnNokiaFtdGprsReport),
                        };
            return ComposerTaskBuilder.Choice(tasks);
        }

		/// <summary>
		/// Supplies a fresh instance of this Nokia subclass rather than the shared base type.
		/// </summary>
		protected override IComposer OnCreateDefault ()
		{
			return new GsmServingChannelComposer();
		}

		private void OnChannelConfigurationInformationMessage (NokiaChannelConfigurationInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                GsmChannelTypeValue channelTypeValue;
                // Codes 0x00, 0x23, 0x2F, 0x54, 0x60 and 0x61 mark the sub-channel number out of
                // context. This switch and the next one cover disjoint codes, so a code takes at
                // most one of the two paths.
                switch (msg.ChannelType)
                {
                    case 0x00:
                    case 0x23:
                    case 0x2F:
                    case 0x54:
                    case 0x60:
                    case 0x61:
                        base.CreateSubChannelNumberOutOfContext(msg.UtcTime);
                        break;
                }

                switch (msg.ChannelType)
                {
                    case 0x40:
                    case 0x41:
                    case 0x42:
                    case 0x43:
                    case 0x20:
                    case 0x21:
                    case 0x80:
                    case 0x81:
                    case 0x82:
                    case 0x83:
                    case 0x84:
                    case 0x85:
                    case 0x86:
                    case 0x87:
                        // The sub-channel is the low four bits of the code: 0x83 gives 3, 0x21
                        // gives 1 and 0x40 gives 0.
                        base.CreateSubChannelNumberIfChanged(msg.UtcTime, (byte)(msg.ChannelType & 0x0F));
                        break;
                }

				// This lookup runs independently of the switches above: 0x23 both invalidates the
				// sub-channel and sets the type to OtherDebugInfo, while 0x00 only invalidates the
				// sub-channel.
				if (ChannelTypeMappingTable.TryGetValue(msg.ChannelType, out channelTypeValue)) 
					base.CreateChannelTypeIfChanged(msg.UtcTime, channelTypeValue);

                // A MAIO of 0x63 marks the MAIO out of context instead of being stored; any other
                // value is passed on as it is.
                if (msg.MAIO == 0x63)
                    base.CreateMaioOutOfContext(msg.UtcTime);
                else
                    base.CreateMaioIfChanged(msg.UtcTime, msg.MAIO);
            }
        }

        private void OnGsmChannelConfigurationMessage(NokiaGsmChannelConfiguration msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Only types 1 and 5 act here: 1 invalidates the hopping list and 5 invalidates
                // the sub-channel number. Other types change nothing.
                switch (msg.Channel_type)
                {
                    case 1:
                        base.CreateHoppingListOutOfContext(msg.UtcTime);
                        break;
                    case 5:
                        base.CreateSubChannelNumberOutOfContext(msg.UtcTime);
                        break;
                }
            }
        }

        private void OnGsmChannelConfigurationVersion2Message(NokiaGsmChannelConfigurationVersion2 msg)
        {
            if (msg.TryDecodeMessage())
            {
                // The ARFCN update and the 0x30 sub-channel invalidation are independent checks,
                // so one message may do both.
                if (msg.TchArfcn.IsValid)
                    base.CreateArfcnTchIfChanged(msg.UtcTime, msg.TchArfcn);
				if(msg.Channel_type == (byte)0x30)
					base.CreateSubChannelNumberOutOfContext(msg.UtcTime);
            }
        }

        private void OnGsmHoppingParametersMessage(NokiaGsmHoppingParameters msg)
        {
            if (msg.TryDecodeMessage())
            {
                // HSN is narrowed to short before it is passed on. MAIO is passed here without the
                // 0x63 check made for channel configuration information. The TCH ARFCN is marked
                // out of context on every decoded hopping message.
                base.CreateHoppingSequenceNumberIfChanged(msg.UtcTime, (short)msg.HSN);
                base.CreateMaioIfChanged(msg.UtcTime, msg.MAIO);
                base.CreateArfcnTchOutOfContext(msg.UtcTime);
            }
        }

        private void OnNokiaFtdGprsReport(NokiaFtdGprsReport msg)
        {
            if (msg.TryDecodeMessage())
            {
            	// Only the HSN is invalidated, and only when a fail list exists and
            	// ShouldInvalidate returns Always for the GSM serving layer-1 element.
            	if (msg.OptionalNokiaFtdDataFailList != null
					&& NokiaUtility.ShouldInvalidate (InformationElementIdentity.GsmServingLayer1, msg.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
            	{
            		base.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
            	}
            }
        }

        private void OnNokiaFtdGsmReport(NokiaFtdGsmReport msg)
        {
            if (msg.TryDecodeMessage ()) 
            {
                // Only the first non-null data block is examined, in the order normal, 6280, 6630.
                // Once one is found the later blocks are skipped, and with none present nothing
                // happens. Each branch applies the same fail-list test as the GPRS report.
                if (msg.OptionaldataNormal != null)
                {
					if (msg.OptionaldataNormal.OptionalNokiaFtdDataFailList != null
						&& NokiaUtility.ShouldInvalidate(InformationElementIdentity.GsmServingLayer1, msg.OptionaldataNormal.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
	            	{
	            		base.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
	            	}
                }
                else if (msg.Optionaldata6280 != null)
                {
                	if (msg.Optionaldata6280.OptionalNokiaFtdDataFailList != null
						&& NokiaUtility.ShouldInvalidate (InformationElementIdentity.GsmServingLayer1, msg.Optionaldata6280.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
	            	{
	            		base.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
	            	}
                }
                else if (msg.Optionaldata6630 != null)
                {
               	 	if (msg.Optionaldata6630.OptionalNokiaFtdDataFailList != null
						&& NokiaUtility.ShouldInvalidate (InformationElementIdentity.GsmServingLayer1, msg.Optionaldata6630.OptionalNokiaFtdDataFailList) == ShouldInvalidateValue.Always)
	            	{
	            		base.CreateHoppingSequenceNumberOutOfContext(msg.UtcTime);
	            	}

				}
            }
        }

    }
}
