/*
 * Publishes the number of receive antennas as a nullable-byte array with EARFCN as its single
 * dimension. The composer keeps the last element it sent and compares against it, so an unchanged
 * value or a repeated out-of-context call sends nothing. The descriptor rebuilds elements from
 * their byte?[] contract and limits values to 0–2.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using System.Linq;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement.InformationElementBaseClasses;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedNoOfReceiveAntennas)]
    public abstract class EpsMimoScannedNoOfReceiveAntennasComposer : Composer
    {
        /// <summary>
        /// Sends only when there is no in-context previous element or when the new list differs.
        /// For example, if the previous value is [2, null], a new [2, null] sends nothing, while a
        /// new [2, 4] or [2] creates and sends a fresh element.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyList<byte?> value)
        {
            if (!this.LatestEpsMimoScannedNoOfReceiveAntennas.IsNotNullAndInContext() ||
                !this.LatestEpsMimoScannedNoOfReceiveAntennas.Value.SequenceEqual(value))
            {
                this.LatestEpsMimoScannedNoOfReceiveAntennas = new EpsMimoScannedNoOfReceiveAntennas(
                    utcTime,
                    this.ProviderInstanceIdentity,
                    value);

                this.Send(this.LatestEpsMimoScannedNoOfReceiveAntennas);
            }
        }

        /// <summary>
        /// The check lets the out-of-context element go out only on the change from in context.
        /// Later calls do nothing until CreateIfChanged sends a value again.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (this.LatestEpsMimoScannedNoOfReceiveAntennas.IsNotNullAndInContext())
            {
                this.LatestEpsMimoScannedNoOfReceiveAntennas = new EpsMimoScannedNoOfReceiveAntennas(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedNoOfReceiveAntennas);
            }
        }

        #region Properties

        /// <summary>
        /// Holds the last element sent, whether it carries a value or is out of context. Both
        /// methods read it to decide whether to send.
        /// </summary>
        protected EpsMimoScannedNoOfReceiveAntennas LatestEpsMimoScannedNoOfReceiveAntennas { get; private set; }

        #endregion
    }

    [MeasurementCategory(MeasurementCategory.Scanning)]
    [RadioTechnology(RadioTechnology.Lte)]
    [Description(InformationElementIdentity.EpsMimoScannedNoOfReceiveAntennas)]
    [MultiplePropertyAccessor(PropertyAccessorType.Int, InformationElementDimensionIdentity.EpsScannedEarfcn)]
    [ContractType(typeof(InformationElementContract<byte?[]>))]
    public sealed partial class EpsMimoScannedNoOfReceiveAntennasDescriptor : ConcreteInformationElementDescriptor<int>
    {
        #region Static Variables

        private static readonly EpsMimoScannedNoOfReceiveAntennasDescriptor OneAndOnlyInstance =
            new EpsMimoScannedNoOfReceiveAntennasDescriptor();

        #endregion

        #region Properties

        public static EpsMimoScannedNoOfReceiveAntennasDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        #endregion

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsMimoScannedNoOfReceiveAntennas(
                (InformationElementContract<byte?[]>)contract);
        }

        protected override void OnAddUnits()
        {
            this.Add(Unit.Undefined, 0, 2, UnitOptions.Default);
        }

        protected override void OnPrepareUnit(UnitDescriptor<int> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 2);
        }
    }
}
