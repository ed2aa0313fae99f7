namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// The two dependencies match the two receive tasks built below, one for the SIB1 message and
    /// one for the disconnect IE.
    /// </summary>
    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock1)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaNetworkModeOfOperationComposer : NORRIRA.InformationElement.TdscdmaNetworkModeOfOperationComposer
    {
        // Written: the identities the receive tasks test, one per ComposerDependency attribute; they stood nowhere.
        private readonly MessageIdentity idMessage = MessageIdentity.RrcSystemInformationBlock1;
        private readonly InformationElementIdentity idIeEquipmentDisconnect = InformationElementIdentity.EquipmentDisconnect;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                IComposerTask[] tasks = new IComposerTask[2];
                
                tasks[0] = ComposerTaskBuilder.Receive<RrcSystemInformationBlock1>
                ( 
                    (msg) => msg.IsMessage(idMessage),
                    this.OnRrcSystemInformationBlock1Message
                );

                tasks[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>
                (
                    (ie) => ie.IsInformationElement(this.idIeEquipmentDisconnect),
                    this.OnEquipmentDisconnect
                );

                // Combined with Choice so that each arriving SIB1 message or disconnect IE goes to
                // its own handler.
                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        private void OnRrcSystemInformationBlock1Message(RrcSystemInformationBlock1 msg)
        {
            // Every level down to ELTARIO is optional in the decoded SIB1, so ELTARIO is read only when
            // decoding succeeds and the whole chain is present; otherwise nothing is published.
            // Only the domain entry at index 1 is consulted.
            if (msg.TryDecodeMessage() &&
                msg.contents != null &&
                msg.contents.cn_DomainSysInfoList != null &&
                msg.contents.cn_DomainSysInfoList._sequence_1.Count > 1 &&
                msg.contents.cn_DomainSysInfoList._sequence_1[1] != null && 
                msg.contents.cn_DomainSysInfoList._sequence_1[1].Optionalgsm_MAP != null && 
                msg.contents.cn_DomainSysInfoList._sequence_1[1].Optionalgsm_MAP.OptionalPsInfo != null && 
                msg.contents.cn_DomainSysInfoList._sequence_1[1].Optionalgsm_MAP.OptionalPsInfo.OptionalDATA != null)
            { 
                CreateIfChanged
                ( 
                    msg.UtcTime, 
                    msg.contents.cn_DomainSysInfoList._sequence_1[1].Optionalgsm_MAP.OptionalPsInfo.OptionalDATA.ELTARIO 
                ); 
            }

        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Invalid disconnect events are ignored; a valid one puts the ELTARIO out of context.
            if (ie.IsValid())
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
    }
}
