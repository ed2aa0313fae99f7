/*
 * Sets the UE's radio technology to Gsm, Wcdma or Unknown from RAT state messages, RRC status and
 * measurement reports, MPH channel and measurement reports, and the MPH state information element.
 * The tvpRatStateSupported flag turns true on the first RAT state message. After that, the RRC
 * measurement, passive and null-substate fallbacks stop setting Gsm. The two measurement-report
 * receives use predicate methods that read LatestRadioTechnology, so those reports are handled
 * only while the current value is missing, unusable or, in some cases, not Wcdma.
 */
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.MIVOTO.UeState
{
    //From previous info elements
    [ComposerDependency((MessageIdentity) 8470)]    //TVP_CAS_RH_RAT_STATE

    //From messages
    [ComposerDependency((MessageIdentity) 20740)]   //TVP_RRC_MEASUREMENT_REPORT
    [ComposerDependency((MessageIdentity) 20739)]   //TVP_RRC_STATUS_REPORT
    [ComposerDependency((MessageIdentity) 37122)]   //TVP_MPH_CHANNEL_REPORT
    [ComposerDependency((MessageIdentity) 37123)]   //TVP_MPH_MEASUREMENT_REPORT
    [ComposerDependency((InformationElementIdentity) 98309)]   //TVP_MPH_STATE

    [ComposerProducerIdentity((ProducerIdentity) 4083)]
    public class RadioTechnologyComposer : NORRIRA.Refinement.Shared.RadioTechnologyComposer
    {
        /// <summary>
        /// This flag is never set back to false in this class. Only a fresh instance from
        /// OnCreateDefault starts at false again.
        /// </summary>
        private bool tvpRatStateSupported = false;

        protected override IComposerTask OnActivate()
        {
            // BaseComposerTask is offered alongside the receives. The two measurement-report
            // receives filter through methods because they depend on the current value as well as
            // on message identity.
            return ComposerTaskBuilder.Choice
                (
                    BaseComposerTask,
                    ComposerTaskBuilder.Receive<TvpCasRHRatState>
                        (
                            msg => msg.IsMessage((MessageIdentity)8470),
                            OnRatStateReport
                        ),
                    ComposerTaskBuilder.Receive<TvpRrcMeasurementReport>
                        (
                            EvaluateRrcMeasurementReport,
                            OnRrcMeasurementReport
                        ),
                    ComposerTaskBuilder.Receive<TvpRrcStatusReport>
                        (
                            msg => msg.IsMessage((MessageIdentity)20739),
                            OnRrcStatusReport
                        ),
                    ComposerTaskBuilder.Receive<TvpMphChannelReport>
                        (
                            msg => msg.IsMessage((MessageIdentity)37122),
                            OnTvpMphChannelReport
                        ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.TvpMphState>
                        (
                            ie => ie.IsInformationElement((InformationElementIdentity)98309),
                            OnMphState
                        ),
                    ComposerTaskBuilder.Receive<TvpMphMeasurementReport>
                        (EvaluateMphMeasurementReport, OnMphMeasurementReport)
                );
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new RadioTechnologyComposer();
        }

        private void OnRatStateReport(TvpCasRHRatState msg)
        {
            // The flag is set before decoding, so even an undecodable RAT state message disables
            // the fallbacks.
            tvpRatStateSupported = true;
            if (!msg.TryDecodeMessage())
            {
                return;
            }

            switch (msg.State)
            {
                case 1:
                    SetValue(RadioTechnology.Gsm);
                    break;
                case 2:
                    SetValue(RadioTechnology.Wcdma);
                    break;
                // Any other state clears the value rather than setting Unknown.
                default:
                    ClearValue();
                    break;
            }
        }

        /// <summary>
        /// Trace for a measurement report: valid Wcdma gives false. Valid Gsm gives true only while
        /// the flag is false. Valid Unknown gives true. A null or invalid value gives true only
        /// while the flag is false. Any other message gives false.
        /// </summary>
        private bool EvaluateRrcMeasurementReport(IIdentifiable msg)
        {
            if (msg.IsMessage((MessageIdentity)20740))
            {
                if (LatestRadioTechnology.IsNotNullAndIsValid())
                {
                    if (LatestRadioTechnology.Value != RadioTechnology.Wcdma)
                    {
                        return !tvpRatStateSupported || (LatestRadioTechnology.Value == RadioTechnology.Unknown);
                    }
                }
                else if (!tvpRatStateSupported)
                {
                    return true;
                }
            }

            return false;
        }

        private void OnRrcMeasurementReport(TvpRrcMeasurementReport msg)
        {
            if (msg.TryDecodeMessage())
            {
                // Stops at the first element carrying either UTRAN cell form. Empty contents, or
                // contents without UTRAN cells, leave the value unchanged.
                foreach (var contentsElement in msg.Contents)
                {
                    if ((contentsElement.OptionalRrcCellUtranComplete != null) || (contentsElement.OptionalRrcCellUtranCell != null))
                    {
                        SetValue(RadioTechnology.Wcdma);
                        break;
                    }
                }
            }
        }

        private void OnRrcStatusReport(TvpRrcStatusReport msg)
        {
            if (msg.TryDecodeMessage() && (msg.Optionalstate != null))
            {
                switch (msg.Optionalstate.RrcState)
                {
                    // These four states set Wcdma whatever the flag holds.
                    case TvpRrcState.Initial:
                    case TvpRrcState.CellFach:
                    case TvpRrcState.CellDch:
                    case TvpRrcState.CellPch:
                        ProcessRrcStateValidNonIdle();
                        break;
                    case TvpRrcState.Idle:
                        ProcessRrcStateIdle(msg);
                        break;
                    case TvpRrcState.CellPassive:
                        ProcessRrcStatePassive();
                        break;
                    case TvpRrcState.Null:
                        ProcessRrcStateNull(msg);
                        break;
                    default:
                        ProcessRrcStateUnknown();
                        break;
                }
            }
        }

        private void ProcessRrcStateValidNonIdle()
        {
            SetValue(RadioTechnology.Wcdma);
        }

        /// <summary>
        /// With a substate present, only substate 7 suppresses Wcdma. With no substate, Wcdma is
        /// always set.
        /// </summary>
        private void ProcessRrcStateIdle(TvpRrcStatusReport msg)
        {
            if (msg.OptionalsubState != null)
            {
                if (msg.OptionalsubState.RrcSubState != 7)
                {
                    SetValue(RadioTechnology.Wcdma);
                }
            }
            else
            {
                SetValue(RadioTechnology.Wcdma);
            }
        }

        private void ProcessRrcStatePassive()
        {
            // Passive implies Gsm only while no RAT state message has been seen; otherwise the
            // value is untouched.
            if (!tvpRatStateSupported)
            {
                SetValue(RadioTechnology.Gsm);
            }
        }

        /// <summary>
        /// A null substate leaves the value unchanged.
        /// </summary>
        private void ProcessRrcStateNull(TvpRrcStatusReport msg)
        {
            //Special case - must verify that the DCH/IDLE isn't null
            if (msg.OptionalsubState != null)
            {
                if (!tvpRatStateSupported)
                {
                    // Substates 6 and 10, and any substate of 12 or above, leave the value alone;
                    // the rest set Gsm. For example, 3 gives Gsm, while 10 and 12 give no change.
                    switch (msg.OptionalsubState.RrcSubState)
                    {
                        //Based on a list of known DCH or equivalent FACH states, others considered to be idle
                        case 6:
                        case 10:
                            break;
                        default:
                            if (msg.OptionalsubState.RrcSubState < 12)
                            {
                                SetValue(RadioTechnology.Gsm);
                            }
                            break;
                    }
                }
                //See also M: Null (DCH) -> MPB:SubState 13
                if (msg.OptionalsubState.RrcSubState == 13)
                {
                    // This check runs whatever the flag holds. Substate 13 therefore yields Wcdma
                    // even after RAT state messages have been seen.
                    SetValue(RadioTechnology.Wcdma);
                }
            }
        }

        /// <summary>
        /// An unrecognised RRC state sets Unknown explicitly. That value re-opens both
        /// measurement-report paths through their predicates.
        /// </summary>
        private void ProcessRrcStateUnknown()
        {
            //This is a non-standard state with no sub state or other classifications
            SetValue(RadioTechnology.Unknown);
        }

        private void OnMphState(NORRIRA.InformationElement.TvpMphState ie)
        {
            // Passive is excluded, and any other valid, non-null MPH state sets Gsm regardless of
            // the flag.
            if (ie.ValidAndNotNullOrPassive && (ie.Value != NORRIRA.InformationElement.TvpMphStateValue.Passive))
            {
                SetValue(RadioTechnology.Gsm);
            }
        }

        private void OnTvpMphChannelReport(TvpMphChannelReport msg)
        {
            // Any one of the three optional sections is enough to set Gsm.
            if (msg.TryDecodeMessage() && ((msg.OptionalIDLE != null) || (msg.OptionalCSDEDICATED != null) || (msg.OptionalPACKETIDLETRANSFER != null)))
            {
                SetValue(RadioTechnology.Gsm);
            }
        }

        private bool EvaluateMphMeasurementReport(IIdentifiable msg)
        {
            // Unlike the RRC predicate, this one tests IsNotNullAndInContext, and it ignores the
            // flag.
            return msg.IsMessage((MessageIdentity)37123) && (!(LatestRadioTechnology.IsNotNullAndInContext()) || (LatestRadioTechnology.Value == RadioTechnology.Unknown));
        }

        private void OnMphMeasurementReport(TvpMphMeasurementReport msg)
        {
            // The message is not decoded here; passing the predicate is enough to set Gsm.
            SetValue(RadioTechnology.Gsm);
        }
    }
}
