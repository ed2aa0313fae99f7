/*
 * Builds the WCDMA neighbor CPICH Ec/No output. The handlers in BaseComposerTask store the latest
 * neighbor list, serving/active-set codes, active-set Ec/No and RRC state, and they raise flags.
 * OnFinalCompose2 then turns this stored state into one Ec/No per neighbor. For each neighbor the
 * value comes from LatestEcNoValues; failing that, right after leaving Cell_DCH, from the
 * active-set Ec/No remembered for that code; otherwise it is an invalid value. Active-set values
 * are recorded only when codes and Ec/No both arrive before the same final compose. Equipment
 * disconnect and a non-WCDMA radio technology put the output out of context without clearing any
 * stored state.
 */
namespace NORRIRA.Refinement.Shared.Neighbor
{
    using System.Collections.Generic;
    using NORRIRA.Business;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility.Wcdma;

    // shared
    [ComposerDependency(MessageIdentity.SimpleEcioMeasurements)]

    // wcdma-specific
    [ComposerDependency(InformationElementIdentity.RadioTech)]
    [ComposerDependency(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode_V2)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetCpichEcNo)]
    [ComposerDependency(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode)]

    // shared
    [ComposerDependency(InformationElementIdentity.EquipmentInfo)]

    // wcdma-specific
    [ComposerDependency(InformationElementIdentity.RrcState)]

    public abstract class WcdmaNeighborCpichEcNoComposer : NORRIRA.InformationElement.WcdmaNeighborCpichEcNoComposer
    {
        /// <summary>
        /// Ec/No per UARFCN/scrambling code, checked first for every neighbor. Nothing in this
        /// class writes it, so entries can only come in through the LatestEcNoValues property.
        /// </summary>
        private readonly Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo> latestEcNoValues
            = new Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo>();

        /// <summary>
        /// Active-set Ec/No by code, filled index-wise by
        /// UpdatePreviousActiveSetEcNoValueDictionary. Entries are overwritten but never removed,
        /// so codes that left the active set keep their last value.
        /// </summary>
        private readonly Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo> latestActiveSetEcNoValues
            = new Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo>();

		/// <summary>
		/// Null until the first exit from Cell_DCH. After that it refers to the same dictionary
		/// instance as latestActiveSetEcNoValues, not a copy, so later active-set updates show
		/// through it. It is read only while previousStateWasDedicated is true, and that flag is
		/// set together with this assignment.
		/// </summary>
		private Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo> previousActiveSetEcNoValues;

        /// <summary>
        /// True only between an RRC change out of Cell_DCH and the next neighbor output or RRC
        /// report, so the carried-over active-set values fill at most one neighbor list.
        /// </summary>
        private bool previousStateWasDedicated = false;
        private bool wcdmaServingOrActiveSetUarfcnScramblingCodeUpdated = false;
        private bool wcdmaActiveSetCpichEcNoUpdated = false;

        private WcdmaNeighborUarfcnScramblingCode latestWcdmaNeighborUarfcnScramblingCode;
        private WcdmaServingOrActiveSetUarfcnScramblingCode latestWcdmaServingOrActiveSetUarfcnScramblingCode;
        private WcdmaActiveSetCpichEcNo latestWcdmaActiveSetCpichEcNo;
        private RrcState latestRrcState;
        /// <summary>
        /// Set when a neighbor list arrives, so the output is built once, in OnFinalCompose2, after
        /// all reports of the cycle have been stored.
        /// </summary>
        private bool updateOnFinalCompose = false;
        
        /// <summary>
        /// Choice of receivers for the dependencies declared above. Each handler only stores state
        /// or marks the output out of context; the output itself is built in OnFinalCompose2.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentInfo), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTech), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<WcdmaNeighborUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaNeighborUarfcnScramblingCode_V2), OnWcdmaNeighborUarfcnScramblingCode),
                    ComposerTaskBuilder.Receive<WcdmaServingOrActiveSetUarfcnScramblingCode>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetUarfcnScramblingCode), OnWcdmaServingOrActiveSetUarfcnScramblingCode),
                    ComposerTaskBuilder.Receive<WcdmaActiveSetCpichEcNo>(ie => ie.IsInformationElement(InformationElementIdentity.WcdmaServingOrActiveSetCpichEcNo), OnWcdmaActiveSetCpichEcNo),
                    ComposerTaskBuilder.Receive<RrcState>(ie => ie.IsInformationElement(InformationElementIdentity.RrcState), OnRrcState));
            }
        }
        protected override void OnFinalCompose2(NORRIRA.DataModel.IIdentifiable producerInput)
        {
            base.OnFinalCompose2(producerInput);

            if (UpdateOnFinalCompose)
            {
                // Make sure we at least have a Neighbor set to use before updating output.
                if (!LatestWcdmaNeighborUarfcnScramblingCode.IsNotNullAndInContext())
                {
                    CreateOutOfContext(producerInput.UtcTime);
                }
                else
                {
                    List<EcNo> values = new List<EcNo>();

                    // The output keeps the neighbor list's order and length, one entry per
                    // neighbor. Example: neighbors A, B, C, where A has -7 in LatestEcNoValues, B
                    // had -4 in the active set before leaving Cell_DCH, and C has neither, give
                    // [-7, -4, invalid].
                    foreach (Refinement.Utility.Wcdma.WcdmaNeighbor neighbor in LatestWcdmaNeighborUarfcnScramblingCode.Value)
                    {
                        if (LatestEcNoValues.ContainsKey(neighbor.UarfcnScramblingCode)) // MSM or mini-scan report.
                        {
                            values.Add(LatestEcNoValues[neighbor.UarfcnScramblingCode]);
                        }
                        else if
                            (previousStateWasDedicated &&
                            previousActiveSetEcNoValues.ContainsKey(neighbor.UarfcnScramblingCode))
                        {
                            values.Add(previousActiveSetEcNoValues[neighbor.UarfcnScramblingCode]);
                        }
                        else // Newer neighbor from the net or default.
                        {
                            values.Add(EcNo.InvalidValue);
                        }
                    }

                    // Cleared after one use, so the remembered active-set values do not fill later
                    // neighbor lists.
                    previousStateWasDedicated = false;

                    // An empty neighbor list yields an out-of-context output rather than an empty
                    // one.
                    if (values.Count > 0)
                    {
                        Create(producerInput.UtcTime, values);
                    }
                    else
                    {
                        CreateOutOfContext(producerInput.UtcTime);
                    }
                }

                UpdateOnFinalCompose = false;
            }

            // This runs after the neighbor output, so active-set Ec/No reported in this cycle only
            // affects later outputs. The flag is cleared even when no codes arrived, so a lone
            // Ec/No report never reaches the map.
            if (wcdmaActiveSetCpichEcNoUpdated)
            {
                if (wcdmaServingOrActiveSetUarfcnScramblingCodeUpdated)
                {
                    UpdatePreviousActiveSetEcNoValueDictionary();
                }

                wcdmaActiveSetCpichEcNoUpdated = false;
            }

            // Cleared every cycle, so codes that arrive without a matching Ec/No in the same cycle
            // never update the map.
            wcdmaServingOrActiveSetUarfcnScramblingCodeUpdated = false;
        }
        protected WcdmaNeighborUarfcnScramblingCode LatestWcdmaNeighborUarfcnScramblingCode
        {
            get
            {
                return this.latestWcdmaNeighborUarfcnScramblingCode;
            }
            private set
            {
                this.latestWcdmaNeighborUarfcnScramblingCode = value;
            }
        }
        protected WcdmaServingOrActiveSetUarfcnScramblingCode LatestWcdmaServingOrActiveSetUarfcnScramblingCode
        {
            get
            {
                return this.latestWcdmaServingOrActiveSetUarfcnScramblingCode;
            }
            private set
            {
                this.latestWcdmaServingOrActiveSetUarfcnScramblingCode = value;
            }
        }
        protected WcdmaActiveSetCpichEcNo LatestWcdmaActiveSetCpichEcNo
        {
            get
            {
                return this.latestWcdmaActiveSetCpichEcNo;
            }
            private set
            {
                this.latestWcdmaActiveSetCpichEcNo = value;
            }
        }
        protected RrcState LatestRrcState
        {
            get
            {
                return this.latestRrcState;
            }
            private set
            {
                this.latestRrcState = value;
            }
        }
        /// <summary>
        /// Derived classes can also set this to force a neighbor output on the next final compose.
        /// </summary>
        protected bool UpdateOnFinalCompose
        {
            get
            {
                return this.updateOnFinalCompose;
            }
            set
            {
                this.updateOnFinalCompose = value;
            }
        }
        /// <summary>
        /// Exposes the mutable dictionary itself, so values added through it take priority over the
        /// active-set fallback.
        /// </summary>
        protected Dictionary<NORRIRA.Refinement.Utility.Wcdma.WcdmaUarfcnScramblingCode, EcNo> LatestEcNoValues
        {
            get
            {
                return this.latestEcNoValues;
            }
        }
        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }
        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Any invalid report, or any technology other than WCDMA, makes the output out of
            // context; stored neighbor and active-set state stay as they were.
            if (!ie.IsNotNullAndIsValid() || ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Wcdma)
            {
                CreateOutOfContext(ie.UtcTime);
            }
        }
        private void OnRrcState(RrcState ie)
        {
            // Reset on every RRC report, so any later report cancels a pending carry-over.
            previousStateWasDedicated = false;

            // Only a move from a valid Cell_DCH state to an in-context non-DCH state arms the
            // carry-over. For example, Cell_DCH followed by any other in-context state arms it,
            // while two successive non-DCH states do not.
            if (ie.IsNotNullAndInContext() && ie.Value != RrcStateValue.Cell_DCH)
            {
                /*
                 * We have to check the prior state, and only update 
                 * the EcNo values if the prior state was dedicated (which
                 * is based on the user's profile definition).  These 
                 * EcNo values will be used to setup the EcNo measurements
                 * after the state change occurs.                                      
                 */
                if (LatestRrcState.IsNotNullAndIsValid() &&
                    LatestRrcState.Value == RrcStateValue.Cell_DCH)
                {
                    previousActiveSetEcNoValues = latestActiveSetEcNoValues;
                    previousStateWasDedicated = true;
                }
            }

            // Stored after the check so that the check compares against the prior state.
            LatestRrcState = ie;
        }
        private void OnWcdmaServingOrActiveSetUarfcnScramblingCode(WcdmaServingOrActiveSetUarfcnScramblingCode ie)
        {
            LatestWcdmaServingOrActiveSetUarfcnScramblingCode = ie;

            wcdmaServingOrActiveSetUarfcnScramblingCodeUpdated = true;
        }
        private void OnWcdmaActiveSetCpichEcNo(WcdmaActiveSetCpichEcNo ie)
        {
            LatestWcdmaActiveSetCpichEcNo = ie;

            wcdmaActiveSetCpichEcNoUpdated = true;
        }
        /// <summary>
        /// Pairs the i-th serving/active-set code with the i-th Ec/No, so both lists must be in the
        /// same order. On a count mismatch or an out-of-context input nothing changes. Example:
        /// codes [A, B] with Ec/No [-5, -9] set A to -5 and B to -9 and leave other keys untouched.
        /// It writes latestActiveSetEcNoValues, which previousActiveSetEcNoValues may refer to.
        /// </summary>
        private void UpdatePreviousActiveSetEcNoValueDictionary()
        {
            if (LatestWcdmaServingOrActiveSetUarfcnScramblingCode.IsNotNullAndInContext() &&
                LatestWcdmaActiveSetCpichEcNo.IsNotNullAndInContext() &&
                LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count == LatestWcdmaActiveSetCpichEcNo.Value.Count)
            {
                for (int i = 0; i < LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value.Count; i++)
                {
                    latestActiveSetEcNoValues[LatestWcdmaServingOrActiveSetUarfcnScramblingCode.Value[i]] = LatestWcdmaActiveSetCpichEcNo.Value[i];
                }
            }
        }
        /// <summary>
        /// Several neighbor reports within one cycle lead to a single output, built from the last
        /// one received.
        /// </summary>
        private void OnWcdmaNeighborUarfcnScramblingCode(WcdmaNeighborUarfcnScramblingCode ie)
        {
            LatestWcdmaNeighborUarfcnScramblingCode = ie;

            UpdateOnFinalCompose = true;
        }
    }
}
