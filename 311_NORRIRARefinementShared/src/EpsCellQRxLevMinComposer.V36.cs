/*
 * Turns the Q_RxLevMin field of decoded SIB1 messages into a composed value, and marks it out of
 * context on disconnect, on a radio technology other than LTE, or when SIB1 gives no usable field.
 * The three handlers are joined in one choice task that derived classes get through
 * BaseComposerTask. Only the SIB1 handler can produce a value; the other two can only withdraw
 * one.
 */
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(MessageIdentity.EpsSystemInformationBlockType1)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    public abstract class EpsCellQRxLevMinComposer : NORRIRA.InformationElement.EpsCellQRxLevMinComposer
    {
        /// <summary>
        /// Protected and non-virtual, so a derived composer has to return this task from its own
        /// activation to get these handlers wired in.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<EpsSystemInformationBlockType1>(msg => msg.IsMessage(MessageIdentity.EpsSystemInformationBlockType1), OnEpsSystemInformationBlockType1));
            }
        }


        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // An in-context LTE value does nothing here, so a later SIB1 must arrive before a
            // value is produced again.
            if (!IsNotNullAndInContext(ie) || ie.Value != IdentityRepository.RadioTechnology.LTE)
                CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsSystemInformationBlockType1(EpsSystemInformationBlockType1 msg)
        {

            // A message that fails to decode is dropped without any call, unlike a decoded message
            // with no field.
            if (!msg.TryDecodeMessage())
                return;

            if (msg.q_RxLevMin != null)
            {
                // Raw values below -72 are reported as out of context instead of being converted.
                if (msg.q_RxLevMin.Q_RxLevMin < -72)
                    CreateOutOfContext(msg.UtcTime);
                else
                {
                    // The single raw value -22 is also reported as out of context; any other value
                    // from -72 upward is doubled, so -60 becomes -120.
                    if (msg.q_RxLevMin.Q_RxLevMin != -22)
                        CreateIfChanged(msg.UtcTime, msg.q_RxLevMin.Q_RxLevMin * 2);
                    else
                        CreateOutOfContext(msg.UtcTime);
                }
            }
            else
                CreateOutOfContext(msg.UtcTime);

        }
    }
}
