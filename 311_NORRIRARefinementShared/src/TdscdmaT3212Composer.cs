/*
 * Extracts the T3212 timer from RRC System Information Block 1 and marks it out of context when
 * the equipment disconnects. BaseComposerTask routes each item by identity to one of two handlers.
 * Unlike the SIB3 composers, there is no radio technology tracking, so every decodable SIB1 is
 * considered.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.InformationElement;

    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock1)]
    public abstract class TdscdmaT3212Composer : NORRIRA.InformationElement.TdscdmaT3212Composer
    {
        /// <summary>
        /// Only disconnects and SIB1 messages pass the identity filters.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock1>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock1), this.OnRrcSystemInformationBlock1)
                );
            }
        }

        /// <summary>
        /// By default a disconnect closes the value at the disconnect time.
        /// </summary>
        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcSystemInformationBlock1(RrcSystemInformationBlock1 msg)
        {
            // Messages that fail to decode, or that lack contents or the core network domain list,
            // are ignored.
            if (!msg.TryDecodeMessage() || msg.contents == null || msg.contents.cn_DomainSysInfoList == null)
            {
                return;
            }

            // Only the first entry of _sequence_1 is read, and its GSM-MAP and CS branches must
            // both be present.
            if (msg.contents.cn_DomainSysInfoList._sequence_1[0] != null && msg.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP != null &&
                msg.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo != null)
            {
                // If the data group or T3212 is absent, nothing is created and the previous value
                // remains.
                if (msg.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo.OptionalDATA != null && 
                    msg.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo.OptionalDATA.T3212 != null)
                {
                    // timerValue is passed as received, with no scaling, at the message time.
                    base.CreateIfChanged(msg.UtcTime, msg.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo.OptionalDATA.T3212.timerValue);
                }
            }
        }
    }
}
