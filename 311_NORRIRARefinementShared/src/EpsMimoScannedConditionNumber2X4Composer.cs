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
    /// <summary>
    /// Derived classes feed samples through the protected AddValue and Remove methods. This class
    /// decides when and how the results are emitted.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
    [ComposerDependency(MessageIdentity.LogFileEnded)]
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsMimoScannedConditionNumber2X4Composer : NORRIRA.InformationElement.EpsMimoScannedConditionNumber2X4Composer
    {
        #region Members

        /// <summary> Signifies a value has changed and that this composer should be computed </summary>
        private bool timeToCreate;

        /// <summary> This dictionary holds the samples as new measurements come in </summary>
        /// <remarks>
        /// All sample values (i.e. singular values or matrices) are accumulated, along with a tuple containing the earfcn
        /// and physical cell identity to uniquely identify the cell and to which the sample is associated.
        /// </remarks>
        private readonly Dictionary<Tuple<Earfcn, int>, MimoConditionNumber> accumulatedSamples = new Dictionary<Tuple<Earfcn, int>, MimoConditionNumber>();

        /// <summary>
        /// The latest ScannedCellIdentity received. 
        /// </summary>
        /// <remarks>
        /// Stored and set in composer, since it is supposed to apply to subsequent messages as well.
        /// </remarks>
        private EpsScannedCellIdentity latestEpsScannedCellIdentity;

        /// <summary>
        /// The latest ScannedEarfcn received. 
        /// </summary>
        /// <remarks>Stored and set in composer, since it is supposed to apply to subsequent messages as well.</remarks>
        private EpsScannedEarfcn latestEpsScannedEarfcn;

        #endregion

        #region Overrides of EpsMimoScannedConditionNumber2X4Composer

        /// <inheritdoc />
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Choice handles whichever of the two scanned lists arrives.
                IComposerTask[] tasks = new IComposerTask[2];
                tasks[0] = ComposerTaskBuilder.Receive<EpsScannedCellIdentity>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity),
                    OnEpsScannedCellIdentity);
                tasks[1] = ComposerTaskBuilder.Receive<EpsScannedEarfcn>(
                    (IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn),
                    OnEpsScannedEarfcn);
                return ComposerTaskBuilder.Choice(tasks);
            }
        }

        /// <inheritdoc />
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            // The flag is cleared before building, so each change produces at most one output,
            // even when that output is out of context.
            if (timeToCreate)
            {
                timeToCreate = false;
                IReadOnlyDictionary<int, MimoConditionNumber> values = BuildIntDictionary();
                // An empty result is reported as out of context. This happens when either scanned
                // list is null or out of context, when no samples exist, or when no scanned cell
                // matches a sample.
                if (values.Any())
                {
                    base.Create(producerInput.UtcTime, values);
                    return;
                }
                base.CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// This hides the base Create so that output is only emitted from OnFinalCompose2.
        /// </summary>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, MimoConditionNumber> values)
        {
            base.Create(utcTime, values);
        }

        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            base.CreateOutOfContext(utcTime);
        }

        /// <summary>
        /// Adds a new observation to the accumulation dictionary or removes it, if invalid
        /// </summary>
        /// <param name="earfcn">The Earfcn, specified in a</param>
        /// <param name="physicalCellIdentity"></param>
        /// <param name="newValue">The latest observation, with state of existence (i.e. Valid or Removed)</param>
        protected void AddValue(Earfcn earfcn, int physicalCellIdentity, MimoConditionNumber newValue)
        {
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            // Invalid samples are removed rather than stored, so the dictionary only holds valid
            // samples. The flag is set even when nothing was stored before.
            if (newValue.Valid)
            {
                accumulatedSamples[key] = newValue;
            }
            else
            {
                accumulatedSamples.Remove(key);
            }
            timeToCreate = true;
        }

        /// <summary>
        /// Removes a pair from the dictionary, if it exists
        /// </summary>
        /// <param name="earfcn"></param>
        /// <param name="physicalCellIdentity"></param>
        protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
        {
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            accumulatedSamples.Remove(key);
            timeToCreate = true;
        }

        /// <summary>
        /// Remove all values with a certain earfcn from the dictionary
        /// </summary>
        /// <param name="earfcn"></param>
        protected void RemoveValues(Earfcn earfcn)
        {
            // The keys are copied first because removing entries while enumerating the dictionary
            // would throw.
            List<Tuple<Earfcn, int>> keys = accumulatedSamples
                .Where((KeyValuePair<Tuple<Earfcn, int>, MimoConditionNumber> kvp) => kvp.Key.Item1 == earfcn)
                .Select((KeyValuePair<Tuple<Earfcn, int>, MimoConditionNumber> kvp) => kvp.Key)
                .ToList();
            foreach (Tuple<Earfcn, int> key in keys)
            {
                accumulatedSamples.Remove(key);
                // The flag is set only if at least one entry matched the earfcn.
                timeToCreate = true;
            }
        }

        /// <summary>
        /// Removes all values from the dictionary
        /// </summary>
        protected void RemoveAllValues()
        {
            // Clearing an already empty dictionary does not mark a change.
            if (accumulatedSamples.Any())
            {
                accumulatedSamples.Clear();
                timeToCreate = true;
            }
        }

        /// <summary>
        /// Save the scanned cell identity for number to index conversion
        /// </summary>
        protected EpsScannedCellIdentity LatestEpsScannedCellIdentity
        {
            get
            {
                return latestEpsScannedCellIdentity;
            }
            private set
            {
                latestEpsScannedCellIdentity = value;
            }
        }

        /// <summary>
        /// Save the scanned frequency for number to index conversion
        /// </summary>
        protected EpsScannedEarfcn LatestEpsScannedEarfcn
        {
            get
            {
                return latestEpsScannedEarfcn;
            }
            private set
            {
                latestEpsScannedEarfcn = value;
            }
        }

        /// <summary>
        /// Build an int-based dictionary to be saved later
        /// </summary>
        private IReadOnlyDictionary<int, MimoConditionNumber> BuildIntDictionary()
        {
            Dictionary<int, MimoConditionNumber> result = new Dictionary<int, MimoConditionNumber>();
            // Without an in-context cell list there are no scanned keys to report under.
            if (!LatestEpsScannedCellIdentity.IsNotNullAndInContext())
            {
                return result;
            }
            if (LatestEpsScannedEarfcn.IsNotNullAndInContext() && accumulatedSamples.Any())
            {
                // Only cells in the latest scanned cell list are reported. Samples for other cells
                // stay stored but are left out. The output is keyed by the scanned key, not by the
                // physical cell identity.
                foreach (int scannedKey in LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    // Component 0 of the scanned key is an index into the latest scanned earfcn
                    // list. For example, index 2 with physical cell identity 101 looks up the pair
                    // (third listed earfcn, 101).
                    int earfcnIndex = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(scannedKey, 0);
                    // If the index has no earfcn in the list, the lookup uses Earfcn.InvalidValue
                    // as the earfcn part.
                    Earfcn earfcn = ExtractEarfcn(earfcnIndex);
                    int physicalCellIdentity = ExtractPhysicalCellIdentity(scannedKey);
                    Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
                    MimoConditionNumber sample;
                    if (accumulatedSamples.TryGetValue(key, out sample))
                    {
                        result[scannedKey] = sample;
                    }
                }
            }
            return result;
        }

        /// <summary> Extract the Earfcn based on the LatestEpsScannedEarfcn and the index given </summary>
        private Earfcn ExtractEarfcn(int earfcnIndex)
        {
            int? value = LatestEpsScannedEarfcn.ToInt32(earfcnIndex);
            if (value.HasValue)
            {
                return new Earfcn(value.Value);
            }
            return Earfcn.InvalidValue;
        }

        private int ExtractPhysicalCellIdentity(int scannedKey)
        {
            int? value = LatestEpsScannedCellIdentity.ToInt32(scannedKey);
            if (!value.HasValue)
            {
                // A missing cell identity gives -1, so the lookup pairs the earfcn with -1.
                return -1;
            }
            return value.Value;
        }

        #endregion

        #region CompactMessageHandlers

        private void OnEpsScannedEarfcn(EpsScannedEarfcn ie)
        {
            // The flag is set whatever the context is, so a new list always causes a new output.
            timeToCreate = true;
            LatestEpsScannedEarfcn = ie;
            // An out-of-context list drops every sample. The next output is then reported as out
            // of context.
            if (!ie.InContext)
            {
                RemoveAllValues();
            }
        }

        private void OnEpsScannedCellIdentity(EpsScannedCellIdentity ie)
        {
            timeToCreate = true;
            LatestEpsScannedCellIdentity = ie;
            if (!ie.InContext)
            {
                RemoveAllValues();
            }
        }

        #endregion
    }
}
