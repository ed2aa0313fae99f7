/*
 * Keeps the latest valid RSRQ diversity matrix for each EARFCN and physical cell identity pair,
 * and at final compose turns them into one integer-keyed output for the base composer. Derived
 * classes feed samples through AddValue and the Remove methods, and the receive task stores the
 * newest scanned cell identity and EARFCN elements. Any of these changes sets a pending flag.
 * OnFinalCompose2 acts only while that flag is set: it clears it, maps each possible scanned key
 * to a stored sample, and emits the entries found or an out-of-context result. An out-of-context
 * EARFCN or cell identity element discards all stored samples.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(MessageIdentity.L3EPS_Instantaneous)]
    [ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsScannedRsrqDiversityComposer : global::NORRIRA.InformationElement.EpsScannedRsrqDiversityComposer
    {
        /// <summary>
        /// Set by any sample change or element arrival and cleared at final compose, so each batch
        /// of pending changes produces at most one output.
        /// </summary>
        private bool timeToCreate;
        /// <summary>
        /// Keyed by EARFCN and physical cell identity, and holds only values that were valid when
        /// added.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, EpsRsrqDiversity> accumulatedSamples;

        protected EpsScannedRsrqDiversityComposer()
        {
            this.accumulatedSamples = new Dictionary<Tuple<Earfcn, int>, EpsRsrqDiversity>();
        }

        /// <summary>
        /// Routes each received element to the handler for its kind, which records it as the
        /// latest.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask => ComposerTaskBuilder.Choice(
            ComposerTaskBuilder.Receive<EpsScannedCellIdentity>(
                ie =>
                    ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity),
                OnEpsScannedCellIdentity),
            ComposerTaskBuilder.Receive<EpsScannedEarfcn>(
                ie =>
                    ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn),
                OnEpsScannedEarfcn));

        /// <summary>
        /// The flag is cleared before building the output. An empty dictionary gives an
        /// out-of-context result, not an empty Create; this happens when there are no samples, when
        /// either latest element is missing or out of context, or when no key matches.
        /// </summary>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToCreate)
            {
                this.timeToCreate = false;

                var intDictionary = this.BuildIntDictionary();
                if (intDictionary.Any())
                {
                    base.Create(producerInput.UtcTime, intDictionary);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Hides the base method so derived code calls it only through this obsolete path; output
        /// is meant to come from OnFinalCompose2.
        /// </summary>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrq> values)
        {
            base.Create(utcTime, values);
        }

        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// An invalid value deletes any stored sample for the pair instead of storing it. The flag
        /// is set either way, even when nothing changed.
        /// </summary>
        protected void AddValue(Earfcn earfcn, int physicalCellIdentity, EpsRsrqDiversity newValue)
        {
            var tuple = Tuple.Create(earfcn, physicalCellIdentity);

            if (newValue.IsValid())
            {
                this.accumulatedSamples[tuple] = newValue;
            }
            else
            {
                this.accumulatedSamples.Remove(tuple);
            }

            this.timeToCreate = true;
        }

        protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
        {
            var key = Tuple.Create(earfcn, physicalCellIdentity);
            this.accumulatedSamples.Remove(key);
            this.timeToCreate = true;
        }

        /// <summary>
        /// Matching keys are copied to a list first, because removing entries while enumerating the
        /// dictionary would throw. The flag is set only if at least one key matched.
        /// </summary>
        protected void RemoveValues(Earfcn earfcn)
        {
            var toRemove = this.accumulatedSamples
                .Where(kvp => kvp.Key.Item1 == earfcn)
                .Select(kvp => kvp.Key)
                .ToList();

            foreach (var key in toRemove)
            {
                this.accumulatedSamples.Remove(key);
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// The flag is set only when there was something to clear.
        /// </summary>
        protected void RemoveAllValues()
        {
            if (this.accumulatedSamples.Any())
            {
                this.accumulatedSamples.Clear();
                this.timeToCreate = true;
            }
        }

        protected EpsScannedCellIdentity LatestEpsScannedCellIdentity { get; private set; }

        protected EpsScannedEarfcn LatestEpsScannedEarfcn { get; private set; }

        /// <summary>
        /// For each possible key, component 0 is an EARFCN index and component 1 a cell identity
        /// index. Each valid cell of the matched matrix becomes an entry under a four-part
        /// coordinate. Row and column are shifted up by one, so matrix cell (0,1) is stored at
        /// coordinates 1 and 2.
        /// </summary>
        private IReadOnlyDictionary<int, EpsRsrq> BuildIntDictionary()
        {
            var result = new Dictionary<int, EpsRsrq>();
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedCellIdentity)
                && NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsScannedEarfcn)
                && this.accumulatedSamples.Any())
            {
                foreach (var key in this.LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    var getScannedKey = key;
                    var earfcnIndex = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(getScannedKey, 0);
                    var physicalCellIdentityIndex = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(getScannedKey, 1);
                    var earfcn = this.ExtractEarfcn(earfcnIndex);
                    // The cell identity is read with the whole scanned key, while the EARFCN is
                    // read with only its index component.
                    var physicalCellIdentity = this.ExtractPhysicalCellIdentity(getScannedKey);
                    var tuple = Tuple.Create(earfcn, physicalCellIdentity);

                    if (this.accumulatedSamples.TryGetValue(tuple, out var rsrqDiversity) && rsrqDiversity != null && rsrqDiversity.IsValid())
                    {
                        for (var row = 0; row < rsrqDiversity.RxDiversityRank; row++)
                        {
                            for (var col = 0; col < rsrqDiversity.TxDiversityRank; col++)
                            {
                                var rsrqValue = rsrqDiversity.GetRsrqValue(row, col);
                                if (rsrqValue != null && rsrqValue.Valid)
                                {
                                    var outputKey = EpsScannedRsrqDiversityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(
                                        new[] { earfcnIndex, physicalCellIdentityIndex, row + 1, col + 1 });

                                    result[outputKey] = rsrqValue;
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        private Earfcn ExtractEarfcn(int earfcnIndex)
        {
            var tmp = this.LatestEpsScannedEarfcn.ToInt32(earfcnIndex);
            // A missing value becomes Earfcn.InvalidValue, and that value is then used in the
            // lookup.
            return tmp == null ? Earfcn.InvalidValue : new Earfcn(tmp.Value);
        }

        private int ExtractPhysicalCellIdentity(int scannedKey)
        {
            var scannedPhysicalCellIdentity = this.LatestEpsScannedCellIdentity.ToInt32(scannedKey);
            // A missing value becomes -1.
            return scannedPhysicalCellIdentity == null ? -1 : scannedPhysicalCellIdentity.Value;
        }

        /// <summary>
        /// The flag is set on every arrival, even when the element is in context and unchanged.
        /// </summary>
        private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
        {
            this.timeToCreate = true;

            this.LatestEpsScannedEarfcn = ie;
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
