/*
 * Reads the attach allowed flag from RRC System Information Block 1 and tracks it until the
 * equipment disconnects. OnActivate offers a choice of two rules. Each SIB1 goes to
 * OnRrcSystemInformationBlock1, which walks a chain of optional fields and hands the flag to
 * CreateIfChanged, while an equipment disconnect marks the value out of context.
 */
namespace NORRIRA.Refinement.Shared
{
    using Domain.Refinement;
    using Composer;
    using Decoder.Messages.L3;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.Utility;
    using Utility;

    [ComposerDependency(MessageIdentity.RrcSystemInformationBlock1)]
    [ComposerProducerIdentity(ProducerIdentity.Argus)]
    public sealed class TdscdmaAttachAllowedComposer : NORRIRA.InformationElement.TdscdmaAttachAllowedComposer
    {
        #region Protected/Internal Methods/Operators

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                // Wait forever for RrcSystemInformationBlock1
                ComposerTaskBuilder.Receive<RrcSystemInformationBlock1>(
                (m) => m.IsMessage(MessageIdentity.RrcSystemInformationBlock1),
                OnRrcSystemInformationBlock1),
                // Rule to break the cycle as soon as the equipment is disconnected.
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                (ie) => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                OnEquipmentDisconnect));
        }

        /// <summary>
        /// Create an new instance of the TDSCDMA attach allowed composer.
        /// </summary>
        /// <returns>New instance of the TDSCDMA attach allowed composer.</returns>
        protected override IComposer OnCreateDefault()
        {
            return new TdscdmaAttachAllowedComposer();
        }

        #endregion

        #region Private Methods

        private void OnRrcSystemInformationBlock1(RrcSystemInformationBlock1 rrcsib1)
        {
            // A SIB1 that fails to decode is ignored rather than marked out of context, so only a
            // disconnect does that.
            if (rrcsib1.TryDecodeMessage())
            {
                if (rrcsib1.contents != null)
                {
                    if (rrcsib1.contents.cn_DomainSysInfoList != null)
                    {
                        // Only the first entry of the CN domain system info list is examined;
                        // later entries are never read.
                        if (rrcsib1.contents.cn_DomainSysInfoList._sequence_1[0] != null)
                        {
                            if (rrcsib1.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP != null)
                            {
                                if (rrcsib1.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo != null)
                                {
                                    // Each level is checked for null because the gsm_MAP, CS info
                                    // and data parts are optional. If any of them is missing, the
                                    // block is skipped without output.
                                    if (rrcsib1.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo.OptionalDATA != null)
                                    {
                                        // The raw ATT field is cast to AttachAllowedType before it
                                        // goes to CreateIfChanged with the block's UTC time.
                                        CreateIfChanged(rrcsib1.UtcTime,
                                           (AttachAllowedType)rrcsib1.contents.cn_DomainSysInfoList._sequence_1[0].Optionalgsm_MAP.OptionalCsInfo.OptionalDATA.ATT);
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
