using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
    
    public sealed partial class EpsMimoScannedChannelMatrixCoefficientH11 : InformationElement<EpsMimoScannedChannelMatrixCoefficientH11, ReadOnlyCollection<MimoComplexCoefficients>>
    {
        public override bool IsKeyValid(int key)
        {
            // The && chain short-circuits, so Value is indexed only after the converted key passes
            // the range check. For example, with three coefficients and a converted key of 3,
            // IsKeyInRange returns false and Value[3] is never read.
            return base.IsKeyValid(key) && this.IsKeyInRange(this.ConvertKey(key)) && IsElementValid(this.Value[this.ConvertKey(key)]);
        }

        public override double? ToDouble(int key, Unit unit)
        {
            // The unit is used only in the validity check; the coefficient converts itself without
            // it.
            return !this.IsValid(key, unit) ? (double?) null : this.Value[this.ConvertKey(key)].ToDouble();
        }

        public override string ToString(int key, Unit unit)
        {
            return !this.IsValid(key, unit) ? string.Empty : this.Value[this.ConvertKey(key)].ToString(); 
        }

        private static bool IsElementValid(MimoComplexCoefficients complexCoefficient)
        {
            // A null entry counts as invalid instead of causing an exception in the callers.
            return ((complexCoefficient != null) && complexCoefficient.Valid);
        }

        /// <summary>
        /// The key passed in has already gone through ConvertKey, so the bounds are checked against
        /// the converted index.
        /// </summary>
        private bool IsKeyInRange(int key)
        {
            return ((key >= 0) && (key < this.Value.Count));
        }
    }

    /// <summary>
    /// Composer base class
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH11)]
    public abstract class EpsMimoScannedChannelMatrixCoefficientH11Composer : Composer
    {
        private EpsMimoScannedChannelMatrixCoefficientH11 _latestEpsMimoScannedChannelMatrixCoefficientH11;

        /// <summary>
        /// Create a new information element object and send it to subscribes.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<MimoComplexCoefficients> value)
        {
            // The latest element is stored before it is sent, so CreateOutOfContext can later see
            // what was last published.
            this.LatestEpsMimoScannedChannelMatrixCoefficientH11 = new EpsMimoScannedChannelMatrixCoefficientH11(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsMimoScannedChannelMatrixCoefficientH11);
        }

        /// <summary>
        /// Create a new information element object out of context and send it to subscribes.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent if no element has been created yet or the latest one is not in
            // context.
            if (Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsMimoScannedChannelMatrixCoefficientH11))
            {
                // The constructor without a value builds the element that is sent in place of real
                // coefficients.
                this.LatestEpsMimoScannedChannelMatrixCoefficientH11 = new EpsMimoScannedChannelMatrixCoefficientH11(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedChannelMatrixCoefficientH11);
            }
        }

        /// <summary>
        /// Retrieves and stores the latest created channel matrix coefficient information element
        /// </summary>
        protected EpsMimoScannedChannelMatrixCoefficientH11 LatestEpsMimoScannedChannelMatrixCoefficientH11
        {
            get { return this._latestEpsMimoScannedChannelMatrixCoefficientH11; }
            private set { this._latestEpsMimoScannedChannelMatrixCoefficientH11 = value; }
        }
    }

    /// <summary>
    /// Descriptor
    /// </summary>
    [Description(InformationElementIdentity.EpsMimoScannedChannelMatrixCoefficientH11)]
    [MeasurementCategory(MeasurementCategory.Scanning)]
    [RadioTechnology(RadioTechnology.Lte)]
    [MultiplePropertyAccessor(PropertyAccessorType.GetOnly, InformationElementDimensionIdentity.TaIndex)]
    public sealed partial class EpsMimoScannedChannelMatrixCoefficientH11Descriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// The one and only instance of this descriptor
        /// </summary>
        private static readonly EpsMimoScannedChannelMatrixCoefficientH11Descriptor OneAndOnlyInstance = new EpsMimoScannedChannelMatrixCoefficientH11Descriptor();

        /// <summary>
        /// The only instance of this descriptor
        /// </summary>
        public static EpsMimoScannedChannelMatrixCoefficientH11Descriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers decibel gain with a 0 to 100 range; the options are combined as bit flags.
            this.Add(Unit.DecibelGain, 0.0, 100.0,  UnitOptions.RangeIsStaticCombinationExcluded|UnitOptions.HasStandardDeviation);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Sets the same 0 to 100 bounds as OnAddUnits, so a range change must be made in both
            // places.
            unitDescriptor.ValueRange.Set(0.0, 100.0);
        }
    }
}
