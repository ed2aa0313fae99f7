/*
 * Turns a stream of mode, radio technology and GSM serving cell inputs into mode events. The three
 * non-mode handlers only cache their latest value. All event creation happens when a Mode element
 * arrives, using whatever technology, ARFCN and BSIC were cached before it. The last processed
 * mode is kept so that NoService is reported only on a transition into it. Because everything
 * depends on arrival order, a mode that arrives before any valid radio technology produces no
 * event.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.Event.Misc;
using ModeInformation = NORRIRA.Refinement.Utility.Event.Misc.ModeInformation;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependencyAttribute(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerProducerIdentityAttribute(ProducerIdentity.ApplicationEvent)]
    [ComposerDependencyAttribute(InformationElementIdentity.Mode)]
    [ComposerDependencyAttribute(InformationElementIdentity.GsmServingBsic)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    public sealed class ModeEventComposer : NORRIRA.InformationElement.ModeEventComposer
    {
        /// <summary>
        /// Each cache holds the most recent element received, valid or not, and stays null until
        /// the first one arrives.
        /// </summary>
        private NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology { get; set; }
        private NORRIRA.InformationElement.Mode LatestMode { get; set; }
        /// <summary>
        /// Mode last acted on. It is updated only when both the mode and the radio technology were
        /// valid, so an invalid mode never becomes the base for the NoService comparison.
        /// </summary>
        private NORRIRA.InformationElement.Mode PreviousMode { get; set; }
        private NORRIRA.InformationElement.GsmArfcnBcch LatestGsmArfcnBcch { get; set; }
        private NORRIRA.InformationElement.GsmServingBsic LatestGsmServingBsic { get; set; }

        protected override IComposerTask OnActivate()
        {
            // Each receiver filters on the element identity and routes the element to its handler;
            // only the mode handler emits events.
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmArfcnBcch>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnBcch), OnGsmArfcnBcch),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.GsmServingBsic>(
                    ie => ie.IsInformationElement(InformationElementIdentity.GsmServingBsic), OnGsmServingBsic),
                ComposerTaskBuilder.Receive<NORRIRA.InformationElement.Mode>(
                    ie => ie.IsInformationElement(InformationElementIdentity.Mode), OnMode));
        }

        protected override Domain.Refinement.IComposer OnCreateDefault()
        {
            return new ModeEventComposer();
        }

        private void OnMode(NORRIRA.InformationElement.Mode ie)
        {
            // LatestMode is read only within this call, so storing an invalid element here has no
            // effect on later calls.
            LatestMode = ie;
            // If either value is null or invalid, no event is produced and PreviousMode keeps its
            // earlier value.
            if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                Domain.Refinement.InformationElement.IsNotNullAndIsValid(LatestRadioTechnology))
            {
                switch (LatestMode.Value)
                {
                    // Initializing still becomes PreviousMode, so a NoService that follows it is
                    // reported.
                    case Business.ModeValue.Initializing:
                        //Ignore Initializing
                        break;
                    case Business.ModeValue.NoService:
                        //Send NoService only if the previous mode were valid and not in NoService
                        if (Domain.Refinement.InformationElement.IsNotNullAndIsValid(PreviousMode) &&
                            PreviousMode.Value != Business.ModeValue.NoService)
                        {
                            // Example: Idle, NoService, NoService yields one NoService event. A
                            // NoService received before any mode has been processed yields none,
                            // because PreviousMode is still null.
                            base.CreateNoServiceMode(ie.UtcTime);
                        }
                        break;
                    default:
                        ModeInformation modeInformation;
                        // Cell details are attached only for GSM with both ARFCN and BSIC passing
                        // the in-context check, a different test from the validity check used
                        // above. In any other case, including GSM with no BSIC cached, only the
                        // technology is carried.
                        if (LatestRadioTechnology.Value == IdentityRepository.RadioTechnology.Gsm &&
                            Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmArfcnBcch) &&
                            Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestGsmServingBsic))
                        {
                            modeInformation = new ModeInformation(
                                    arfcn: LatestGsmArfcnBcch.Value,
                                    bsic: LatestGsmServingBsic.Value,
                                    radioRadioTechnology: LatestRadioTechnology.Value);
                        }
                        else
                        {
                            modeInformation = new ModeInformation(
                                radioRadioTechnology: LatestRadioTechnology.Value);
                        }

                        // Mode values not listed below produce no event but still become
                        // PreviousMode.
                        switch (LatestMode.Value)
                        {
                            case Business.ModeValue.Scanning:
                                base.CreateScanningMode(ie.UtcTime, modeInformation);
                                break;
                            case Business.ModeValue.LimitedService:
                                base.CreateLimitedServiceMode(ie.UtcTime, modeInformation);
                                break;
                            case Business.ModeValue.Idle:
                                base.CreateIdleMode(ie.UtcTime, modeInformation);
                                break;
                            case Business.ModeValue.Dedicated:
                                base.CreateDedicatedMode(ie.UtcTime, modeInformation);
                                break;
                            case Business.ModeValue.GprsDedicated:
                                base.CreatePacketMode(ie.UtcTime, modeInformation);
                                break;
                            default:
                                break;
                        }
                        break;
                }
                //Save as previous
                PreviousMode = LatestMode;
            }
        }

        /// <summary>
        /// Only caches the value; a technology change alone emits nothing until the next Mode
        /// element.
        /// </summary>
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            LatestRadioTechnology = ie;
        }

        private void OnGsmArfcnBcch(NORRIRA.InformationElement.GsmArfcnBcch ie)
        {
            LatestGsmArfcnBcch = ie;
        }

        private void OnGsmServingBsic(NORRIRA.InformationElement.GsmServingBsic ie)
        {
            LatestGsmServingBsic = ie;
        }
    }
}
