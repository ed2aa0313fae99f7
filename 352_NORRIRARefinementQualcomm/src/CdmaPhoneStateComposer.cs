/*
 * Turns Qualcomm phone-state responses into CDMA phone-state values. Two message kinds are
 * received alongside the shared base task. Each handler decodes its message and, on success,
 * passes the timestamp and raw phone-state byte to UpdatePhoneState. UpdatePhoneState folds the
 * many modem states into four coarse values (Idle, CallSetup, Traffic and IdlePaging) and hands
 * the chosen value to CreateIfChanged. Undecodable messages and bytes outside the listed cases
 * produce no output at all.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Shared;
using NORRIRA.Domain.Refinement;
using static NORRIRA.Refinement.Qualcomm.QualcommSubsystemPhoneState;

namespace NORRIRA.Refinement.Qualcomm
{
    [ComposerDependency(MessageIdentity.QualcommPhoneStateResponse)]
    [ComposerDependency(MessageIdentity.QualcommSubsystemPhoneStateResponse)]
    [ComposerProducerIdentity(ProducerIdentity.Qualcomm)]
    public partial class CdmaPhoneStateComposer : Shared.CdmaPhoneStateComposer
    {
        #region OnActivate

        protected override IComposerTask OnActivate()
        {
            // Any of three branches can consume a message: the two Qualcomm message kinds or
            // whatever the base task handles. Each Receive filters by message identity before its
            // handler runs.
            return ComposerTaskBuilder.Choice
                (
                        ComposerTaskBuilder.Receive<QualcommPhoneStateResponse>(msg => msg.IsMessage(MessageIdentity.QualcommPhoneStateResponse), OnQualcommPhoneStateResponse),
                        ComposerTaskBuilder.Receive<QualcommSubsystemPhoneStateResponse>(msg => msg.IsMessage(MessageIdentity.QualcommSubsystemPhoneStateResponse), OnQualcommSubsystemPhoneStateResponse),
                        BaseComposerTask
                );
        }

        #endregion OnActivate

        #region OnCreateDefault

        protected override IComposer OnCreateDefault()
        {
            // Returns the derived Qualcomm type, not the shared base type, so a default instance
            // keeps these Qualcomm receivers.
            return new CdmaPhoneStateComposer();
        }

        #endregion OnCreateDefault

        #region OnQualcommPhoneStateResponse
        private void OnQualcommPhoneStateResponse(QualcommPhoneStateResponse msg)
        {
            // An undecodable message is dropped silently; unlike the EV-DO state composers, no
            // out-of-context entry is produced.
            if (msg.TryDecodeMessage())
            {
                UpdatePhoneState(msg.UtcTime, msg.PHONE_STATE);
            }
        }
        #endregion OnQualcommPhoneStateResponse

        #region OnQualcommSubsystemPhoneStateResponse
        private void OnQualcommSubsystemPhoneStateResponse(QualcommSubsystemPhoneStateResponse msg)
        {
            // The subsystem response carries its phone state only inside OptionalContents. When
            // that part is absent the message is ignored, and the null check must come before the
            // PHONE_STATE read below.
            if (msg.TryDecodeMessage() && (msg.OptionalContents != null))
            {
                UpdatePhoneState(msg.UtcTime, msg.OptionalContents.PHONE_STATE);
            }
        }
        #endregion OnQualcommSubsystemPhoneStateResponse

        #region UpdatePhoneState
        /// <summary>
        /// Maps a raw phone-state byte to one of four coarse values, for example PHONE_STATE_1X_SMS
        /// to CallSetup and PHONE_STATE_HYBRID_DDTM to IdlePaging. Each group ends in a single
        /// CreateIfChanged call with the message time.
        /// </summary>
        private void UpdatePhoneState(UtcTime utcTime, byte phoneState)
        {
            // There is no default case, so a byte not listed below leaves the switch with no call
            // and that state is not reported.
            switch (phoneState)
            {
                // Power-up, release, EV-DO acquisition and both fade states all count as Idle.
                case PHONE_STATE_POWERUP:
                case PHONE_STATE_RELEASED:
                case PHONE_STATE_EVDO_ACQ_IDLE:
                case PHONE_STATE_DIGITAL_FADE:
                case PHONE_STATE_HYBRID_FADE:
                    CreateIfChanged(utcTime, CdmaPhoneStateValue.Idle);
                    break;

                // Originations, page responses, redirects and every SMS variant (1X, GPS and
                // EV-DO) are grouped as CallSetup.
                case PHONE_STATE_1X_ORIGINATION:
                case PHONE_STATE_1X_PAGE_RESPONSE:
                case PHONE_STATE_1X_CALL_ORIGINATION:
                case PHONE_STATE_HYBRID_ORIGINATOR_REDIRECT:
                case PHONE_STATE_1X_SMS:
                case PHONE_STATE_HYBRID_ORIGINATION:
                case PHONE_STATE_GPS_SMS:
                case PHONE_STATE_EVDO_SMS:
                    CreateIfChanged(utcTime, CdmaPhoneStateValue.CallSetup);
                    break;

                // 1X paging is grouped with traffic, service-option negotiation and 1X
                // termination, not with IdlePaging.
                case PHONE_STATE_1X_PAGING:
                case PHONE_STATE_1X_TRAFFIC:
                case PHONE_STATE_1X_SO_NEG:
                case PHONE_STATE_1X_TERMINATION:
                    CreateIfChanged(utcTime, CdmaPhoneStateValue.Traffic);
                    break;

                // 1X acquisition idle lands in IdlePaging rather than Idle, while EV-DO
                // acquisition idle above maps to Idle.
                case PHONE_STATE_1X_ACQ_IDLE:
                case PHONE_STATE_EVDO_PAGING:
                case PHONE_STATE_EVDO_PAGE_RESPONSE:
                case PHONE_STATE_HYBRID_IDLE:
                case PHONE_STATE_HYBRID_TERMINATION:
                case PHONE_STATE_HYBRID_DDTM:
                    CreateIfChanged(utcTime, CdmaPhoneStateValue.IdlePaging);
                    break;
            }
        }

        #endregion

    }
}
