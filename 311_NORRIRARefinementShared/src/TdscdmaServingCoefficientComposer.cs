/*
 * Abstract base that supplies a reusable task through BaseComposerTask. On an RRC system
 * information block 1 message, the task decodes it and emits the DRX cycle length coefficient of
 * the first CN domain entry. On equipment disconnect, it emits out of context. No OnActivate is
 * declared here, so derived types decide how the protected, virtual task is used or extended.
 */
namespace NORRIRA.Refinement.Shared
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposerDependencyAttribute(MessageIdentity.RrcSystemInformationBlock1)]
    [ComposerDependencyAttribute(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class TdscdmaServingCoefficientComposer : NORRIRA.InformationElement.TdscdmaServingCoefficientComposer
    {
        /// <summary>
        /// Each read builds a new task, so overriding types can combine it with their own
        /// receivers.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RrcSystemInformationBlock1>(msg => msg.IsMessage(MessageIdentity.RrcSystemInformationBlock1), this.OnRrcSystemInformationBlock1)
                );
            }
        }

        protected TdscdmaServingCoefficientComposer()
        {
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRrcSystemInformationBlock1(RrcSystemInformationBlock1 msg)
        {

            // Decoding must succeed before contents is read; a decode failure or a missing list
            // emits nothing, not even out of context.
            if(msg.TryDecodeMessage() && null != msg.contents && null != msg.contents.cn_DomainSysInfoList)
            {
                // Only the first entry of the sequence is read; if it or its coefficient is null,
                // the message is ignored.
                if (null != msg.contents.cn_DomainSysInfoList._sequence_1[0] && null != msg.contents.cn_DomainSysInfoList._sequence_1[0].cn_DRX_CycleLengthCoeff)
                {
                    // The decoded coefficient is converted to int before Create.
                    this.Create(msg.UtcTime, (int)msg.contents.cn_DomainSysInfoList._sequence_1[0].cn_DRX_CycleLengthCoeff.CN_DRX_CycleLengthCoefficient);
                }
            }
        }    
    }
}
