namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// This class is a template for composers of the <c>EpsScannedRsrpDiversity</c> information element.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    [ComposerDependency(MessageIdentity.EpsScanInformation)]
    public abstract class EpsScannedRsrpDiversityComposer : NORRIRA.InformationElement.EpsScannedRsrpDiversityComposer
    {
        /// <summary>
        /// Indicates that it is time to create a new information element. The information element shall not be created
        /// for every sample since a message trigger could contain multiple duplicate samples of the same position. The
        /// time to create is determined by composition logic located in the <c>OnEpsScannedEarfcn()</c> and
        /// <c>OnEpsScannedCellIdentity()</c> handler functions.
        /// </summary>
        private bool timeToCreate;

        /// <summary>
        /// The accumulated RSRP diversity samples that are tracked for each Earfcn fulfilling the sample scanned on a
        /// certain Earfcn. Hence, the dictionary key is currently a tuple using the Earfcn and the Physical Cell
        /// Identity.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, EpsRsrpDiversity> accumulatedSamples = new Dictionary<Tuple<Earfcn, int>, EpsRsrpDiversity>();

        /// <summary>
        /// Gets the base composer task containing all the message triggers that fulfill the input needs of the composer
        /// at runtime. This task hides the composer task of the base class.
        /// </summary>
        protected new IComposerTask BaseComposerTask
        {
            // Either input replaces the matching latest mapping element and marks the element for
            // regeneration; nothing is produced directly from these handlers.
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsScannedCellIdentity>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity),
                        this.OnEpsScannedCellIdentity),
                    ComposerTaskBuilder.Receive<EpsScannedEarfcn>(
                        (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn),
                        this.OnEpsScannedEarfcn));
            }
        }

        /// <summary>
        /// Used to create an instance of the information element if needed. The producer shall create the information
        /// element by calling the appropriate <c>Create</c> function of this class.
        /// </summary>
        /// <remarks>
        /// The reason for using a flag like <c>timeToCreate</c> is that every sample should not be produced every
        /// time a new sample is input. Instead, an instance should only be created when all samples of a new
        /// measurement is input or when the validity changes.
        /// </remarks>
        /// <param name="producerInput">The input from the dervied producer functions</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Output is produced only after a handler or an accumulation change has set the flag,
            // so several duplicate samples in one trigger give one element.
            if (this.timeToCreate)
            {
                // The flag is cleared before building, so each batch of changes yields at most one
                // element.
                this.timeToCreate = false;

                IReadOnlyDictionary<int, EpsRsrp> values = this.BuildIntDictionary();

                // An empty result is reported as out of context rather than as an empty value.
                // This covers a missing or out-of-context mapping element, no samples, and no
                // valid RSRP for the listed cells.
                if (values.Any())
                {
                    base.Create(producerInput.UtcTime, values);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Hides the base creators so that derived producers go through the flag in
        /// OnFinalCompose2; the attribute makes direct calls warn at compile time.
        /// </summary>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrp> values) => base.Create(utcTime, values);

        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateOutOfContext(UtcTime utcTime) => base.CreateOutOfContext(utcTime);

        /// <summary>
        /// Adds a sample to the accumulation which is spotted on <paramref name="earfcn"/> indexed by
        /// <paramref name="physicalCellIdentity"/>.
        /// </summary>
        /// <param name="earfcn">The EARFCN that this sample was taken on</param>
        /// <param name="physicalCellIdentity">The index used to identity the sample spotted on <paramref name="earfcn"/></param>
        /// <param name="newValue">The sample that shall be accumulated</param>
        /// <remarks>
        /// Either <see cref="RemoveValue(Earfcn, int)"/> or <see cref="RemoveValues(Earfcn)"/> shall be called by the
        /// producer when a sample is removed.
        /// </remarks>
        protected void AddValue(Earfcn earfcn, int physicalCellIdentity, EpsRsrpDiversity newValue)
        {
            var key = Tuple.Create(earfcn, physicalCellIdentity);

            // An invalid sample drops any earlier value for the same EARFCN and PCI pair instead
            // of being stored, so a stale reading is not reported.
            if (newValue.IsValid())
            {
                this.accumulatedSamples[key] = newValue;
            }
            else
            {
                this.accumulatedSamples.Remove(key);
            }

            // Set even when the sample is unchanged, so every added sample regenerates the
            // element.
            this.timeToCreate = true;
        }

        /// <summary>
        /// Removes one single sample from the accumulation that has been spotted on <paramref name="earfcn"/> indexed
        /// by <paramref name="physicalCellIdentity"/>.
        /// </summary>
        /// <param name="earfcn">The EARFCN that the sample was taken on</param>
        /// <param name="physicalCellIdentity">The index used to identity the sample spotted on <paramref name="earfcn"/></param>
        /// <remarks>
        /// This functon shall be called when a sample is removed.
        /// </remarks>
        protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
        {
            var key = Tuple.Create(earfcn, physicalCellIdentity);

            this.accumulatedSamples.Remove(key);
            // Set even if the pair was not accumulated, which still regenerates the element.
            this.timeToCreate = true;
        }

        /// <summary>
        /// Removes all RSRP values spotted on a specific EARFCN, which is used to produce a sample of the information
        /// element.
        /// </summary>
        /// <param name="earfcn">The EARFCN that the samples was taken on</param>
        /// <remarks>
        /// This functon shall be called when samples are removed. It is normally used when a change of the allocated
        /// EARFCNs in the RAT or when another reason decides that a frequency may contain non relevant data.
        /// </remarks>
        protected void RemoveValues(Earfcn earfcn)
        {
            // The keys are copied to a list first because a Dictionary cannot be modified while it
            // is being enumerated.
            var keysToRemove = this.accumulatedSamples.Where(kvp => kvp.Key.Item1 == earfcn)
                                                      .Select(kvp => kvp.Key)
                                                      .ToList();

            foreach (var key in keysToRemove)
            {
                this.accumulatedSamples.Remove(key);
                // The flag is set only if at least one key matched; an EARFCN with no samples
                // triggers nothing.
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// Removes the entire accumulation of RSRP values making it empty.
        /// </summary>
        /// <remarks>
        /// This functon shall be called instead of <see cref="RemoveValues(Earfcn)"/> when all samples are removed and
        /// the accumulation is making empty. This function may result in regeneration of the information element which
        /// yields an empty information element.
        /// </remarks>
        protected void RemoveAllValues()
        {
            // Clearing an already empty accumulation does not set the flag, so repeated clears
            // produce no extra element.
            if (this.accumulatedSamples.Any())
            {
                this.accumulatedSamples.Clear();
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// Contains the indices of the cells that are input. It also contains the information on whether the indices are valid or not.
        /// </summary>
        /// <remarks>
        /// The string repository id that provides the identity of this IE is "EpsScannedCellIdentity".
        /// </remarks>
        protected EpsScannedCellIdentity LatestEpsScannedCellIdentity { get; private set; }

        /// <summary>
        /// Contains the latest EPS EARFCN list. It also contains the information on whether the EPS carrier network is
        /// allocated or not.
        /// </summary>
        /// <remarks>
        /// The string repository id that provides the identity of this IE is "EpsScannedEarfcn".
        /// </remarks>
        protected EpsScannedEarfcn LatestEpsScannedEarfcn { get; private set; }

        /// <summary>
        /// Builds the accumulated RSRP value dictionary using integer based keys.
        /// </summary>
        /// <returns>The accumulated RSRP value dictionary where the key is an integer</returns>
        private IReadOnlyDictionary<int, EpsRsrp> BuildIntDictionary()
        {
            var values = new Dictionary<int, EpsRsrp>();

            // Both mapping elements must be present and in context, since indices are translated
            // through them.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellIdentity)
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedEarfcn)
                && this.accumulatedSamples.Any())
            {
                // Only cells listed in the latest cell identity element are reported. Accumulated
                // samples for other pairs are kept but left out of the result.
                foreach (int idx in this.LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    // Component 0 of the multidimensional key is the EARFCN index and component 1
                    // is the PCI index.
                    int earfcnIndex = EpsScannedCellIdentityDescriptor.Instance
                                                                      .CalculateKeyComponentFromMultidimensionalKey(idx, 0);
                    int pciIndex = EpsScannedCellIdentityDescriptor.Instance
                                                                   .CalculateKeyComponentFromMultidimensionalKey(idx, 1);

                    var earfcn = this.ExtractEarfcn(earfcnIndex);
                    // The PCI is read with the full key, not pciIndex. If either lookup fails,
                    // Earfcn.InvalidValue or -1 is returned, and the lookup below then normally
                    // finds no sample.
                    var physicalCellIdentity = this.ExtractPhysicalCellIdentity(idx);
                    var accumulationKey = Tuple.Create(earfcn, physicalCellIdentity);

                    if (this.accumulatedSamples.TryGetValue(accumulationKey, out EpsRsrpDiversity coherentRsrpValues)
                        && coherentRsrpValues != null
                        && coherentRsrpValues.IsValid())
                    {
                        for (int rx = 0; rx < coherentRsrpValues.RxDiversityRank; rx++)
                        {
                            for (int tx = 0; tx < coherentRsrpValues.TxDiversityRank; tx++)
                            {
                                var rsrp = coherentRsrpValues.GetRsrpValue(rx, tx);

                                if (rsrp != null && rsrp.Valid)
                                {
                                    // The diversity coordinates are 1-based: rx 0 and tx 1 become
                                    // branch coordinates 1 and 2. The key is built from the
                                    // indices, not from the EARFCN and PCI values.
                                    int resultKey = EpsScannedRsrpDiversityDescriptor.Instance
                                                                                     .CalculateKeyFromMultidimensionalCoordinate(
                                                                                         earfcnIndex,
                                                                                         pciIndex,
                                                                                         rx + 1,
                                                                                         tx + 1);

                                    // The indexer replaces an existing entry instead of throwing
                                    // on a repeated key.
                                    values[resultKey] = rsrp;
                                }
                            }
                        }
                    }
                }
            }

            return values;
        }

        /// <summary>
        /// Extracts an Earfcn from an Earfcn index using the latest information element that holds the Earfcn to
        /// Earfcn index correlation.
        /// </summary>
        /// <param name="earfcnIndex">The index that shall be correlated to an Earfcn</param>
        /// <returns>Returns the Earfcn that is correlated with the specified index</returns>
        private Earfcn ExtractEarfcn(int earfcnIndex)
        {
            var value = this.LatestEpsScannedEarfcn.ToInt32(earfcnIndex);

            if (value.HasValue)
            {
                return new Earfcn(value.Value);
            }

            return Earfcn.InvalidValue;
        }

        /// <summary>
        /// Extracts the Physical Cell Identity (PCI) of a cell from a scanning index using the latest information
        /// element that holds the PCI to scanning index correlation.
        /// </summary>
        /// <param name="scannedKey">The index used to identify a cell in the latest Earfcn and PCI to scanning index mapping table</param>
        /// <returns>The PCI of the cell</returns>
        private int ExtractPhysicalCellIdentity(int scannedKey)
        {
            var value = this.LatestEpsScannedCellIdentity.ToInt32(scannedKey);

            if (value.HasValue)
            {
                return value.Value;
            }

            // -1 stands for an unresolved PCI.
            return -1;
        }

        private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
        {
            // Set on every arrival, including an unchanged element, so each mapping update
            // regenerates the output.
            this.timeToCreate = true;

            this.LatestEpsScannedEarfcn = ie;

            // A mapping that is out of context invalidates all accumulated samples. Values
            // reappear only after the producer adds them again.
            if (!ie.InContext)
            {
                this.RemoveAllValues();
            }
        }

        private void OnEpsScannedCellIdentity(EpsScannedCellIdentity ie)
        {
            this.timeToCreate = true;

            this.LatestEpsScannedCellIdentity = ie;

            if (!ie.InContext)
            {
                this.RemoveAllValues();
            }
        }
    }
}
