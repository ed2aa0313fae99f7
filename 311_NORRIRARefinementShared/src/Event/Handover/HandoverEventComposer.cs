/*
 * Collects handover events that a HandoverEventGenerator reports through the IHandoverEventSink
 * callbacks, and emits them once per final compose. The composer builds the generator with itself
 * as the sink and hands the generator's task to the framework when it is activated. While input is
 * processed, each Generate method records one pending event: the first set of details it receives,
 * or a flag for events that carry no details. OnFinalCompose2 then turns every pending event into
 * a base-class Create call stamped with the producer input's UTC time. It emits GSM/WCDMA events
 * first, then GAN, then E-UTRAN, and finally clears all pending state so the next compose starts
 * empty.
 */
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.Handover;

namespace NORRIRA.Refinement.Shared.Event.Handover
{
    // The attributes declare the information elements and the S1AP synchronisation message this
    // composer depends on, and tie it to the LTE decoder producer identity.
    [ComposerDependency(InformationElementIdentity.ActionState)]
    [ComposerDependency(InformationElementIdentity.RlcThroughput)]
    [ComposerDependency(InformationElementIdentity.ActiveSetInfo)]
    [ComposerDependency(true)]
    [ComposerDependency(InformationElementIdentity.RadioChannel)]
    [ComposerDependency(InformationElementIdentity.TcioState)]
    [ComposerDependency(InformationElementIdentity.St2mState)]
    [ComposerDependency(InformationElementIdentity.HandoverRequest)]
    [ComposerDependency(MessageIdentity.S1ApSynchronisationMessage)]
    [ComposerProducerIdentity(ProducerIdentity.LteDecoder)]
    [ComposerDependency(InformationElementIdentity.SyncRequestIndication)]
    [ComposerDependency(InformationElementIdentity.LteRrcTargetCell)]
    [ComposerDependency(InformationElementIdentity.LteEventReportConfiguration)]
    [ComposerDependency(InformationElementIdentity.EutranInfo)]
    // Mended: 055 hands a composer only the elements it depends on, and none of those above is one the generator handles
    // (so OnGsmHandoverCommand found no BCCH ARFCN); these are the elements of the generator's handler table.
    [ComposerDependency(InformationElementIdentity.GsmChannelType), ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.GsmServingBsic), ComposerDependency(InformationElementIdentity.GsmArfcnBcch)]
    [ComposerDependency(InformationElementIdentity.Mode), ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.GsmNeighborArfcn), ComposerDependency(InformationElementIdentity.GsmNeighborBsic)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellDownlinkEarfcn), ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public sealed class HandoverEventComposer : NORRIRA.InformationElement.HandoverEventComposer, IHandoverEventSink
    {
        #region "Private data members"

        // Created once in the constructor with this composer as its sink, and never replaced;
        // OnActivate and CurrentHandoverState both read it.
        readonly HandoverEventGenerator eventGenerator;

        // Pending events for the current compose. Reference fields hold the details from the first
        // report and stay null when nothing was reported. Boolean fields only record that the
        // event happened at least once. OnFinalCompose2 reads all of them and then resets them.
        private HandoverInformation generatedHandover;
        private HandoverFailureInformation generatedHandoverFailure;
        private bool generatedCellChangeOrderFromUtran;
        private HandoverFailureInformation generatedCellChangeOrderFromUtranFailure;
        private bool generatedHandoverIntracell;
        private bool generatedHandoverIntracellFailure;
        private bool generatedHandoverFromGan;
        private bool generatedHandoverFromGanFailure;
        private bool generatedHandoverFromUtran;
        private bool generatedHandoverFromUtranFailure;
        private bool generatedHandoverToGan;
        private HandoverFailureInformation generatedHandoverToGanFailure;
        private bool generatedHandoverToUtran;
        private bool generatedHandoverToUtranFailure;
        // Kept like the other detail fields: the first report wins until the next final compose.
        private MissingNeighborGsmSymmetryInformation generatedMissingGsmNeighborGsmSymmetry;
        private bool generatedRoveInToGan;
        private HandoverFailureInformation generatedRoveInToGanFailure;
        private bool generatedRoveInToGanRedirect;
        private bool generatedRoveOutFromGan;
        private bool generatedRoveOutFromGanFailure;

        // Intersystem events to and from E-UTRAN, kept with the same first-report-wins rule as the
        // fields above.
        private IntersystemHandoverInformation generatedHandoverFromEutran;
        private IntersystemHandoverFailureInformation generatedHandoverFromEutranFailure;
        // Nullable, so "no attempt reported" stays distinct from every RadioTechnology value,
        // including the enum's default.
        private NORRIRA.IdentityRepository.RadioTechnology? generatedHandoverFromEutranAttempt;
        private IntersystemHandoverInformation generatedHandoverToEutran;
        private IntersystemHandoverFailureInformation generatedHandoverToEutranFailure;

        // E-UTRAN intra- and inter-frequency handover results and the handover start. Each is kept
        // separately, so several of them can be emitted in the same compose.
        private EutranHandoverInfo generatedEutranIntraFrequencyHandover;
        private EutranHandoverInfo generatedEutranIntraFrequencyHandoverFailure;
        private EutranHandoverInfo generatedEutranInterFrequencyHandover;
        private EutranHandoverInfo generatedEutranInterFrequencyHandoverFailure;
        private EutranHandoverInfo generatedEutranHandoverStart;

        #endregion

        #region "Public methods"

        // Keeps only the first handover reported before the next final compose. Example: if two
        // handovers arrive in one input, only the first one's details reach CreateHandover. A null
        // argument leaves the field unset, so a later call can still fill it.
        public void GenerateHandover(HandoverInformation eventDetails)
        {
            if (generatedHandover == null)
            {
                generatedHandover = eventDetails;
            }
        }


        // Same first-report-wins rule as GenerateHandover, written as an early return: once
        // details are held, later failures are dropped until OnFinalCompose2 clears the field.
        public void GenerateHandoverFailure(HandoverFailureInformation eventDetails)
        {
            if (generatedHandoverFailure != null)
                return;

            generatedHandoverFailure = eventDetails;
        }


        // A flag rather than details, so any number of calls before a compose produce exactly one
        // cell change order event.
        public void GenerateCellChangeOrderFromUtran()
        {
            generatedCellChangeOrderFromUtran = true;
        }


        // The first failure details win, so a second failure in the same compose is not emitted.
        public void GenerateCellChangeOrderFromUtranFailure(HandoverFailureInformation eventDetails)
        {
            if (generatedCellChangeOrderFromUtranFailure == null)
            {
                generatedCellChangeOrderFromUtranFailure = eventDetails;
            }
        }


        // Flag events below collapse repeats: calling one of them three times before a final
        // compose still emits a single event.
        public void GenerateHandoverFromGan()
        {
            generatedHandoverFromGan = true;
        }


        public void GenerateHandoverFromGanFailure()
        {
            generatedHandoverFromGanFailure = true;
        }


        // Emitted by GenerateGsmWcdmaEvents rather than the GAN group, even though the field sits
        // among the GAN-related ones.
        public void GenerateHandoverFromUtran()
        {
            generatedHandoverFromUtran = true;
        }


        public void GenerateHandoverFromUtranFailure()
        {
            generatedHandoverFromUtranFailure = true;
        }


        // Intracell success and failure are separate flags, so both can be emitted in the same
        // compose if both were reported.
        public void GenerateHandoverIntracell()
        {
            generatedHandoverIntracell = true;
        }


        public void GenerateHandoverIntracellFailure()
        {
            generatedHandoverIntracellFailure = true;
        }


        public void GenerateHandoverToGan()
        {
            generatedHandoverToGan = true;
        }


        // Keeps the first failure details for a handover to GAN; a later report in the same
        // compose is ignored.
        public void GenerateHandoverToGanFailure(HandoverFailureInformation eventDetails)
        {
            if (generatedHandoverToGanFailure == null)
            {
                generatedHandoverToGanFailure = eventDetails;
            }
        }


        public void GenerateHandoverToUtran()
        {
            generatedHandoverToUtran = true;
        }


        public void GenerateHandoverToUtranFailure()
        {
            generatedHandoverToUtranFailure = true;
        }


        // Only the first symmetry report per compose is kept and passed to
        // CreateMissingGsmNeighborGsmSymmetry.
        public void GenerateMissingGsmNeighborGsmSymmetry(MissingNeighborGsmSymmetryInformation eventDetails)
        {
            if (generatedMissingGsmNeighborGsmSymmetry == null)
            {
                generatedMissingGsmNeighborGsmSymmetry = eventDetails;
            }
        }


        public void GenerateRoveInToGan()
        {
            generatedRoveInToGan = true;
        }


        // First-report-wins, like the other failure details.
        public void GenerateRoveInToGanFailure(HandoverFailureInformation eventDetails)
        {
            if (generatedRoveInToGanFailure == null)
            {
                generatedRoveInToGanFailure = eventDetails;
            }
        }


        // Sets only the redirect flag, which GenerateGanEvents turns into one
        // CreateRoveInToGanRedirect call with the producer time.
        public void GenerateRoveInToGanRedirect(HandoverInformation eventDetails)
        {
            generatedRoveInToGanRedirect = true;
        }


        public void GenerateRoveOutFromGan()
        {
            generatedRoveOutFromGan = true;
        }


        public void GenerateRoveOutFromGanFailure()
        {
            generatedRoveOutFromGanFailure = true;
        }


        // First intersystem handover from E-UTRAN per compose wins; the details are passed
        // unchanged to CreateHandoverFromEutran.
        public void GenerateHandoverFromEutran(IntersystemHandoverInformation eventDetails)
        {
            if (generatedHandoverFromEutran == null)
            {
                generatedHandoverFromEutran = eventDetails;
            }
        }


        // First failure details win until OnFinalCompose2 resets the field to null.
        public void GenerateHandoverFromEutranFailure(IntersystemHandoverFailureInformation eventDetails)
        {
            if (generatedHandoverFromEutranFailure == null)
            {
                generatedHandoverFromEutranFailure = eventDetails;
            }
        }


        // Records the radio technology of the first attempt only. Example: an attempt toward one
        // technology followed by one toward another in the same compose emits just the first.
        public void GenerateHandoverFromEutranAttempt(NORRIRA.IdentityRepository.RadioTechnology eventDetails)
        {
            if (!generatedHandoverFromEutranAttempt.HasValue)
            {
                generatedHandoverFromEutranAttempt = eventDetails;
            }
        }


        // Same first-report-wins handling for handovers into E-UTRAN.
        public void GenerateHandoverToEutran(IntersystemHandoverInformation eventDetails)
        {
            if (generatedHandoverToEutran == null)
            {
                generatedHandoverToEutran = eventDetails;
            }
        }


        public void GenerateHandoverToEutranFailure(IntersystemHandoverFailureInformation eventDetails)
        {
            if (generatedHandoverToEutranFailure == null)
            {
                generatedHandoverToEutranFailure = eventDetails;
            }
        }


        // Each E-UTRAN result has its own field, so an intra-frequency success and an
        // inter-frequency failure in one compose are both emitted.
        public void GenerateEutranIntraFrequencyHandover(EutranHandoverInfo eventDetails)
        {
            if (generatedEutranIntraFrequencyHandover == null)
            {
                generatedEutranIntraFrequencyHandover = eventDetails;
            }
        }


        public void GenerateEutranIntraFrequencyHandoverFailure(EutranHandoverInfo eventDetails)
        {
            if (generatedEutranIntraFrequencyHandoverFailure == null)
            {
                generatedEutranIntraFrequencyHandoverFailure = eventDetails;
            }
        }


        public void GenerateEutranInterFrequencyHandover(EutranHandoverInfo eventDetails)
        {
            if (generatedEutranInterFrequencyHandover == null)
            {
                generatedEutranInterFrequencyHandover = eventDetails;
            }
        }


        public void GenerateEutranInterFrequencyHandoverFailure(EutranHandoverInfo eventDetails)
        {
            if (generatedEutranInterFrequencyHandoverFailure == null)
            {
                generatedEutranInterFrequencyHandoverFailure = eventDetails;
            }
        }


        // Holds the first handover start reported; GenerateEutranEvents emits it after the success
        // and failure events.
        public void GeneratedEutranHandoverStart(EutranHandoverInfo eventDetails)
        {
            if (generatedEutranHandoverStart == null)
            {
                generatedEutranHandoverStart = eventDetails;
            }
        }

        #endregion

        // Exposes the generator's state to code in the same assembly; it reads through to the
        // generator on every access and keeps no copy.
        internal IHandoverState CurrentHandoverState
        {
            get { return eventGenerator.CurrentHandoverState; }
        }

        // Mended: nothing created the generator that OnActivate and CurrentHandoverState read (this composer is its sink).
        public HandoverEventComposer()
        {
            // Passing this wires the generator's callbacks to the Generate methods above, so
            // pending fields fill only through this generator or direct calls.
            eventGenerator = new HandoverEventGenerator(this);
        }

        #region "Composer methods"

        // The framework gets the generator's task, and the generator reports the events it detects
        // back through the sink methods.
        protected override IComposerTask OnActivate()
        {
            return eventGenerator.EventGeneratorTask;
        }


        // Runs once per final compose. It emits everything recorded since the previous call, all
        // stamped with this input's UtcTime, and then clears the pending state.
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Fixed emission order within one compose: GSM/WCDMA, then GAN, then E-UTRAN, whatever
            // order the events were reported in.
            GenerateGsmWcdmaEvents(producerInput);
            GenerateGanEvents(producerInput);
            GenerateEutranEvents(producerInput);

            // Reset after emitting. Without it, flags would stay true and the first-report-wins
            // checks would block new details, so stale events would repeat on every later compose.
            generatedHandover = null;
            generatedHandoverFailure = null;
            generatedCellChangeOrderFromUtran = false;
            generatedCellChangeOrderFromUtranFailure = null;
            generatedHandoverIntracell = false;
            generatedHandoverIntracellFailure = false;
            generatedHandoverFromGan = false;
            generatedHandoverFromGanFailure = false;
            generatedHandoverFromUtran = false;
            generatedHandoverFromUtranFailure = false;
            generatedHandoverToGan = false;
            generatedHandoverToGanFailure = null;
            generatedHandoverToUtran = false;
            generatedHandoverToUtranFailure = false;
            generatedMissingGsmNeighborGsmSymmetry = null;
            generatedRoveInToGan = false;
            generatedRoveInToGanFailure = null;
            generatedRoveInToGanRedirect = false;
            generatedRoveOutFromGan = false;
            generatedRoveOutFromGanFailure = false;
            generatedHandoverFromEutran = null;
            generatedHandoverFromEutranFailure = null;
            generatedHandoverFromEutranAttempt = null;
            generatedHandoverToEutran = null;
            generatedHandoverToEutranFailure = null;
            generatedEutranIntraFrequencyHandover = null;
            generatedEutranIntraFrequencyHandoverFailure = null;
            generatedEutranInterFrequencyHandover = null;
            generatedEutranInterFrequencyHandoverFailure = null;
            generatedEutranHandoverStart = null;
        }


        // Returns a fresh composer with its own generator and empty pending state; nothing is
        // shared with this instance.
        protected override NORRIRA.Domain.Refinement.IComposer OnCreateDefault()
        {
            return new HandoverEventComposer();
        }


        // Checks each GSM/WCDMA pending field in turn and calls the matching base Create method.
        // Detail events pass their stored details, and flag events pass only the time.
        private void GenerateGsmWcdmaEvents(IIdentifiable producerInput)
        {
            if (generatedHandover != null)
            {
                base.CreateHandover(producerInput.UtcTime, generatedHandover);
            }
            if (generatedHandoverFailure != null)
            {
                base.CreateHandoverFailure(producerInput.UtcTime, generatedHandoverFailure);
            }
            if (generatedCellChangeOrderFromUtran)
            {
                base.CreateCellChangeOrderFromUtran(producerInput.UtcTime);
            }
            if (generatedCellChangeOrderFromUtranFailure != null)
            {
                base.CreateCellChangeOrderFromUtranFailure(producerInput.UtcTime, generatedCellChangeOrderFromUtranFailure);
            }
            if (generatedHandoverFromUtran)
            {
                base.CreateHandoverFromUtran(producerInput.UtcTime);
            }
            if (generatedHandoverFromUtranFailure)
            {
                base.CreateHandoverFromUtranFailure(producerInput.UtcTime);
            }
            if (generatedHandoverIntracell)
            {
                base.CreateHandoverIntracell(producerInput.UtcTime);
            }
            if (generatedHandoverIntracellFailure)
            {
                base.CreateHandoverIntracellFailure(producerInput.UtcTime);
            }
            if (generatedHandoverToUtran)
            {
                base.CreateHandoverToUtran(producerInput.UtcTime);
            }
            if (generatedHandoverToUtranFailure)
            {
                base.CreateHandoverToUtranFailure(producerInput.UtcTime);
            }
            if (generatedMissingGsmNeighborGsmSymmetry != null)
            {
                base.CreateMissingGsmNeighborGsmSymmetry(producerInput.UtcTime, generatedMissingGsmNeighborGsmSymmetry);
            }
        }


        // Emits E-UTRAN and intersystem events. Null fields and an empty attempt value are
        // skipped, so a compose with no E-UTRAN activity makes no calls.
        private void GenerateEutranEvents(IIdentifiable producerInput)
        {
            if (generatedHandoverFromEutran != null)
            {
                base.CreateHandoverFromEutran(producerInput.UtcTime, generatedHandoverFromEutran);
            }
            if (generatedHandoverFromEutranFailure != null)
            {
                base.CreateHandoverFromEutranFailure(producerInput.UtcTime, generatedHandoverFromEutranFailure);
            }
            // Value is read only after HasValue confirms an attempt was recorded.
            if (generatedHandoverFromEutranAttempt.HasValue)
            {
                base.CreateHandoverFromEutranAttempt(producerInput.UtcTime, generatedHandoverFromEutranAttempt.Value);
            }
            if (generatedHandoverToEutran != null)
            {
                base.CreateHandoverToEutran(producerInput.UtcTime, generatedHandoverToEutran);
            }
            if (generatedHandoverToEutranFailure != null)
            {
                base.CreateHandoverToEutranFailure(producerInput.UtcTime, generatedHandoverToEutranFailure);
            }
            if (generatedEutranIntraFrequencyHandover != null)
            {
                base.CreateEutranIntraFrequencyHandover(producerInput.UtcTime, generatedEutranIntraFrequencyHandover);
            }
            if (generatedEutranIntraFrequencyHandoverFailure != null)
            {
                base.CreateEutranIntraFrequencyHandoverFailure(producerInput.UtcTime, generatedEutranIntraFrequencyHandoverFailure);
            }
            if (generatedEutranInterFrequencyHandover != null)
            {
                base.CreateEutranInterFrequencyHandover(producerInput.UtcTime, generatedEutranInterFrequencyHandover);
            }
            if (generatedEutranInterFrequencyHandoverFailure != null)
            {
                base.CreateEutranInterFrequencyHandoverFailure(producerInput.UtcTime, generatedEutranInterFrequencyHandoverFailure);
            }
            if (generatedEutranHandoverStart != null)
            {
                base.CreateEutranHandoverStart(producerInput.UtcTime, generatedEutranHandoverStart);
            }
        }


        // Emits GAN handover and rove events in a fixed order. Failure details are passed only for
        // handovers to GAN and rove-ins; the other GAN events carry just the time.
        private void GenerateGanEvents(IIdentifiable producerInput)
        {
            if (generatedHandoverFromGan)
            {
                base.CreateHandoverFromGan(producerInput.UtcTime);
            }
            if (generatedHandoverFromGanFailure)
            {
                base.CreateHandoverFromGanFailure(producerInput.UtcTime);
            }
            if (generatedHandoverToGan)
            {
                base.CreateHandoverToGan(producerInput.UtcTime);
            }
            if (generatedHandoverToGanFailure != null)
            {
                base.CreateHandoverToGanFailure(producerInput.UtcTime, generatedHandoverToGanFailure);
            }
            if (generatedRoveInToGan)
            {
                base.CreateRoveInToGan(producerInput.UtcTime);
            }
            if (generatedRoveInToGanFailure != null)
            {
                base.CreateRoveInToGanFailure(producerInput.UtcTime, generatedRoveInToGanFailure);
            }
            if (generatedRoveInToGanRedirect)
            {
                base.CreateRoveInToGanRedirect(producerInput.UtcTime);
            }
            if (generatedRoveOutFromGan)
            {
                base.CreateRoveOutFromGan(producerInput.UtcTime);
            }
            if (generatedRoveOutFromGanFailure)
            {
                base.CreateRoveOutFromGanFailure(producerInput.UtcTime);
            }
        }


        #endregion
    }
}
