/*
 * Tracks the penalty time from the System Information 3 rest octets, and also listens for radio
 * technology updates and equipment disconnects. BaseComposerTask routes all three inputs through
 * one choice task. A disconnect marks the value out of context, and so does a radio technology
 * update that is invalid or not GSM. Valid updates are kept in LatestRadioTechnology for
 * subclasses to read. The System Information 3 handler itself does not consult that stored
 * technology.
 */
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using T = NORRIRA.Decoder.Messages.L3;
using M = NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Refinement.Shared.RadioMeasurement
{
    [ComposerDependency(InformationElementIdentity.RadioTechnologyComposer)]
    [ComposerDependency(MessageIdentity.SystemInformation3)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    public abstract class GsmPenaltyTimeComposer : NORRIRA.InformationElement.GsmPenaltyTimeComposer
    {
        /// <summary>
        /// Holds the most recent valid radio technology update. It keeps its default until the
        /// first valid update arrives.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(ComposerTaskBuilder.Receive<EquipmentDisconnect>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect); }, OnEquipmentDisconnect), ComposerTaskBuilder.Receive<T.SystemInformation3>(delegate(IIdentifiable msg) { return msg.IsMessage(MessageIdentity.SystemInformation3); }, OnSystemInformation3), ComposerTaskBuilder.Receive<RadioTechnology>(delegate(IIdentifiable ie) { return ie.IsInformationElement(InformationElementIdentity.RadioTechnologyComposer); }, OnRadioTechnologyChange));
            }
        }
        /// <summary>
        /// The private setter limits writes to this class, where only OnRadioTechnologyChange
        /// assigns it. Subclasses can only read it.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology
        {
            private set { latestRadioTechnology = value; }
            get { return latestRadioTechnology; }
        }

        protected virtual void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        protected virtual void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An invalid update is not stored, so the previously remembered technology survives
            // it.
            if (ie.IsValid())
            {
                LatestRadioTechnology = ie;
            }
            // An invalid update still marks the value out of context. A valid non-GSM update is
            // both stored and marked out of context, while a valid GSM update is stored only.
            if (!ie.IsValid() || ie.Value != IdentityRepository.RadioTechnology.GSM)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }
        }

        protected virtual void OnSystemInformation3(T.SystemInformation3 msg)
        {
            // This handler is virtual, and it makes no call when decoding fails or when the rest
            // octets or optional selection parameters are missing.
            if (msg.TryDecodeMessage() && (msg.RestOctets != null) && (msg.RestOctets.OptionalSelParam != null))
            {
                base.CreateIfChanged(msg.UtcTime, msg.RestOctets.OptionalSelParam.penalty_time);
            }
        }
    }
}
