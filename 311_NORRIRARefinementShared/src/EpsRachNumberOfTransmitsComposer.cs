/*
 * Emits only out-of-context markers for the RACH transmit count and never creates a value itself.
 * A decoded setup-complete message, a radio-technology element outside context or other than 8,
 * and an equipment disconnect each end the context at their own timestamp. Derived classes obtain
 * these rules through BaseComposerTask.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Runtime.CompilerServices;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.L3Eps;
    using NORRIRA.Domain;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using MessageIdentity = NORRIRA.IdentityRepository.MessageIdentity;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// These dependencies match the three identities that BaseComposerTask filters on.
    /// </summary>
    [ComposerDependency((MessageIdentity)14596), ComposerDependency((InformationElementIdentity)0x18001), ComposerDependency((InformationElementIdentity)0x801F)]
    public abstract class EpsRachNumberOfTransmitsComposer : NORRIRA.InformationElement.EpsRachNumberOfTransmitsComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(new IComposerTask[] { ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(delegate (IIdentifiable msg) {
                    return msg.IsMessage((MessageIdentity)14596);
                }, new ComposerHandler<EpsRrcConnectionSetupComplete>(this.OnEpsRrcConnectionSetupCompleteMessage)), ComposerTaskBuilder.Receive<RadioTechnology>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x18001);
                }, new ComposerHandler<RadioTechnology>(this.OnRadioTechnologyChange)), ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate (IIdentifiable ie) {
                    return ie.IsInformationElement((InformationElementIdentity)0x801F);
                }, new ComposerHandler<EquipmentDisconnect>(this.OnEquipmentDisconnect)) });
            }
        }

        /// <summary>
        /// If the decode fails, the message is ignored and the current context stays open.
        /// </summary>
        private void OnEpsRrcConnectionSetupCompleteMessage(EpsRrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// Both branches mark out of context, so only an in-context element with value 8 leaves the
        /// output alone. The element is not cached here.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != (RadioTechnologyValue)8)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        /// <summary>
        /// Nothing is cached, so this handler does no more than end the context.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }
    }
}
