namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using Decoder.Messages.SharedUtility;
    using IdentityRepository;
    using InformationElement;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;

    [ComposerDependency(InformationElementIdentity.EpsNeighborCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborDownlinkEarfcn)]
    [ComposerDependency(MessageIdentity.EpsKpi)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    public abstract class EpsNeighborRsrqDiversityComposer : NORRIRA.InformationElement.EpsNeighborRsrqDiversityComposer
    {
        /// <summary>
        /// Indicates whether it has been decided (by calling the <see cref="InvalidateCurrentValues"/> or
        /// <see cref="UpdateCurrentValue"/> method) that the whole <see cref="NORRIRA.InformationElement.EpsNeighborRsrqDiversity"/> element needs
        /// to be re-created.
        /// </summary>
        private bool timeToCreate;

        /// <summary>
        /// This collection associates every neighbor cell's ID with its current RSRQ diversity measurement (if it exists).
        /// </summary>
        private readonly Dictionary<ushort, EpsRsrqDiversity> currentValues;

        /// <summary>
        /// Private field for <see cref="LatestEpsServingCellIdentity"/>.
        /// </summary>
        private EpsServingCellIdentity latestEpsServingCellIdentity;

        /// <summary>
        /// Private field for <see cref="LatestEpsNeighborCellIdentity"/>.
        /// </summary>
        private EpsNeighborCellIdentity latestEpsNeighborCellIdentity;

        /// <summary>
        /// Private field for <see cref="LatestEpsNeighborDownlinkEarfcn"/>.
        /// </summary>
        private EpsNeighborDownlinkEarfcn latestEpsNeighborDownlinkEarfcn;

        /// <summary>
        /// Gets the <see cref="ComposerTaskBuilder"/> listen tasks for composing a <see cref="EpsNeighborRsrqDiversity"/> element in all derived classes.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return
                     ComposerTaskBuilder.Choice(
                        ComposerTaskBuilder.Receive<EpsServingCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity), this.OnEpsServingCellIdentity),
                        ComposerTaskBuilder.Receive<EpsNeighborCellIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborCellIdentity), this.OnEpsNeighborCellIdentity),
                        ComposerTaskBuilder.Receive<EpsNeighborDownlinkEarfcn>(ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborDownlinkEarfcn), this.OnEpsNeighborDownlinkEarfcn));
            }
        }

        /// <inheritdoc />
        /// <remarks>
        /// Do not use Create() from leaf classes, use UpdateCurrentValue() instead.
        /// </remarks>
        [Obsolete("Do not use Create() from leaf classes, use UpdateCurrentValue() instead.", true)]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        protected new void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrq> value)
        {
            throw new NotSupportedException();
        }

        /// <inheritdoc />
        /// <remarks>
        /// Do not use CreateOutOfContext() from leaf classes, use InvalidateCurrentValues() instead.
        /// </remarks>
        [Obsolete("Do not use CreateOutOfContext() from leaf classes, use InvalidateCurrentValues() instead.", true)]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        protected new void CreateOutOfContext(UtcTime utcTime)
        {
            throw new NotSupportedException();
        }

        /// <inheritdoc/>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (!this.timeToCreate)
            {
                return;
            }

            this.timeToCreate = false;
            if (this.currentValues.Any())
            {
                var earfcnDictionary = this.ConvertDictionary(this.currentValues);
                base.Create(producerInput.UtcTime, earfcnDictionary);
            }
            else
            {
                base.CreateOutOfContext(producerInput.UtcTime);
            }
        }

        /// <summary>
        /// The latest received EPS serving cell identity.
        /// </summary>
        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get { return this.latestEpsServingCellIdentity; }
            private set { this.latestEpsServingCellIdentity = value; }
        }

        /// <summary>
        /// The latest received EPS neighbor cell identity.
        /// </summary>
        protected EpsNeighborCellIdentity LatestEpsNeighborCellIdentity
        {
            get { return this.latestEpsNeighborCellIdentity; }
            private set { this.latestEpsNeighborCellIdentity = value; }
        }

        /// <summary>
        /// The latest received EPS neighbor downlink earfcn.
        /// </summary>
        protected EpsNeighborDownlinkEarfcn LatestEpsNeighborDownlinkEarfcn
        {
            get { return this.latestEpsNeighborDownlinkEarfcn; }
            private set { this.latestEpsNeighborDownlinkEarfcn = value; }
        }

        /// <summary>
        /// De-validate all stored current values.
        /// </summary>
        /// <remarks>
        /// Restarts the inner state (the inner current value storage). Must be called from leaf instances when the inner state is to be restarted.
        /// A <see cref="NORRIRA.InformationElement.EpsNeighborRsrqDiversity"/> element will be created the next time <see cref="OnFinalCompose2"/>
        /// is called.
        /// </remarks>
        protected void InvalidateCurrentValues()
        {
            if (!this.currentValues.Any())
            {
                return;
            }

            this.currentValues.Clear();
            this.timeToCreate = true;
        }

        /// <summary>
        /// Updates the current RSRQ diversity measurement for one neighbor cell.
        /// </summary>
        /// <param name="cellId">The cell ID of the neighbor cell to update with one RSRQ value for.</param>
        /// <param name="measurement">The new RSRQ measurement set for a particular neighbor cell.</param>
        /// <remarks>
        /// Must be called from leaf instances when the leaf instances needs to contribute
        /// with information to the <see cref="NORRIRA.InformationElement.EpsNeighborRsrqDiversity"/>. A <see cref="NORRIRA.InformationElement.EpsNeighborRsrqDiversity"/> element will be created the next time
        /// <see cref="OnFinalCompose2"/> is called.
        /// </remarks>
        protected void UpdateCurrentValue(ushort cellId, EpsRsrqDiversity measurement)
        {
            if (!measurement.IsValid())
            {
                return;
            }

            this.currentValues[cellId] = measurement;
            this.timeToCreate = true;
        }

        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            this.LatestEpsServingCellIdentity = ie;
            this.InvalidateCurrentValues();
        }

        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            this.LatestEpsNeighborCellIdentity = ie;
            this.AdjustCurrentValues();
        }

        private void OnEpsNeighborDownlinkEarfcn(EpsNeighborDownlinkEarfcn ie)
        {
            this.LatestEpsNeighborDownlinkEarfcn = ie;
            this.AdjustCurrentValues();
        }

        /// <summary>
        /// Convert a RSRQ diversity dictionary to a diversity dimensions supported RSRQ dictionary
        /// </summary>
        /// <param name="epsRsrqDiversities">
        /// A dictionary containing EPS RSRQ values with diversity, keyed by cell ID.
        /// </param>
        /// <returns>An EPS earfcn dictionary according to NORRIRA dictionary specification. </returns>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private IReadOnlyDictionary<int, EpsRsrq> ConvertDictionary(IDictionary<ushort, EpsRsrqDiversity> epsRsrqDiversities)
        {
            var resultEarfcnDictionary = new Dictionary<int, EpsRsrq>();

            var keyOffsets = new[]
            {
                EpsNeighborRsrqDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(0, 0),
                EpsNeighborRsrqDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(0, 1),
                EpsNeighborRsrqDiversityDescriptor.Instance.CalculateKeyComponentFromMultidimensionalKey(0, 2)
            };

            if (LatestEpsNeighborCellIdentity.IsNotNullAndInContext())
            {
                foreach (var cellId in LatestEpsNeighborCellIdentity.PossibleKeys)
                {
                    var earfcn = LatestEpsNeighborCellIdentity.ToInt32(cellId);
                    EpsRsrqDiversity earfcnDiversity;
                    if (!earfcn.HasValue || !epsRsrqDiversities.TryGetValue((ushort)earfcn.Value, out earfcnDiversity))
                    {
                        continue;
                    }

                    for (int rxDiversityId = 0; rxDiversityId < earfcnDiversity.RxDiversityRank; rxDiversityId++)
                    {
                        for (int txDiversityId = 0; txDiversityId < earfcnDiversity.TxDiversityRank; txDiversityId++)
                        {
                            // Set the Cell ID first, this is the First key.
                            var rsrqValue = earfcnDiversity.GetRsrqValue(rxDiversityId, txDiversityId);
                            if (!rsrqValue.Valid)
                            {
                                continue;
                            }

                            var coordinates = new[] { cellId, keyOffsets[1] + rxDiversityId, keyOffsets[2] + txDiversityId };

                            var coordinateKey = EpsNeighborRsrqDiversityDescriptor.Instance.CalculateKeyFromMultidimensionalCoordinate(coordinates);
                            if (coordinateKey >= 0)
                            {
                                resultEarfcnDictionary[coordinateKey] = rsrqValue;
                            }
                        }
                    }
                }
            }

            return resultEarfcnDictionary;
        }

        /// <summary>
        /// Adjust the collection of RSRQ diversity measurements to reflect changes in the list of neighbor cells. This typically
        /// means removing stored measurements (the call to <see cref="NORRIRA.InformationElement.EpsNeighborCellIdentity.InContext"/>
        /// indicated that the ID was no longer going to be used as a neighbor).
        /// </summary>
        /// <remarks>
        /// This method is not expected to remove <c>all</c> measurement sets (because valid cells could very well be found even
        /// in the remaining measurements). For this reason it does not call <see cref="InvalidateCurrentValues"/> unless already out of context.
        /// The remaining procedures are similar for both methods.
        /// </remarks>
        private void AdjustCurrentValues()
        {
            if (!this.LatestEpsNeighborCellIdentity.IsNotNullAndInContext())
            {
                this.currentValues.Clear();
                this.timeToCreate = true;
                return;
            }

            var currentValuesToRemove = this.currentValues
                    .Where(measuredCell => !this.LatestEpsNeighborCellIdentity.Value.Contains(measuredCell.Key))
                    .Select(measuredCell => measuredCell.Key).ToList();

            foreach (var cellId in currentValuesToRemove)
            {
                this.currentValues.Remove(cellId);
            }

            this.timeToCreate = true;
        }

        /// <summary>
        /// Construct a new <see cref="EpsNeighborRsrqDiversityComposer"/>.
        /// </summary>
        protected EpsNeighborRsrqDiversityComposer()
        {
            this.timeToCreate = false;
            this.currentValues = new Dictionary<ushort, EpsRsrqDiversity>();
        }
    }
}
