/*
 * Closes the inherited EPS RACH type value with CreateOutOfContext, stamped with the UTC time of
 * the item that triggered it, in three cases: an RRC connection setup complete message that
 * decodes, a radio technology element that is not LTE or fails its in-context check, and any
 * equipment disconnect. The three handlers are bundled into one choice task exposed as
 * BaseComposerTask.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// The three dependency attributes name the same three identities that BaseComposerTask
    /// receives.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.RrcConnectionSetupComplete)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EpsRachTypeComposer : NORRIRA.InformationElement.EpsRachTypeComposer
    {
        protected EpsRachTypeComposer()
            : base()
        { }

        #region IComposer Members

        /// <summary>
        /// A new choice task is built on every get; the property is neither virtual nor an
        /// override, so it takes effect only where a derived class uses it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get 
            { 
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(msg => msg.IsMessage(MessageIdentity.RrcConnectionSetupComplete), OnEpsRrcConnectionSetupComplete),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect)
                );
            }
        }

        private void OnEpsRrcConnectionSetupComplete(EpsRrcConnectionSetupComplete msg)
        {
            // Only a message that decodes closes the value; a failed decode leaves it in context.
            if (msg.TryDecodeMessage() == true)
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext() == true)
            {
                // An in-context LTE element does nothing; any other technology closes the value,
                // e.g. a switch to EV-DO.
                if(ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Lte)
                    CreateOutOfContext(ie.UtcTime);
            }
            else
            {
                // An element failing the null and in-context check also closes the value, at that
                // element's time.
                CreateOutOfContext(ie.UtcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Unlike the other two handlers, there is no validity or decode check here.
            CreateOutOfContext(ie.UtcTime);
        }

        #endregion
    }
}
