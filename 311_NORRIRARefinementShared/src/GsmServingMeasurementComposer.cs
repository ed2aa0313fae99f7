/*
 * Abstract GSM composer that turns mode, radio technology, cell change and layer 3 measurement
 * report inputs into serving-cell signal strength, RX quality and C1/C2/C31/C32 outputs kept by
 * its base class. Derived composers build their task from BaseCommonComposerTask or
 * BaseCommonAndLayer3ComposerTask, and each Receive in those tasks filters on an identity and
 * calls one handler. Mode handling compares the incoming mode with LatestMode, which is updated
 * only after the transition handlers have run, so that order matters. A valid cell change
 * snapshots the latest valid measurements into the fallback fields and then invalidates all
 * outputs, and an invalid cell change replays that snapshot.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using Message = NORRIRA.DataModel.Message;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency attribute names an input identity; the messages and information elements
    /// received by the task properties below are among them.
    /// </summary>
    [ComposerDependency(MessageIdentity.EnhancedMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.GsmCellChange)]
    [ComposerDependency(MessageIdentity.GsmRrMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.L3SecondaryMessageDetails)]
    [ComposerDependency(InformationElementIdentity.Mode)]
    public abstract class GsmServingMeasurementComposer : NORRIRA.InformationElement.GsmServingMeasurementComposer
    {
        /// <summary>
        /// These four fields form the snapshot that StoreFallback writes on a valid cell change and
        /// RestoreFallback replays on an invalid one; null means there was no valid value when the
        /// snapshot was taken.
        /// </summary>
        GsmRxQuality m_fallbackServingRxQualityFull;
        GsmRxQuality m_fallbackServingRxQualitySub;
        GsmSignalStrength m_fallbackServingSignalStrengthFull;
        GsmSignalStrength m_fallbackServingSignalStrengthSub;

        /// <summary>
        /// This composer task contains tasks that are common to all composers that supports GSM.
        /// </summary>
        protected IComposerTask BaseCommonComposerTask
        {
            get
            {
                // A new Choice is built on every get, covering the Mode, RadioTechnology and
                // GsmCellChange inputs.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<Mode>(ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnModeChange),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnologyChange),
                    ComposerTaskBuilder.Receive<GsmCellChange>(ie => ie.IsInformationElement(InformationElementIdentity.GsmCellChange), OnGsmCellChange));
            }
        }

        /// <summary>
        /// This composer task contains tasks that are common to all composers that supports GSM and also has the Layer 3 protocol.
        /// </summary>
        protected IComposerTask BaseCommonAndLayer3ComposerTask
        {
            get
            {
                // This nests BaseCommonComposerTask, so composers with Layer 3 also get the mode,
                // technology and cell change handling alongside the two measurement reports.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmRrMeasurementReport>(msg => msg.IsMessage(MessageIdentity.GsmRrMeasurementReport), OnRrMeasurementReport),
                    ComposerTaskBuilder.Receive<EnhancedMeasurementReport>(msg => msg.IsMessage(MessageIdentity.EnhancedMeasurementReport), OnEnhancedMeasurementReport),
                    BaseCommonComposerTask);
            }
        }

        /// <summary>
        /// This is set to Unknown when an invalid RadioTechnology element arrives.
        /// </summary>
        protected RadioTechnologyValue LatestRadioTechnology { get; private set; }

        /// <summary>
        /// This is set to NoService after an invalid Mode element, and OnIdleMode reads it as the
        /// mode being left.
        /// </summary>
        protected ModeValue LatestMode { get; private set; }

        /// <summary>
        /// Any valid technology other than Gsm, or an invalid element, clears all outputs at the
        /// element's time; a valid Gsm value is only recorded.
        /// </summary>
        protected virtual void OnRadioTechnologyChange(RadioTechnology ie)
        {
            // Just indicate that since No Service can't be treated like an invalid value...
            if (ie.IsValid())
            {
                LatestRadioTechnology = ie.Value;

                if (ie.Value != RadioTechnologyValue.Gsm)
                {
                    // Data is not avaliable in GSM anymore.
                    CreateAllInvalid(ie.UtcTime);
                }
            }
            else
            {
                LatestRadioTechnology = RadioTechnologyValue.Unknown;

                // No service indicated. Perform clear up
                CreateAllInvalid(ie.UtcTime);
            }
        }

        protected virtual void OnGsmCellChange(GsmCellChange ie)
        {
            if (ie.IsValid())
            {
                // The snapshot is taken before CreateAllInvalid so that it holds the values from
                // before the cell change, not the cleared ones.
                StoreFallback();
                CreateAllInvalid(ie.UtcTime);
            }
            else
            {
                // An invalid cell change replays the snapshot taken at the last valid one.
                RestoreFallback(ie.UtcTime);
            }
        }

        /// <summary>
        /// Handle Mode information elements
        /// </summary>
        protected virtual void OnModeChange(Mode ie)
        {
            // An invalid element or a NoService, Analog or NoGsmService mode clears every output;
            // all other modes go to the transition switch.
            if (!ie.IsValid() || ie.Value == ModeValue.NoService || ie.Value == ModeValue.Analog || ie.Value == ModeValue.NoGsmService)
            {
                CreateAllInvalid(ie.UtcTime);
            }
            else
            {
                // Modes not listed here, such as GsmSearching or GsmStreaming, trigger no handler
                // but are still recorded in LatestMode below.
                switch (ie.Value)
                {
                    case ModeValue.GsmIdle:
                        // One of the common receipts is handling GsmCellChanges but because of the fact that
                        // we uses the Mode Ind to be able to nullify some of the content in information
                        // elements we need to use the mode instead that contains the same information.
                        // To handle this we also handles the Mode IE via this specialized call that triggers
                        // when the new mode is Gsm Idle
                        OnIdleMode(ie.UtcTime);
                        break;
                    case ModeValue.GsmPacketTransfer:
                        OnPacketMode(ie.UtcTime);
                        break;
                    case ModeValue.GsmDedicatedRelated:
                        OnDedicatedMode(ie.UtcTime);
                        break;
                }
            }

            // This runs after the switch so that OnIdleMode still sees the previous mode. For
            // example, Dedicated followed by Idle marks C1 to C32 and RX quality out of context
            // and sets both signal strengths invalid.
            if (ie.IsValid())
            {
                LatestMode = ie.Value;
            }
            else
            {
                LatestMode = ModeValue.NoService;
            }
        }

        /// <summary>
        /// Calculate Signal Strength but if the signal strength is saturated use previous value that is valid.
        /// </summary>
        protected static GsmSignalStrength CreateSignalStrengthIfNotTooHigh(byte signalStrength, GsmSignalStrength latestValue)
        {
            if (IsSignalStrengthSaturated(signalStrength))
            {
                // A saturated reading (63 or more) is dropped only when the last in-context valid
                // value is below 63. Returning null tells the caller to skip the update
                // and keep that value. In every other case, including a saturated reading with no
                // usable previous value, a new value is built.
                if (latestValue != null && latestValue.IsValid && latestValue.ToInt16(Unit.DeciDbm).Value < 63)
                {
                    // Signal strength is saturated an below the maximum value, so fallback to previous value.
                    return null;
                }
            }

            // Worked cases: a reading of 63 with a previous valid 40 returns null; a reading of 63
            // with a null previous builds a new value of 63; a reading of 30 always builds a new
            // value.
            return new GsmSignalStrength(signalStrength, Unit.DeciDbm);
        }

        private void OnRrMeasurementReport(GsmRrMeasurementReport msg)
        {
            // Reports that fail to decode, or whose MeasValid is not 0, leave every output
            // unchanged.
            if (msg.TryDecodeMessage())
            {
                if (msg.Results.MeasValid == 0)
                {
                    CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(msg.Results.RxQualServFull));
                    CreateGsmServingRxQualitySub(msg.UtcTime, new GsmRxQuality(msg.Results.RxQualServSub));

                    // A previous value is passed only when the latest full strength exists and is
                    // in context; otherwise null is passed, so a saturated reading is accepted as
                    // is.
                    GsmSignalStrength ssFull = CreateSignalStrengthIfNotTooHigh(msg.Results.RxLevServFull, LatestGsmServingSignalStrengthFull != null && LatestGsmServingSignalStrengthFull.InContext ? LatestGsmServingSignalStrengthFull.Value : null);
                    if (ssFull != null)
                    {
                        UpdateServingSignalStrengthFull(ssFull);
                    }

                    // The sub value is handled the same way as the full value, each against its
                    // own previous value.
                    GsmSignalStrength ssSub = CreateSignalStrengthIfNotTooHigh(msg.Results.RxLevServSub, LatestGsmServingSignalStrengthSub != null && LatestGsmServingSignalStrengthSub.InContext ? LatestGsmServingSignalStrengthSub.Value : null);
                    if (ssSub != null)
                    {
                        UpdateServingSignalStrengthSub(ssSub);
                    }
                }
            }
        }

        private void OnEnhancedMeasurementReport(EnhancedMeasurementReport msg)
        {
            if (msg.TryDecodeMessage() && msg.OptionalServingCellData != null)
            {
                // The serving level is RXLEV_VAL plus ten times SCALE. For example, RXLEV_VAL 20
                // with SCALE 1 gives 30.
                byte rxLevServ = (byte)(msg.OptionalServingCellData.RXLEV_VAL + (10 * (msg.SCALE)));
                GsmSignalStrength signalStrength = new GsmSignalStrength(rxLevServ, Unit.DeciDbm);
                // The same strength feeds both full and sub, with no saturation check here, unlike
                // the RR report path.
                UpdateServingSignalStrengthFull(signalStrength);
                UpdateServingSignalStrengthSub(signalStrength);

                byte rxLevQualFull = msg.OptionalServingCellData.RX_QUAL_FULL;
                CreateGsmServingRxQualityFull(msg.UtcTime, new GsmRxQuality(rxLevQualFull));
                // Only the full quality is read from the enhanced report, so the sub quality is
                // created with null.
                CreateGsmServingRxQualitySub(msg.UtcTime, null);
            }
        }

        /// <summary>
        /// This threshold is used only by CreateSignalStrengthIfNotTooHigh.
        /// </summary>
        private static bool IsSignalStrengthSaturated(byte rxlev)
        {
            return rxlev >= 63;
        }

        private void OnIdleMode(UtcTime utcTime)
        {
            // The switch is on the mode being left, because LatestMode has not yet been updated to
            // GsmIdle.
            switch (LatestMode)
            {
                // When leaving dedicated mode, C1 to C32 and both qualities go out of context and
                // both strengths are set invalid.
                case ModeValue.GsmDedicatedRelated:
                    CreateGsmServingC1OutOfContext(utcTime);
                    CreateGsmServingC2OutOfContext(utcTime);
                    CreateGsmServingC31OutOfContext(utcTime);
                    CreateGsmServingC32OutOfContext(utcTime);
                    UpdateServingSignalStrengthFull(GsmSignalStrength.InvalidValue);
                    UpdateServingSignalStrengthSub(GsmSignalStrength.InvalidValue);
                    CreateGsmServingRxQualityFullOutOfContext(utcTime);
                    CreateGsmServingRxQualitySubOutOfContext(utcTime);
                    break;
                // When coming from searching or no GSM service, every output is cleared.
                case ModeValue.GsmSearching:
                case ModeValue.NoGsmService:
                    CreateAllInvalid(utcTime);
                    break;
                // When leaving packet transfer or streaming, C31, C32 and both qualities go out of
                // context, while C1, C2 and the strengths are kept.
                case ModeValue.GsmPacketTransfer:
                case ModeValue.GsmStreaming:
                    CreateGsmServingC31OutOfContext(utcTime);
                    CreateGsmServingC32OutOfContext(utcTime);
                    CreateGsmServingRxQualityFullOutOfContext(utcTime);
                    CreateGsmServingRxQualitySubOutOfContext(utcTime);
                    break;
            }
        }

        /// <summary>
        /// Entering dedicated mode marks only the cell reselection values C1 to C32 out of context;
        /// signal strength and quality are kept.
        /// </summary>
        private void OnDedicatedMode(UtcTime utcTime)
        {
            CreateGsmServingC1OutOfContext(utcTime);
            CreateGsmServingC2OutOfContext(utcTime);
            CreateGsmServingC31OutOfContext(utcTime);
            CreateGsmServingC32OutOfContext(utcTime);
        }

        /// <summary>
        /// Entering packet transfer marks only both RX qualities out of context.
        /// </summary>
        private void OnPacketMode(UtcTime utcTime)
        {
            CreateGsmServingRxQualityFullOutOfContext(utcTime);
            CreateGsmServingRxQualitySubOutOfContext(utcTime);
        }

        /// <summary>
        /// Each of the four quantities is handled separately: a null snapshot becomes invalid or
        /// out of context, a valid snapshot is published again, and a non-null snapshot that is not
        /// valid changes nothing.
        /// </summary>
        private void RestoreFallback(UtcTime time)
        {
            if (m_fallbackServingSignalStrengthFull != null)
            {
                if (m_fallbackServingSignalStrengthFull.IsValid)
                {
                    UpdateServingSignalStrengthFull(m_fallbackServingSignalStrengthFull);
                }
            }
            else
            {
                UpdateServingSignalStrengthFull(GsmSignalStrength.InvalidValue);
            }

            if (m_fallbackServingSignalStrengthSub != null)
            {
                if (m_fallbackServingSignalStrengthSub.IsValid)
                {
                    UpdateServingSignalStrengthSub(m_fallbackServingSignalStrengthSub);
                }
            }
            else
            {
                UpdateServingSignalStrengthSub(GsmSignalStrength.InvalidValue);
            }

            if (m_fallbackServingRxQualityFull != null)
            {
                if (m_fallbackServingRxQualityFull.Valid)
                {
                    CreateGsmServingRxQualityFull(time, m_fallbackServingRxQualityFull);
                }
            }
            else
            {
                CreateGsmServingRxQualityFullOutOfContext(time);
            }

            if (m_fallbackServingRxQualitySub != null)
            {
                if (m_fallbackServingRxQualitySub.Valid)
                {
                    CreateGsmServingRxQualitySub(time, m_fallbackServingRxQualitySub);
                }
            }
            else
            {
                CreateGsmServingRxQualitySubOutOfContext(time);
            }
        }

        /// <summary>
        /// Each latest value is copied only when it exists and is valid, otherwise the field
        /// becomes null; every call overwrites the whole previous snapshot.
        /// </summary>
        private void StoreFallback()
        {
            if (LatestGsmServingSignalStrengthFull != null && LatestGsmServingSignalStrengthFull.IsValid())
            {
                m_fallbackServingSignalStrengthFull = LatestGsmServingSignalStrengthFull.Value;
            }
            else
            {
                m_fallbackServingSignalStrengthFull = null;
            }

            if (LatestGsmServingSignalStrengthSub != null && LatestGsmServingSignalStrengthSub.IsValid())
            {
                m_fallbackServingSignalStrengthSub = LatestGsmServingSignalStrengthSub.Value;
            }
            else
            {
                m_fallbackServingSignalStrengthSub = null;
            }

            if (LatestGsmServingRxQualityFull != null && LatestGsmServingRxQualityFull.IsValid())
            {
                m_fallbackServingRxQualityFull = LatestGsmServingRxQualityFull.Value;
            }
            else
            {
                m_fallbackServingRxQualityFull = null;
            }

            if (LatestGsmServingRxQualitySub != null && LatestGsmServingRxQualitySub.IsValid())
            {
                m_fallbackServingRxQualitySub = LatestGsmServingRxQualitySub.Value;
            }
            else
            {
                m_fallbackServingRxQualitySub = null;
            }
        }
    }
}
