using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;

#pragma warning disable 809 // Obselete warning

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Starting point for the EPS MIMO scanned estimated rank composer.
    /// This is used to composite rank2By2 and rank2By4 values depending on content and use ranktype to extracts those values
    /// Composer that receives <see cref="EpsScannedCellIdentity"/> and <see cref="EpsScannedEarfcn"/> to be sent out with <see cref="EpsMimoScannedEstimatedRank"/> <br/>
    /// </summary>
    [ComposerDependency(MessageIdentity.AlgorithmMimoScannedEstimatedRank)]
    [ComposerDependency(InformationElementIdentity.EpsScannedCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsScannedEarfcn)]
    public abstract class EpsMimoScannedEstimatedRankComposer : NORRIRA.InformationElement.EpsMimoScannedEstimatedRankComposer
    {
        /// <summary>
        /// Keys compare by Tuple's component-wise equality, so matching depends on Earfcn's own
        /// Equals and GetHashCode. Each dictionary holds at most one value per Earfcn and PCI.
        /// </summary>
        private readonly Dictionary<Tuple<Earfcn, int>, byte> accumulatedRank2X2Samples;
        private readonly Dictionary<Tuple<Earfcn, int>, byte> accumulatedRank2X4Samples;
        private readonly Dictionary<Tuple<Earfcn, int>, EpsMimoScannedEstimatedRankTypeValue> accumulatedRankTypeSamples;
        /// <summary>
        /// Set by every add, by every remove that changes data, and by both incoming IEs. It is
        /// cleared only in OnFinalCompose2, so a final compose with nothing changed publishes
        /// nothing.
        /// </summary>
        private bool timeToCreate;

        private EpsScannedCellIdentity latestEpsScannedCellIdentity;
        private NORRIRA.InformationElement.EpsScannedEarfcn latestEpsScannedEarfcn;

        #region Base class 

        /// <summary>
        /// Receives the base composer task
        /// </summary>
        protected virtual IComposerTask BaseComposerTask =>
            ComposerTaskBuilder.Choice
            (
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedCellIdentity), (ComposerHandler<EpsScannedCellIdentity>)OnEpsScannedCellIdentity),
                ComposerTaskBuilder.Receive((IIdentifiable ie) => ie.IsInformationElement(InformationElementIdentity.EpsScannedEarfcn), (ComposerHandler<NORRIRA.InformationElement.EpsScannedEarfcn>)OnEpsScannedEarfcn)
            );
        #endregion

        #region Final compose handling

        /// <summary>
        /// Will send out message containing any values from the accumulated dictionaries
        /// </summary>
        /// <param name="producerInput">latest input that triggered the send out</param>
        [SuppressMessage("Microsoft.Design", "CA1062:ValidateArgumentsOfPublicMethods", Justification = "Is checked when composer is started")]
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (!timeToCreate)
            {
                return;
            }

            // The flag is cleared before publishing, so each batch of changes is sent out once.
            // Any later add, remove or incoming IE sets it again.
            timeToCreate = false;
            IReadOnlyDictionary<int, byte> intDictionaryForRank2X2 = BuildIntDictionaryForRank2X2();
            // An empty result means one of four things: either latest IE is null or out of
            // context, there are no samples, or no sample matches a current key. Each of the three
            // values falls back to out of context on its own, so one can publish values while
            // another is out of context.
            if (intDictionaryForRank2X2.Any())
            {
                // The base method is called explicitly, because the same-named members here are
                // obsolete wrappers that hide it.
                base.CreateRank2X2(producerInput.UtcTime, intDictionaryForRank2X2);
            }
            else
            {
                base.CreateRank2X2OutOfContext(producerInput.UtcTime);
            }

            IReadOnlyDictionary<int, byte> intDictionaryForRank2X4 = BuildIntDictionaryForRank2X4();
            if (intDictionaryForRank2X4.Any())
            {
                base.CreateRank2X4(producerInput.UtcTime, intDictionaryForRank2X4);
            }
            else
            {
                base.CreateRank2X4OutOfContext(producerInput.UtcTime);
            }

            IReadOnlyDictionary<int, EpsMimoScannedEstimatedRankTypeValue> intDictionaryForRankType = BuildIntDictionaryForRankType();
            if (intDictionaryForRankType.Any())
            {
                base.CreateRankType(producerInput.UtcTime, intDictionaryForRankType);
            }
            else
            {
                base.CreateRankTypeOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        /// <param name="values">dictionary containing values</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRank2X2(UtcTime utcTime, IReadOnlyDictionary<int, byte> values)
        {
            // This forwards straight to base and leaves the change flag untouched. A caller using
            // it publishes immediately, independent of OnFinalCompose2.
            base.CreateRank2X2(utcTime, values);
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRank2X2OutOfContext(UtcTime utcTime)
        {
            base.CreateRank2X2OutOfContext(utcTime);
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        /// <param name="values">dictionary containing values</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRank2X4(UtcTime utcTime, IReadOnlyDictionary<int, byte> values)
        {
            base.CreateRank2X4(utcTime, values);
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRank2X4OutOfContext(UtcTime utcTime)
        {
            base.CreateRank2X4OutOfContext(utcTime);
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        /// <param name="values">dictionary containing values</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRankType(UtcTime utcTime, IReadOnlyDictionary<int, EpsMimoScannedEstimatedRankTypeValue> values)
        {
            base.CreateRankType(utcTime, values);
        }

        /// <summary>
        /// Legacy method for backwards compatability purposes
        /// </summary>
        /// <param name="utcTime">timestamp for the new entity</param>
        [Obsolete("Do not use this function, this is handled by OnFinalCompose")]
        protected new void CreateRankTypeOutOfContext(UtcTime utcTime)
        {
            base.CreateRankTypeOutOfContext(utcTime);
        }

        #endregion

        #region Add and removing values to lists

        /// <summary>
        /// Adds rank2X2 measurements to the dictionary so it can easily be converted to a IReadOnlyDictionary 
        /// </summary>
        /// <param name="earfcn">Earfcn for the value</param>
        /// <param name="physicalCellIdentity">physical cell identity for the value</param>
        /// <param name="newValue">rank 2X2 value</param>
        protected void AddRank2X2Value(Earfcn earfcn, int physicalCellIdentity, byte newValue)
        {
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            // The indexer overwrites, so the latest sample for a key replaces the earlier one.
            // Nothing is averaged.
            accumulatedRank2X2Samples[key] = newValue;
            timeToCreate = true;
        }

        /// <summary>
        /// Adds rank2X4 measurements to the dictionary so it can easily be converted to a IReadOnlyDictionary 
        /// </summary>
        /// <param name="earfcn">Earfcn for the value</param>
        /// <param name="physicalCellIdentity">physical cell identity for the value</param>
        /// <param name="newValue">rank 2X4 value</param>
        protected void AddRank2X4Value(Earfcn earfcn, int physicalCellIdentity, byte newValue)
        {
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            accumulatedRank2X4Samples[key] = newValue;
            timeToCreate = true;
        }

        /// <summary>
        /// Adds rank type measurements to the dictionary so it can easily be converted to a IReadOnlyDictionary
        /// </summary>
        /// <param name="earfcn">Earfcn for the value</param>
        /// <param name="physicalCellIdentity">physical cell identity for the value</param>
        /// <param name="newValue">rank type value</param>
        protected void AddRankTypeValue(Earfcn earfcn, int physicalCellIdentity, EpsMimoScannedEstimatedRankTypeValue newValue)
        {
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            accumulatedRankTypeSamples[key] = newValue;
            timeToCreate = true;
        }

        /// <summary>
        /// Removes all values to the accumulated values for a specified earfcn and physical cell identity <br/>
        /// The intention is to call this method each time EpsScannedCellIdentity indicate out of context for one of the keys 
        /// </summary>
        /// <param name="earfcn">earfcn of the members need to be removed</param>
        /// <param name="physicalCellIdentity">physical cell identity of the members need to be removed</param>
        protected void RemoveValue(Earfcn earfcn, int physicalCellIdentity)
        {
            // Dictionary.Remove on an absent key returns false without throwing. The flag is set
            // even when no key was present, so a republish always follows.
            Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
            accumulatedRank2X2Samples.Remove(key);
            accumulatedRank2X4Samples.Remove(key);
            accumulatedRankTypeSamples.Remove(key);
            timeToCreate = true;
        }

        /// <summary>
        /// Removes all values to the accumulated values for a specified earfcn <br/>
        /// The intention is to call this method each time EpsScannedEarfcn indicate out of context
        /// </summary>
        /// <param name="earfcn">earfcn of the members need to be removed</param>
        protected void RemoveValues(Earfcn earfcn)
        {
            // Keys are copied into a list before removal, because removing from a Dictionary while
            // enumerating it throws InvalidOperationException. The same list variable is reused
            // for the 2x4 and rank type passes.
            List<Tuple<Earfcn, int>> rank2X2KeysInContext = accumulatedRank2X2Samples
                .Where(kvp => kvp.Key.Item1 == earfcn)
                .Select(kvp => kvp.Key)
                .ToList();
            foreach (var item in rank2X2KeysInContext)
            {
                accumulatedRank2X2Samples.Remove(item);
                // The flag is raised only when a key for this earfcn was actually removed.
                timeToCreate = true;
            }

            rank2X2KeysInContext = accumulatedRank2X4Samples
                .Where(kvp => kvp.Key.Item1 == earfcn)
                .Select(kvp => kvp.Key)
                .ToList();
            foreach (var item in rank2X2KeysInContext)
            {
                accumulatedRank2X4Samples.Remove(item);
                timeToCreate = true;
            }

            rank2X2KeysInContext = accumulatedRankTypeSamples
                .Where(kvp => kvp.Key.Item1 == earfcn)
                .Select(kvp => kvp.Key)
                .ToList();
            foreach (var item in rank2X2KeysInContext)
            {
                accumulatedRankTypeSamples.Remove(item);
                timeToCreate = true;
            }
        }

        /// <summary>
        /// Removes all values to the accumulated values <br/>
        /// The intention is to call this method each time EpsScannedEarfcn or EpsScannedCellIdentity indicate out of context
        /// </summary>
        protected void RemoveAllValues()
        {
            // Clearing is skipped for empty dictionaries, so an out-of-context IE with no stored
            // samples does not itself mark a change. The handlers set the flag anyway.
            if (accumulatedRank2X2Samples.Any())
            {
                accumulatedRank2X2Samples.Clear();
                timeToCreate = true;
            }

            if (accumulatedRank2X4Samples.Any())
            {
                accumulatedRank2X4Samples.Clear();
                timeToCreate = true;
            }

            if (accumulatedRankTypeSamples.Any())
            {
                accumulatedRankTypeSamples.Clear();
                timeToCreate = true;
            }
        }
        #endregion

        #region Private methods to set and retrieve values to keylists
        /// <summary>
        /// Only the IE handlers can assign this. It is null until the first EpsScannedCellIdentity
        /// arrives, which makes every builder return an empty result.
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
        /// Only the IE handlers can assign this. It is null until the first EpsScannedEarfcn
        /// arrives.
        /// </summary>
        protected NORRIRA.InformationElement.EpsScannedEarfcn LatestEpsScannedEarfcn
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

        private IReadOnlyDictionary<int, byte> BuildIntDictionaryForRank2X2()
        {
            Dictionary<int, byte> ret = new Dictionary<int, byte>();
            // The null and in-context checks must come first, since ExtractEarfcn and
            // ExtractPhysicalCellIdentity dereference the latest IEs without checking them.
            if (DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedCellIdentity) &&
                DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedEarfcn) &&
                accumulatedRank2X2Samples.Any())
            {
                // Output is keyed by the multidimensional scanned key, not by Earfcn and PCI.
                // Component 0 of that key is the index into the latest EpsScannedEarfcn. Samples
                // whose cell is absent from PossibleKeys are not published, but they stay stored
                // until removed.
                foreach (var item in LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    int position = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(item, 0);
                    Earfcn earfcn = ExtractEarfcn(position);
                    int physicalCellIdentity = ExtractPhysicalCellIdentity(item);

                    Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
                    if (accumulatedRank2X2Samples.TryGetValue(key, out byte value))
                    {
                        ret[item] = value;
                    }
                }
            }

            return ret;
        }

        private IReadOnlyDictionary<int, byte> BuildIntDictionaryForRank2X4()
        {
            Dictionary<int, byte> ret = new Dictionary<int, byte>();
            // These nested checks have the same effect as the single combined condition in the 2x2
            // and rank type builders.
            if (DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedCellIdentity))
            {
                if (DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedEarfcn) && accumulatedRank2X4Samples.Any())
                {
                    foreach (var item in LatestEpsScannedCellIdentity.PossibleKeys)
                    {
                        int position = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(item, 0);
                        Earfcn earfcn = ExtractEarfcn(position);
                        int physicalCellIdentity = ExtractPhysicalCellIdentity(item);

                        Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
                        if (accumulatedRank2X4Samples.TryGetValue(key, out byte value))
                        {
                            ret[item] = value;
                        }
                    }
                }
            }

            return ret;
        }

        private IReadOnlyDictionary<int, EpsMimoScannedEstimatedRankTypeValue> BuildIntDictionaryForRankType()
        {
            Dictionary<int, EpsMimoScannedEstimatedRankTypeValue> ret = new Dictionary<int, EpsMimoScannedEstimatedRankTypeValue>();
            if (DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedCellIdentity) &&
                DomainInformationElement.IsNotNullAndInContext(LatestEpsScannedEarfcn) &&
                accumulatedRankTypeSamples.Any())
            {
                foreach (var item in LatestEpsScannedCellIdentity.PossibleKeys)
                {
                    int position = EpsScannedCellIdentityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(item, 0);
                    Earfcn earfcn = ExtractEarfcn(position);
                    int physicalCellIdentity = ExtractPhysicalCellIdentity(item);

                    Tuple<Earfcn, int> key = Tuple.Create(earfcn, physicalCellIdentity);
                    if (accumulatedRankTypeSamples.TryGetValue(key, out EpsMimoScannedEstimatedRankTypeValue value))
                    {
                        ret[item] = value;
                    }
                }
            }

            return ret;
        }

        /// <summary>
        /// An index that cannot be resolved gives Earfcn.InvalidValue. That key matches nothing
        /// unless a sample was stored under the same value.
        /// </summary>
        private Earfcn ExtractEarfcn(int earfcnIndex)
        {
            int? rank2X2Earfcn = LatestEpsScannedEarfcn.ToInt32(earfcnIndex);
            if (rank2X2Earfcn.HasValue)
            {
                return new Earfcn(rank2X2Earfcn.Value);
            }

            return Earfcn.InvalidValue;
        }

        /// <summary>
        /// A missing PCI gives -1. As with Earfcn.InvalidValue, it only matches a sample that was
        /// added with -1.
        /// </summary>
        private int ExtractPhysicalCellIdentity(int scannedKey)
        {
            int? rank2X2Pci = LatestEpsScannedCellIdentity.ToInt32(scannedKey);
            if (!rank2X2Pci.HasValue)
            {
                return -1;
            }

            return rank2X2Pci.Value;
        }
        #endregion
        #region Handle incomming IEs
        /// <summary>
        /// Resets the values in the composer unless the ie is inContext
        /// </summary>
        /// <param name="ie">scanned EPS cell identity</param>
        private void OnEpsScannedCellIdentity(EpsScannedCellIdentity ie)
        {
            // The flag is set even for an in-context IE. A new cell list changes which stored
            // samples map to which keys, so the output must be rebuilt.
            timeToCreate = true;
            LatestEpsScannedCellIdentity = ie;

            // In context, samples are kept and re-mapped through the new PossibleKeys on the next
            // compose. Out of context, every sample for every earfcn is discarded.
            if (ie.InContext)
            {
                return;
            }

            RemoveAllValues();
        }

        /// <summary>
        /// Resets the values in the composer if the ie is not inContext<br/>
        /// All values are removed only if Earfcn key is  not inContext
        /// </summary>
        /// <param name="ie">scanned EPS Earfcn</param>
        private void OnEpsScannedEarfcn(NORRIRA.InformationElement.EpsScannedEarfcn ie)
        {
            // The flag is set for every Earfcn IE for the same reason as for cell identity: the
            // earfcn index mapping may have changed.
            timeToCreate = true;
            LatestEpsScannedEarfcn = ie;

            if (ie.InContext)
            {
                return;
            }

            // This clears samples for all earfcns, not only those of this IE.
            RemoveAllValues();
        }
        #endregion
        #region Constructor
        /// <summary>
        /// The dictionaries start empty, the flag false and both latest IEs null, so a final
        /// compose before any input or sample produces no output.
        /// </summary>
        protected EpsMimoScannedEstimatedRankComposer()
        {
            accumulatedRank2X2Samples = new Dictionary<Tuple<Earfcn, int>, byte>();
            accumulatedRank2X4Samples = new Dictionary<Tuple<Earfcn, int>, byte>();
            accumulatedRankTypeSamples = new Dictionary<Tuple<Earfcn, int>, EpsMimoScannedEstimatedRankTypeValue>();
        }
        #endregion

        #region Preprocessor directives

#pragma warning restore 809 // Obselete warning

        #endregion
    }
}
