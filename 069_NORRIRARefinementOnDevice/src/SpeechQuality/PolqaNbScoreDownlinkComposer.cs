/*
 * Turns downlink on-device POLQA reports into MOS samples tagged with a media bearer type. Each
 * decoded level 1, 2 or 3 report goes through TryExtractMosScore, which checks the measurement
 * mode, calculation status and score range before scaling the raw MOSLQO value. When all checks
 * pass, a sample is created with the bearer type of the RadioTechnology element stored in
 * latestRadioTechnology. Otherwise, and on a decoded stop response, the base CreateOutOfContext is
 * called at the message time. The stored element is replaced on every RadioTechnology received, so
 * a report uses the one that arrived most recently before it.
 */
namespace NORRIRA.Refinement.OnDevice.SpeechQuality
{
    using NORRIRA.Decoder.Messages.OnDevicePolqa;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;
    using Business = NORRIRA.Business;
    using Refinement = NORRIRA.Refinement.Shared;
    
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaStopResponse)]
    [ComposerProducerIdentity(ProducerIdentity.ComposerRefinement)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel1Report)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel2Report)]
    [ComposerDependency(MessageIdentity.OnDevicePolqaDLLevel3Report)]
    public class PolqaNbScoreDownlinkComposer : Refinement.PolqaNbScoreDownlinkComposer
    {
        /// <summary>
        /// Set only by OnRadioTechnology and read by all three report handlers when building
        /// AqmMosData.
        /// </summary>
        private RadioTechnology latestRadioTechnology;

        protected override IComposerTask OnActivate()
        {
            // The RadioTechnology branch shares the same choice as the report branches, so bearer
            // updates and reports are handled in arrival order.
            return ComposerTaskBuilder
                .Choice(
                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel1Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel1Report),
                        OnPolqaDlLevel1Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel2Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel2Report),
                        OnPolqaDlLevel2Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaDLLevel3Report>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaDLLevel3Report),
                        OnPolqaDlLevel3Report),

                    ComposerTaskBuilder
                    .Receive<OnDevicePolqaStopResponse>(msg => msg.IsMessage(MessageIdentity.OnDevicePolqaStopResponse),
                        OnDevicePolqaStop),

                    ComposerTaskBuilder
                    .Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

                    BaseComposerTask);
        }

        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new PolqaNbScoreDownlinkComposer();
        }

        private void OnPolqaDlLevel1Report(OnDevicePolqaDLLevel1Report msg)
        {
            // Undecodable reports are ignored entirely: no sample is created and the context is
            // not ended.
            if (msg.TryDecodeMessage())
            {
                var mosSample = TryExtractMosScore(msg);
                // A report that fails any check still ends the context at its time instead of
                // being skipped, so an invalid score does not leave an earlier sample standing.
                if (mosSample != null)
                    base.Create(msg.UtcTime, new AqmMosData(mosSample, latestRadioTechnology.GetMediaBearerType()));
                else
                    base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnPolqaDlLevel2Report(OnDevicePolqaDLLevel2Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                var mosSample = TryExtractMosScore(msg);
                if (mosSample != null)
                    base.Create(msg.UtcTime, new AqmMosData(mosSample, latestRadioTechnology.GetMediaBearerType()));
                else
                    base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnPolqaDlLevel3Report(OnDevicePolqaDLLevel3Report msg)
        {
            if (msg.TryDecodeMessage())
            {
                var mosSample = TryExtractMosScore(msg);
                if (mosSample != null)
                    base.Create(msg.UtcTime, new AqmMosData(mosSample, latestRadioTechnology.GetMediaBearerType()));
                else
                    base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnDevicePolqaStop(OnDevicePolqaStopResponse msg)
        {
            if (msg.TryDecodeMessage())
            {
                base.CreateOutOfContext(msg.UtcTime);
            }
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only stores the element and produces no output; its effect shows on the next report.
            this.latestRadioTechnology = ie;
        }

        private static Business.Mos TryExtractMosScore(OnDevicePolqaDLLevel1Report msg)
        {
            // The && chain short-circuits, so Optionalmoslqo is dereferenced in the constructor
            // only after ValidMosScore has confirmed it is non-null. Example: a raw MOSLQO of
            // 35000 becomes a Mos of 3.5.
            return
                CorrectMeasurementMode(msg.MeasurementMode) &&
                CorrectStatus(msg.calculationStatus) &&
                ValidMosScore(msg.Optionalmoslqo) ?
                    new Business.Mos(msg.Optionalmoslqo.MOSLQO / 10000.0) :
                    null;
        }

        private static Business.Mos TryExtractMosScore(OnDevicePolqaDLLevel2Report msg)
        {
            // Same logic as the level 1 overload, repeated because each report level is a separate
            // message type.
            return
                CorrectMeasurementMode(msg.MeasurementMode) &&
                CorrectStatus(msg.calculationStatus) &&
                ValidMosScore(msg.Optionalmoslqo) ?
                    new Business.Mos(msg.Optionalmoslqo.MOSLQO / 10000.0) :
                    null;
        }

        private static Business.Mos TryExtractMosScore(OnDevicePolqaDLLevel3Report msg)
        {
            // Same logic as the level 1 overload, for level 3 reports.
            return
                CorrectMeasurementMode(msg.MeasurementMode) &&
                CorrectStatus(msg.calculationStatus) &&
                ValidMosScore(msg.Optionalmoslqo) ?
                    new Business.Mos(msg.Optionalmoslqo.MOSLQO / 10000.0) :
                    null;
        }


        private static bool CorrectMeasurementMode(PolqaMeasurementMode measurementMode)
        {
            // Accepts LiveNB, LiveNBTESTbitInCall and FileSWB, and rejects every other mode.
            switch (measurementMode)
            {
                case PolqaMeasurementMode.LiveNB: return true;
                case PolqaMeasurementMode.LiveNBTESTbitInCall: return true;
                default: return measurementMode == PolqaMeasurementMode.FileSWB;
            }
        }

        private static bool CorrectStatus(PolqaCalculationStatus calculationStatus)
        {
            // Any status other than OK rejects the report, even when a score is present.
            return calculationStatus == PolqaCalculationStatus.OK;
        }

        private static bool ValidMosScore(IeMOSLQO mosSample)
        {
            // The range check uses the same division by 10000 as the created Mos, so the value
            // checked is exactly the value stored. For example, a raw value of 45000 is checked as
            // 4.5.
            if (mosSample != null)
                return Business.Mos.IsWithinRange(mosSample.MOSLQO / 10000.0);

            // An absent optional MOSLQO counts as invalid, which leads the caller to end the
            // context.
            return false;
        }
    }
}
