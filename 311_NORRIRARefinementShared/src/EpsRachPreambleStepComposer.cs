/*
 * Derives an LTE random-access power ramping step from system information and connection
 * reconfiguration messages, and calls CreateOutOfContext on events that leave the LTE in-service
 * context. BaseComposerTask routes each received message or information element by its identity to
 * one private handler. The radio technology and RRC state handlers keep the latest element in
 * LatestRadioTechnology and LatestEpsRrcState. The two value-producing handlers read that shared
 * state, so a step is only passed on after a valid LTE radio technology and an in-service RRC
 * state have been received. Connection setup complete, non-LTE or failing technology, an RRC state
 * that is not in service, and equipment disconnect each call CreateOutOfContext.
 */
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.MessageIdentification;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// These dependency attributes name the same six identities that BaseComposerTask filters on;
    /// keep the two lists matching when a receiver is added or removed.
    /// </summary>
    [ComposerDependency(MessageIdentity.EPSSYSTEMINFORMATION)]
    [ComposerDependency(InformationElementIdentity.RADIOTECHNOLOGY)]
    [ComposerDependency(MessageIdentity.EPSRRCCONNECTIONSETUPCOMPLETE)]
    [ComposerDependency(InformationElementIdentity.EPSRRCSTATE)]
    [ComposerDependency(InformationElementIdentity.EQUIPMENTDISCONNECT)]
    [ComposerDependency(MessageIdentity.EPSRRCCONNECTIONRECONFIGURATION)]
    public abstract class EpsRachPreambleStepComposer : NORRIRA.InformationElement.EpsRachPreambleStepComposer
    {
        protected EpsRachPreambleStepComposer()
        {
        }

        #region Protected Properties

        /// <summary>
        /// Each receiver's predicate checks the identity of the incoming item and hands it, typed,
        /// to its handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(

                    ComposerTaskBuilder.Receive<EpsSystemInformation>(
                        msg => msg.IsMessage(MessageIdentity.EPSSYSTEMINFORMATION),
                        OnEpsSystemInformationMessage),

                    ComposerTaskBuilder.Receive<EpsRrcConnectionSetupComplete>(
                        msg => msg.IsMessage(MessageIdentity.EPSRRCCONNECTIONSETUPCOMPLETE),
                        OnEpsRrcConnectionSetupComplete),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RADIOTECHNOLOGY),
                        OnRadioTechnologyChange),

                    ComposerTaskBuilder.Receive<EpsRrcConnectionReconfiguration>(
                        msg => msg.IsMessage(MessageIdentity.EPSRRCCONNECTIONRECONFIGURATION),
                        OnEpsRrcConnectionReconfiguration),

                    ComposerTaskBuilder.Receive<EpsRrcState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EPSRRCSTATE),
                        OnEpsRrcState),

                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EQUIPMENTDISCONNECT),
                        OnEquipmentDisconnect));
            }
        }

        /// <summary>
        /// Last RRC state element received, stored whether or not it was in service; both value
        /// handlers require it to be in service.
        /// </summary>
        protected EpsRrcState LatestEpsRrcState { get; private set; }

        /// <summary>
        /// Last radio technology element received, stored whatever its validity, so after a non-LTE
        /// or failing element a valid LTE one must arrive before values are produced again.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }

        #endregion

        #region Private Methods

        /// <summary>
        /// Only a message that decodes calls CreateOutOfContext; one that fails to decode is
        /// ignored.
        /// </summary>
        private void OnEpsRrcConnectionSetupComplete(EpsRrcConnectionSetupComplete msg)
        {
            if (msg.TryDecodeMessage())
            {
                CreateOutOfContext(msg.UtcTime);
            }
        }

        /// <summary>
        /// The only case with no CreateOutOfContext call is an element that is non-null, in context
        /// and LTE; an in-context non-LTE element, or one failing the null and context check, makes
        /// the call.
        /// </summary>
        private void OnRadioTechnologyChange(RadioTechnology ie)
        {
            if (ie.IsNotNullAndInContext() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.LTE)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // Stored after the check in every branch, so the value gates in later handlers see
            // this element.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state that is not in service calls CreateOutOfContext; the state is stored
            // afterwards either way.
            if (!ie.IsInService())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// Requires a decoded message, a valid LTE technology, an in-service RRC state and an r8
        /// system information body, otherwise nothing happens.
        /// </summary>
        private void OnEpsSystemInformationMessage(EpsSystemInformation msg)
        {
            if (msg.TryDecodeMessage())
            {
                if (LatestRadioTechnology.IsNotNullAndIsValid() &&
                    LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE &&
                    LatestEpsRrcState.IsInService() &&
                    msg.OptionalsystemInformation_r8 != null)
                {
                    // Each of the _sequence_1_size entries that carries a sib2 yields one value,
                    // so several sib2 entries in one message give several CreateIfChanged calls,
                    // in entry order.
                    for (int j = 0; j < msg.OptionalsystemInformation_r8._sequence_1_size; j++)
                    {
                        if (msg.OptionalsystemInformation_r8._sequence_1[j].OptionalchoiceInSequence != null &&
                            msg.OptionalsystemInformation_r8._sequence_1[j].OptionalchoiceInSequence.OptionalNormalScope != null &&
                            msg.OptionalsystemInformation_r8._sequence_1[j].OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2 != null)
                        {
                            var powerRampingStep = msg.OptionalsystemInformation_r8._sequence_1[j].OptionalchoiceInSequence.OptionalNormalScope.Optionalsib2.radioResourceConfigCommon.rach_ConfigCommon.powerRampingParameters.powerRampingStep;

                            // The step is doubled and narrowed to byte: a powerRampingStep of 3 is
                            // passed as 6.
                            CreateIfChanged(msg.UtcTime, (byte)(powerRampingStep * 2));
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Uses the same LTE and in-service gate as system information, but reads the step from the
        /// mobility control info of the r8 body returned by GetR8.
        /// </summary>
        private void OnEpsRrcConnectionReconfiguration(EpsRrcConnectionReconfiguration msg)
        {
            if (msg.TryDecodeMessage() &&
                LatestRadioTechnology.IsNotNullAndIsValid() &&
                LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE &&
                LatestEpsRrcState.IsInService() &&
                msg.TryDecodeMessage())
            {
                var r8 = ExtendsEpsRrcConnectionReconfiguration.GetR8(msg);

                // The value is read only when the r8 body, its mobility control info and its
                // rach_ConfigCommon are all present.
                if (r8 != null && r8.OptionalmobilityControlInfo != null &&
                    r8.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalrach_ConfigCommon != null)
                {
                    var powerRampingStep = r8.OptionalmobilityControlInfo.radioResourceConfigCommon.Optionalrach_ConfigCommon.powerRampingParameters.powerRampingStep;

                    // Same doubling and narrowing to byte as for system information, so both
                    // sources feed CreateIfChanged on one scale.
                    CreateIfChanged(msg.UtcTime, (byte)(powerRampingStep * 2));
                }
            }
        }

        #endregion
    }
}
