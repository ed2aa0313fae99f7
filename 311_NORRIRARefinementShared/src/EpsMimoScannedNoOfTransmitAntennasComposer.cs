namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Shared EpsMimoScannedNoOfTransmitAntennasComposer for LTE
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
    [ComposerDependency(MessageIdentity.EPS_MIMO_SCANNED_NO_OF_TRANSMIT_ANTENNAS)]
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsMimoScannedNoOfTransmitAntennasComposer : global::NORRIRA.InformationElement.EpsMimoScannedNoOfTransmitAntennasComposer
    {
        /// <summary>
        /// Set by every input and every add or remove, and cleared by OnFinalCompose2, so at most
        /// one publish follows each batch of changes.
        /// </summary>
        private bool timeToCreate;

        // Key id EARFCN+PCI, Value is the number of transmit antennas used for that scanned cell
        private readonly Dictionary<Tuple<Earfcn, int>, byte> accumulatedSamples = new Dictionary<Tuple<Earfcn, int>, byte>();

        /// <summary>
        /// Base composer task for this composer.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EpsScannedCellIdentity>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity),
                        this.OnEpsScannedCellIdentity),

                    ComposerTaskBuilder.Receive<EpsScannedEarfcn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn),
                        this.OnEpsScannedEarfcn));
            }
        }

        /// <inheritdoc />
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // Nothing has changed since the last publish, so nothing is sent.
            if (!this.timeToCreate)
            {
                return;
            }

            // Cleared before building, so the same state is not published twice.
            this.timeToCreate = false;

            var dics = BuildIntDictionary();

            // No usable cell identities or EARFCNs, or no stored sample for any scanned cell,
            // publishes out of context rather than an empty dictionary.
            if (dics.Any())
            {
                // Calls the base member directly because the Create and CreateOutOfContext
                // declared below hide it and are marked obsolete.
                base.Create(producerInput.UtcTime, dics);
            }
            else
            {
                base.CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// Do not use this function, this is handled by OnFinalCompose
        /// </summary>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void Create(UtcTime utcTime, IReadOnlyDictionary<int, byte> values)
        {
            base.Create(utcTime, values);
        }

        /// <summary>
        /// Do not use this function, this is handled by OnFinalCompose
        /// </summary>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);
        }
        
        /// <summary>
        /// Adds or updates an already existing value.
        /// </summary>
        /// <param name="earfcn">
        /// The Earfcn which the PCI belong to.
        /// </param>
        /// <param name="physicalCellIdentity">
        /// The physical cell identity.
        /// </param>
        /// <param name="newValue">
        /// The new transmit antenna value for the PCI/Earfcn.
        /// </param>
        protected void AddValue(Earfcn earfcn, int physicalCellIdentity, byte newValue)
        {
            var key = Tuple.Create(earfcn, physicalCellIdentity);
            // The indexer replaces an existing value for the same EARFCN and PCI instead of
            // throwing as Add would, so the last value wins.
            this.accumulatedSamples[key] = newValue;
            this.timeToCreate = true;
        }

        /// <summary>
        /// Removes the info about a specific cell
        /// </summary>
        /// <param name="earfcn">
        /// The Earfcn which the PCI belongs to.
        /// </param>
        /// <param name="physicalCellIdentity">
        /// The physical cell identity.
        /// </param>
        protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
        {
            var key = Tuple.Create(earfcn, physicalCellIdentity);
            this.accumulatedSamples.Remove(key);
            // The flag is set even when the key was not stored, so a publish still follows.
            this.timeToCreate = true;
        }

        /// <summary>
        /// Removes all values for Earfcn
        /// </summary>
        /// <param name="earfcn">
        /// The removed values will be for the for physical cells that belong 
        /// to this Earfcn.
        /// </param>
        protected void RemoveValues(Earfcn earfcn)
        {
            // Keys are copied to a list first because removing from a Dictionary while enumerating
            // it throws.
            var remove =
                this.accumulatedSamples.Where(kvp => kvp.Key.Item1 == earfcn)
                    .Select(kvp => kvp.Key)
                    .ToList();

            foreach (Tuple<Earfcn, int> toRemove in remove)
            {
                this.accumulatedSamples.Remove(toRemove);
                // The flag is set only if at least one cell of this EARFCN was removed.
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// Removes all samples.
        /// </summary>
        protected void RemoveAllValues()
        {
            // Clearing an already empty store does not set the flag.
            if (this.accumulatedSamples.Any())
            {
                this.accumulatedSamples.Clear();
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// The latest EpsScannedCellIdentity 
        /// </summary>
        protected EpsScannedCellIdentity LatestEpsScannedCellIdentity { get; private set; }

        /// <summary>
        /// The latest EpsScannedEarfcn 
        /// </summary>
        protected EpsScannedEarfcn LatestEpsScannedEarfcn { get; private set; }

        /// <summary>
        /// Combines each value in the EpsScannedCellIdentity with the value found in 
        /// the accumulatedSamples. 
        /// </summary>
        /// <returns>
        /// A dictionary with found values.
        /// </returns>
        private IReadOnlyDictionary<int, byte> BuildIntDictionary()
        {
            var temp = new Dictionary<int, byte>();

            // All three must hold. Otherwise the result is empty and the final compose publishes
            // out of context.
            if (global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellIdentity)
           && global::NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedEarfcn)
            && this.accumulatedSamples.Any())
            {
                foreach (int scannedKey in this.LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    // Component 0 of the cell key is the position of the EARFCN in the latest
                    // scanned EARFCN element.
                    int earfcnIndex =
                        EpsScannedCellIdentityDescriptor.Instance
                            .CalculateKeyComponentFromMultidimensionalKey(scannedKey, 0);
                    // If the EARFCN or PCI cannot be read, the key uses Earfcn.InvalidValue or -1.
                    Earfcn earfcn = this.ExtractEarfcn(earfcnIndex);

                    int pci = this.ExtractPhysicalCellIdentity(scannedKey);
                    var key = Tuple.Create(earfcn, pci);

                    byte value;
                    // Scanned cells with no stored sample are left out of the output rather than
                    // given a default.
                    if (this.accumulatedSamples.TryGetValue(key, out value))
                    {
                        // Output is keyed by the scanned cell key, not by EARFCN and PCI, so it
                        // lines up with the EpsScannedCellIdentity keys.
                        temp[scannedKey] = value;
                    }
                }
            }

            return temp;
        }

        /// <summary>
        /// Converts the key component to an Earfcn
        /// </summary>
        /// <param name="earfcnIndex">
        /// The earfcn( expressed as a key component) to convert
        /// </param>
        /// <returns>
        /// An Earfcn if a value was extracted.
        /// </returns>
        private Earfcn ExtractEarfcn(int earfcnIndex)
        {
            int? earfcn = this.LatestEpsScannedEarfcn.ToInt32(earfcnIndex, Unit.None);
            if (earfcn == null)
            {
                return Earfcn.InvalidValue;
            }

            return new Earfcn(earfcn.Value);
        }

        /// <summary>
        /// Converts the key component to a PCI
        /// </summary>
        /// <param name="scannedKey">
        /// The key which contains the PCI to convert
        /// </param>
        /// <returns>
        /// The extracted PCI, or -1 if unsuccessful 
        /// </returns>
        private int ExtractPhysicalCellIdentity(int scannedKey)
        {
            int? value = this.LatestEpsScannedCellIdentity.ToInt32(scannedKey, Unit.None);
            if (value == null)
            {
                return -1;
            }

            return value.Value;
        }

        /// <summary>
        /// Input EpsScannedCellIdentity
        /// </summary>
        private void OnEpsScannedCellIdentity(EpsScannedCellIdentity ie)
        {
            // Always recalc
            this.timeToCreate = true;
            // Stored even when out of context, so the in-context check in BuildIntDictionary fails
            // and the final compose publishes out of context.
            this.LatestEpsScannedCellIdentity = ie;

            // All stored samples are dropped, so they must be added again once input is back in
            // context.
            if (!ie.InContext)
            {
                // Send out of context, rember that timeToCreate is true
                // so final compose task will send out as well
                this.RemoveAllValues();
            }
        }

        /// <summary>
        /// Input EpsScannedEarfcn
        /// </summary>
        private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
        {
            // Always recalc
            this.timeToCreate = true;
            // Stored even when out of context, for the same reason as the cell identity.
            this.LatestEpsScannedEarfcn = ie;

            if (!ie.InContext)
            {
                // Send out of context, rember that timeToCreate is true
                // so final compose task will send out as well
                this.RemoveAllValues();
            }
        }
    }
}
