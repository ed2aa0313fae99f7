/*
 * Tracks the GSM serving BSIC and emits it through CreateIfChanged. It marks the BSIC out of
 * context when the radio technology stops being GSM or the mode goes offline, resets or is
 * invalid. BaseComposerTask sends six kinds of received message or element to their handlers. A
 * handover command saves the current valid BSIC as a fallback, then reports the target's BSIC. A
 * handover failure brings that fallback back. Protocol reports supply a BSIC only to fill a gap
 * while GSM is the latest valid technology.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Composer;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using HandoverFailure = NORRIRA.Decoder.Messages.L3.HandoverFailure;
using NORRIRA.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.PROTOCOL)]
    [ComposerDependency(MessageIdentity.HANDOVER_COMMAND)]
    [ComposerDependency(MessageIdentity.HANDOVER_COMPLETE)]
    [ComposerDependency(InformationElementIdentity.RADIO_ACCESS_TECHNOLOGY)]
    [ComposerDependency(InformationElementIdentity.MODE)]
    [ComposerDependency(MessageIdentity.HANDOVER_FAILURE)]
    public abstract class GsmServingBsicComposer : NORRIRA.InformationElement.GsmServingBsicComposer
    {
        /// <summary>
        /// Set by StoreFallback on each decoded handover command. Null means no valid serving BSIC
        /// was known at that moment, so a later failure reports out of context instead of restoring
        /// a value.
        /// </summary>
        private GsmBsic m_fallbackServingBsic;

        protected GsmServingBsicComposer()
        {
        }

        #region Properties

        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver matches its input by message or information element identity.
                // These are the same identities declared in the ComposerDependency attributes on
                // the class.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<HandoverCommand>(msg => msg.IsMessage(MessageIdentity.HANDOVER_COMMAND), OnHandoverCommandMessage),
                    ComposerTaskBuilder.Receive<HandoverFailure>(msg => msg.IsMessage(MessageIdentity.HANDOVER_FAILURE), OnHandoverFailureMessage),
                    ComposerTaskBuilder.Receive<GsmProtocolReport>(msg => msg.IsMessage(MessageIdentity.PROTOCOL), OnGsmProtocolReport),
                    ComposerTaskBuilder.Receive<RadioTechnology>(msg => msg.IsInformationElement(InformationElementIdentity.RADIO_ACCESS_TECHNOLOGY), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<Mode>(msg => msg.IsInformationElement(InformationElementIdentity.MODE), OnModeChange),
                    ComposerTaskBuilder.Receive<HandoverComplete>(msg => msg.IsMessage(MessageIdentity.HANDOVER_COMPLETE), OnHandoverComplete)
                );
            }
        }

        protected virtual void OnModeChange(Mode ie)
        {
            if (!ie.IsValid() || ie.Value == ModeValue.OFFLINE || ie.Value == ModeValue.RESET)
                CreateOutOfContext(ie.UtcTime);
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get;
            private set;
        }

        protected bool HandoverInProgress
        {
            get;
            set;
        }

        #endregion

        #region Classifiers

        private void OnHandoverCommandMessage(HandoverCommand msg)
        {
            if (msg.TryDecodeMessage())
            {
                // StoreFallback runs before CreateIfChanged so the fallback captures the serving
                // BSIC as it stood before the target's BSIC is reported.
                HandoverInProgress = true;
                StoreFallback();
                CreateIfChanged(msg.UtcTime, msg.GetTargetBsic());
            }
        }

        private void OnHandoverFailureMessage(HandoverFailure msg)
        {
            HandoverInProgress = false;
            RestoreFallback(msg.UtcTime);
        }

        private void OnHandoverComplete(HandoverComplete msg)
        {
            if (msg.TryDecodeMessage())
                HandoverInProgress = false;
        }

        private void OnGsmProtocolReport(GsmProtocolReport msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Acts only when GSM is the latest valid technology and the known serving BSIC is
            // missing or invalid. A BSIC that is already valid is never overwritten from here.
            if (LatestRadioTechnology.IsNotNullAndIsValid() &&
                LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.GSM &&
                (LatestGsmServingBsic == null || !LatestGsmServingBsic.IsValid()))
            {
                if (msg.contents.OptionaldecoderStatus != null && msg.contents.OptionaldecoderStatus.OptionalTYPE1 != null)
                {
                    if (msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalbsic != null)
                    {
                        byte value = msg.contents.OptionaldecoderStatus.OptionalTYPE1.Optionalbsic.value;
                        // The byte holds two decimal digits: the tens digit becomes bcc and the
                        // units digit ncc. For example, 53 gives bcc 5 and ncc 3.
                        byte bcc = Convert.ToByte(value / 10);
                        byte ncc = Convert.ToByte(value % 10);

                        CreateIfChanged(msg.UtcTime, new GsmBsic(bcc, ncc));
                    }
                }
            }
        }

        protected virtual void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // The element is stored even when it triggers out of context, so OnGsmProtocolReport
            // always checks against the newest technology.
            if (!ie.IsValid() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.GSM)
                CreateOutOfContext(ie.UtcTime);

            LatestRadioTechnology = ie;
        }

        #endregion

        #region Operations

        private void RestoreFallback(UtcTime time)
        {
            // With no stored fallback the serving BSIC is reported out of context. A stored one is
            // re-emitted only when its IsValid holds.
            if (m_fallbackServingBsic == null)
                CreateOutOfContext(time);
            else if (m_fallbackServingBsic.IsValid)
                CreateIfChanged(time, m_fallbackServingBsic);
        }

        private void StoreFallback()
        {
            // Cleared first so a fallback from an earlier handover cannot survive into this one.
            m_fallbackServingBsic = null;
            if (LatestGsmServingBsic != null && LatestGsmServingBsic.IsValid())
                m_fallbackServingBsic = LatestGsmServingBsic.Value;
        }

        #endregion
    }
}
