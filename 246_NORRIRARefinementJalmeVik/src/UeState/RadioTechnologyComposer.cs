/*
 * Turns JalmeVik radio messages into a radio technology value, which is kept through SetValue and
 * ClearValue inherited from the shared radio technology composer. OnActivate builds one task that
 * accepts either the base composer's work or any of eleven JalmeVik message kinds, each routed by
 * its message identity to a handler. RAT state messages set or clear the value explicitly. Cell
 * location and signal strength reports instead imply their technology from the kind of message
 * alone. A handler does nothing when its message fails to decode, so the last value stands.
 */
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.JalmeVik;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;

namespace NORRIRA.Refinement.JalmeVik.UeState
{
    /// <summary>
    /// The radio technology composer using JalmeVik messages.
    /// </summary>
    [ComposerProducerIdentityAttribute(ProducerIdentity.NorriraBasicSalesPackage)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikWcdmaCellLocationId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikWcdmaSignalStrengthId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikCdmaCellLocationId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikCdmaSignalStrengthId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikEvdoCellLocationId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikEvdoSignalStrengthId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikRatStateId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikGsmCellLocationId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikGsmSignalStrengthId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikLteCellLocationId)]
    [ComposerDependencyAttribute(MessageIdentity.JalmeVikLteSignalStrengthId)]
    public class RadioTechnologyComposer : NORRIRA.Refinement.Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// Called when the refinement context has been activated.
        /// </summary>
        /// <returns>The task that will receive the next message(s).</returns>
        protected override IComposerTask OnActivate()
        {
            // The eleven receivers match the eleven dependency attributes on the class. A
            // technology's cell location and signal strength messages share one handler, since
            // either of them shows the same technology.
            return ComposerTaskBuilder.Choice(
                BaseComposerTask,
                ComposerTaskBuilder.Receive<JalmeVikRatState>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikRatStateId),
                    OnRatState),
                ComposerTaskBuilder.Receive<JalmeVikCdmaCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikCdmaCellLocationId),
                    OnCdmaReport),
                ComposerTaskBuilder.Receive<JalmeVikCdmaSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikCdmaSignalStrengthId),
                    OnCdmaReport),
                ComposerTaskBuilder.Receive<JalmeVikEvdoCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikEvdoCellLocationId),
                    OnEvdoReport),
                ComposerTaskBuilder.Receive<JalmeVikEvdoSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikEvdoSignalStrengthId),
                    OnEvdoReport),
                ComposerTaskBuilder.Receive<JalmeVikWcdmaCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikWcdmaCellLocationId),
                    OnWcdmaReport),
                ComposerTaskBuilder.Receive<JalmeVikWcdmaSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikWcdmaSignalStrengthId),
                    OnWcdmaReport),
                ComposerTaskBuilder.Receive<JalmeVikGsmSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikGsmSignalStrengthId),
                    OnGsmReport),
                ComposerTaskBuilder.Receive<JalmeVikGsmCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikGsmCellLocationId),
                    OnGsmReport),
                ComposerTaskBuilder.Receive<JalmeVikLteSignalStrength>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteSignalStrengthId),
                    OnLteReport),
                ComposerTaskBuilder.Receive<JalmeVikLteCellLocation>(
                    msg => msg.IsMessage(MessageIdentity.JalmeVikLteCellLocationId),
                    OnLteReport));
        }

        /// <summary>
        /// Called when the refinement context has been created with default values.
        /// </summary>
        /// <returns>The refinement context with default values.</returns>
        protected override IComposer OnCreateDefault()
        {
            // Returns a new instance rather than this one, so the default context takes over
            // nothing already set on this composer.
            return new RadioTechnologyComposer();
        }

        /// <summary>
        /// Called when a rat state message has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnRatState(JalmeVikRatState msg)
        {
            // A message that fails to decode is ignored entirely, so neither SetValue nor
            // ClearValue is called.
            if (msg.TryDecodeMessage())
            {
                switch (msg.RatState)
                {
                    // None names no technology, so the value is cleared rather than left at an
                    // earlier setting.
                    case EJalmeVikRatState.None:
                    // The combined Cdma1xEvdo state does not pick one of the two technologies, so
                    // it clears the value instead of guessing between Cdma and Evdo.
                    case EJalmeVikRatState.Cdma1xEvdo:
                        {
                            ClearValue();
                            break;
                        }
                    // Each remaining named state maps one-to-one onto a RadioTechnology member;
                    // for example Cdma1x becomes RadioTechnology.Cdma.
                    case EJalmeVikRatState.Cdma1x:
                        {
                            SetValue(RadioTechnology.Cdma);
                            break;
                        }
                    case EJalmeVikRatState.Evdo:
                        {
                            SetValue(RadioTechnology.Evdo);
                            break;
                        }
                    case EJalmeVikRatState.Gsm:
                        {
                            SetValue(RadioTechnology.Gsm);
                            break;
                        }
                    case EJalmeVikRatState.Wcdma:
                        {
                            SetValue(RadioTechnology.Wcdma);
                            break;
                        }
                    case EJalmeVikRatState.Lte:
                        {
                            SetValue(RadioTechnology.Lte);
                            break;
                        }
                    // Any state not listed above is handled like None and clears the value.
                    default:
                        {
                            ClearValue();
                            break;
                        }
                }
            }
        }

        /// <summary>
        /// Called when a CDMA report has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnCdmaReport(DecodedMessage msg)
        {
            // Both CDMA cell location and CDMA signal strength reach this handler. It passes Cdma
            // to SetValue whatever an earlier RAT state message chose, so a later decoded report
            // can replace a cleared or different value.
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Cdma);
            }
        }

        /// <summary>
        /// Called when an EVDO report has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnEvdoReport(DecodedMessage msg)
        {
            // EVDO cell location and EVDO signal strength both end here. Only the message kind
            // decides the result, and the decoded fields are not read.
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Evdo);
            }
        }

        /// <summary>
        /// Called when a WCDMA report has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnWcdmaReport(DecodedMessage msg)
        {
            // Handles both WCDMA report kinds. A decoded one sets Wcdma even when the last RAT
            // state was None.
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Wcdma);
            }
        }

        /// <summary>
        /// Called when a GSM report has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnGsmReport(DecodedMessage msg)
        {
            // GSM signal strength and GSM cell location both come here. Decoding has to succeed
            // before Gsm is set.
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Gsm);
            }
        }

        /// <summary>
        /// Called when an LTE report has been received.
        /// </summary>
        /// <param name="msg">Message to process.</param>
        private void OnLteReport(DecodedMessage msg)
        {
            // Both LTE report kinds come here. It sets Lte in the same way as the other report
            // handlers.
            if (msg.TryDecodeMessage())
            {
                SetValue(RadioTechnology.Lte);
            }
        }
    }
}
