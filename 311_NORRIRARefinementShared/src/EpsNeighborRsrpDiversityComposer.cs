namespace NORRIRA.Refinement.Shared
{
    using System;
    using System.Collections.Generic;
    using System.Diagnostics.CodeAnalysis;
    using System.Linq;
    using System.Runtime.CompilerServices;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Abstract composer of EPS neighbor RSRP diversity.
    /// </summary>
    [ComposerDependency(MessageIdentity.EpsNeighborMeasurementReport)]
    [ComposerDependency(InformationElementIdentity.EpsServingCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborCellIdentity)]
    [ComposerDependency(InformationElementIdentity.EpsNeighborDownlinkEarfcn)]
    public abstract class EpsNeighborRsrpDiversityComposer : NORRIRA.InformationElement.EpsNeighborRsrpDiversityComposer
    {
        /// <summary>
        /// Current RSRP diversity values, keyed by neighbor cell.
        /// </summary>
        private readonly Dictionary<ushort, EpsRsrpDiversity> currentValues = new Dictionary<ushort, EpsRsrpDiversity>();

        /// <summary>
        /// Time to create flag.
        /// </summary>
        private bool timeToCreate = false;

        /// <summary>
        /// Backing field for LatestEpsServingCellIdentity property.
        /// </summary>
        private EpsServingCellIdentity latestEpsServingCellIdentity;

        /// <summary>
        /// Backing field for LatestEpsNeighborCellIdentity property.
        /// </summary>
        private EpsNeighborCellIdentity latestEpsNeighborCellIdentity;

        /// <summary>
        /// Backing field for LatestEpsNeighborDownlinkEarfcn property.
        /// </summary>
        private EpsNeighborDownlinkEarfcn latestEpsNeighborDownlinkEarfcn;

        /// <summary>
        /// Shared composition task for the derived composers.
        /// Derived classes should use this task rather than creating there own.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                       ComposerTaskBuilder.Receive<EpsServingCellIdentity>(
                           ie => ie.IsInformationElement(InformationElementIdentity.EpsServingCellIdentity),
                           this.OnEpsServingCellIdentity),
                       ComposerTaskBuilder.Receive<EpsNeighborCellIdentity>(
                           ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborCellIdentity),
                           this.OnEpsNeighborCellIdentity),
                       ComposerTaskBuilder.Receive<EpsNeighborDownlinkEarfcn>(
                           ie => ie.IsInformationElement(InformationElementIdentity.EpsNeighborDownlinkEarfcn),
                           this.OnEpsNeighborDownlinkEarfcn));
            }
        }

        /// <summary>
        /// Gets or sets the latest state of serving cell identity.
        /// </summary>
        protected EpsServingCellIdentity LatestEpsServingCellIdentity
        {
            get
            {
                return this.latestEpsServingCellIdentity;
            }

            private set
            {
                this.latestEpsServingCellIdentity = value;
            }
        }

        /// <summary>
        /// Gets or sets the latest state of neighbor cell identities.
        /// </summary>
        protected EpsNeighborCellIdentity LatestEpsNeighborCellIdentity
        {
            get
            {
                return this.latestEpsNeighborCellIdentity;
            }

            private set
            {
                this.latestEpsNeighborCellIdentity = value;
            }
        }

        /// <summary>
        /// Gets or sets the EpsNeighborDownlinkEarfcn.
        /// </summary>
        protected EpsNeighborDownlinkEarfcn LatestEpsNeighborDownlinkEarfcn
        {
            get
            {
                return this.latestEpsNeighborDownlinkEarfcn;
            }

            private set
            {
                this.latestEpsNeighborDownlinkEarfcn = value;
            }
        }

        /// <summary>
        /// Invalidates the current values.
        /// </summary>
        protected void InvalidateCurrentValues()
        {
            if (this.currentValues.Any())
            {
                this.currentValues.Clear();
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// Update the current values.
        /// </summary>
        /// <param name="cellId">The cell id.</param>
        /// <param name="measurement">The epsRsrpDiversityMeasurement.</param>
        protected void UpdateCurrentValue(ushort cellId, EpsRsrpDiversity measurement)
        {
            if (measurement.IsValid())
            {
                this.currentValues[cellId] = measurement;
                this.timeToCreate = true;
            }
        }

        /// <summary>
        /// Creates the information element when the current values have changed.
        /// </summary>
        /// <param name="producerInput">The producer input.</param>
        protected override void OnFinalCompose2(IIdentifiable producerInput)
        {
            if (this.timeToCreate)
            {
                this.timeToCreate = false;

                if (this.currentValues.Any())
                {
                    var epsRsrpValues = this.ConvertDictionary(this.currentValues);
                    base.Create(producerInput.UtcTime, epsRsrpValues);
                }
                else
                {
                    base.CreateOutOfContext(producerInput.UtcTime);
                }
            }
        }

        /// <summary>
        /// Do not use Create() from leaf classes, use UpdateCurrentValue() instead.
        /// </summary>
        /// <param name="utcTime">Timestamp of producer input.</param>
        /// <param name="value">Measurement value.</param>
        [Obsolete("Do not use Create() from leaf classes, use UpdateCurrentValue() instead.", true)]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        protected void Create(UtcTime utcTime, IReadOnlyDictionary<int, EpsRsrp> value)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// CreateOutOfContext must not be used from any leaf classes it is replaced with InvalidateCurrentValues.
        /// </summary>
        /// <param name="utcTime">Producter input time stamp.</param>
        [Obsolete("Do not use CreateOutOfContext() from leaf classes, use InvalidateCurrentValues() instead.", true)]
        [SuppressMessage("Microsoft.Usage", "CA1801", Justification = "Parameter not used just as expected")]
        [SuppressMessage("Microsoft.Performance", "CA1822", Justification = "Member function is not static because it is supposed to replace base class member")]
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            throw new System.NotSupportedException();
        }

        /// <summary>
        /// Callback on serving cell identity.
        /// </summary>
        /// <param name="ie">Serving cell information element.</param>
        private void OnEpsServingCellIdentity(EpsServingCellIdentity ie)
        {
            this.LatestEpsServingCellIdentity = ie;
            this.InvalidateCurrentValues();
        }

        /// <summary>
        /// Callback on neighbor cell identity.
        /// </summary>
        /// <param name="ie">EpsNeighborCellIdentity information element.</param>
        private void OnEpsNeighborCellIdentity(EpsNeighborCellIdentity ie)
        {
            this.LatestEpsNeighborCellIdentity = ie;
            this.AdjustCurrentValues();
        }

        /// <summary>
        /// Callback on EpsNeighborDownlinkEarfcn.
        /// </summary>
        /// <param name="ie">EpsNeighborDownlinkEarfcn information element.</param>
        private void OnEpsNeighborDownlinkEarfcn(EpsNeighborDownlinkEarfcn ie)
        {
            this.LatestEpsNeighborDownlinkEarfcn = ie;
            this.AdjustCurrentValues();
        }

        /// <summary>
        /// Converts dictionary of EpsRsrpDiversity's to dictionary of ordinary Eps rsrp's
        /// </summary>
        /// <param name="epsRsrpDiversities">EpsRsrpDiversities.</param>
        /// <returns>Converted result</returns>
        [SuppressMessage("StyleCop.CSharp.NamingRules", "SA1305:FieldNamesMustNotUseHungarianNotation", Justification = "Reviewed. Suppression is OK here.")]
        private IReadOnlyDictionary<int, EpsRsrp> ConvertDictionary(IDictionary<ushort, EpsRsrpDiversity> epsRsrpDiversities)
        {
            Dictionary<int, EpsRsrp> result = new Dictionary<int, EpsRsrp>();

            int[] keyComponents =
            {
                ((InformationElementDescriptor)EpsNeighborRsrpDiversityDescriptor.Instance).CalculateKeyComponentFromMultidimensionalKey(0, 0),
                ((InformationElementDescriptor)EpsNeighborRsrpDiversityDescriptor.Instance).CalculateKeyComponentFromMultidimensionalKey(0, 1),
                ((InformationElementDescriptor)EpsNeighborRsrpDiversityDescriptor.Instance).CalculateKeyComponentFromMultidimensionalKey(0, 2)
            };

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsNeighborCellIdentity))
            {
                foreach (var key in LatestEpsNeighborCellIdentity.PossibleKeys)
                {
                    int? keyValue = LatestEpsNeighborCellIdentity.ToInt32(key);
                    EpsRsrpDiversity epsRsrpDiversity;
                    if (keyValue != null && epsRsrpDiversities.TryGetValue((ushort)keyValue, out epsRsrpDiversity))
                    {
                        for (int rxDiversityRank = 0; rxDiversityRank < epsRsrpDiversity.RxDiversityRank; rxDiversityRank++)
                        {
                            for (int txDiversityRank = 0; txDiversityRank < epsRsrpDiversity.TxDiversityRank; txDiversityRank++)
                            {
                                var rsrpValue = epsRsrpDiversity.GetRsrpValue(rxDiversityRank, txDiversityRank);
                                if (rsrpValue.Valid)
                                {
                                    var coordinate = new[] { key, keyComponents[1] + rxDiversityRank, keyComponents[2] + txDiversityRank };
                                    var multiKey = ((InformationElementDescriptor)EpsNeighborRsrpDiversityDescriptor.Instance).CalculateKeyFromMultidimensionalCoordinate(coordinate);
                                    if (multiKey >= 0)
                                    {
                                        result[multiKey] = rsrpValue;
                                    }
                                }
                            }
                        }
                    }
                }
            }

            return result;
        }

        /// <summary>
        /// Adjusts the current values with the new content of the neighbor cell information element.
        /// </summary>
        private void AdjustCurrentValues()
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestEpsNeighborCellIdentity))
            {
                var staleNeighborCells = this.currentValues.Where(measuredCell => !this.LatestEpsNeighborCellIdentity.Value.Contains(measuredCell.Key)).Select(measuredCell => measuredCell.Key).ToList();
                foreach (var staleCell in staleNeighborCells)
                {
                    this.currentValues.Remove(staleCell);
                }
            }
            else
            {
                // Not currently in known context, invalidate current values.
                this.currentValues.Clear();
            }

            this.timeToCreate = true;
        }
    }
}
