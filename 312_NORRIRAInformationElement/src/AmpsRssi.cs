using System.Windows.Media;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// A <see cref="UnitDescriptor"/> that implements the <see cref="DataModel.MeasurementCategory.Value"/> measurement
    /// category type.
    /// </summary>
    [SinglePropertyAccessor(PropertyAccessorType.Value)]
    [MeasurementCategory(MeasurementCategory.Value)]
    [Group(GroupCategory.Loose)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.Any)]
    [Description(InformationElementIdentity.ValueOfRssiAmpsInDbm)]
    public sealed partial class AmpsRssiDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly AmpsRssiDescriptor OneAndOnlyInstance = new AmpsRssiDescriptor();

        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static AmpsRssiDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.Decibel, -140, -25,
                                NORRIRA.DataModel.UnitOptions.NavigatorKey | NORRIRA.DataModel.UnitOptions.TraceLog);
        }

        /// <summary>
        /// Implementors use this method to modify the attributes of its unit type.
        /// The overriding method should always call the base method.
        /// </summary>
        /// <param name="unitDescriptor">An instance of <c>UnitDescriptor</c>.</param>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-140, -25);
            unitDescriptor.ValueRange.AddSubRange(-140, -90, null, Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-90, -60, null, Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange(-60, -25, null, Colors.Green);
        }
    }

    /// <summary>
    /// A <see cref="InformationElement{IeT}"/> that implements the 
    /// <see cref="AmpsRssiDescriptor"/> information element descriptor.
    /// </summary>
    public sealed partial class AmpsRssi : InformationElement<AmpsRssi, Business.ReceivedSignalStrength>
    {
        /// <param name="key">
        /// The unique identity of the requested unit type. In most cases this
        /// is the network element identity. The default unit type is chosen on zero (0).
        /// </param>
        /// <param name="unit">
        /// An instance of <see cref="Unit"/> the value of this instance shall
        /// be converted to.
        /// </param>
        public override double? ToDouble(int key,
                                         NORRIRA.DataModel.Unit unit)
        {
            if (false == IsValid())
                return null;
            return Value.ToDouble(unit);
        }

        /// <param name="key">
        /// The unique identity of the requested unit type. In most cases this
        /// is the network element identity. The default unit type is chosen on zero (0).
        /// </param>
        /// <param name="unit">
        /// An instance of <see cref="Unit"/> the value of this instance shall
        /// be converted to.
        /// </param>
        public override string ToString(int key,
                                        NORRIRA.DataModel.Unit unit)
        {
            if (false == IsValid())
                return string.Empty;
            return Value.ToString(unit);
        }
    }

    /// <summary>
    /// A <see cref="Composer"/> that processes the
    /// <see cref="AmpsRssi"/> information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.ValueOfRssiAmpsInDbm)]
    public abstract class AmpsRssiComposer : Composer
    {
        /// <summary>
        /// Call this method whenever you need to create a new <see cref="AmpsRssi"/> information element.
        /// </summary>
        /// <param name="utcTime">An instance of type <see cref="UtcTime"/>.</param>
        /// <param name="value">An instance of type <see cref="NORRIRA.Business.ReceivedSignalStrength"/>.</param>
        protected void Create(UtcTime utcTime,
                              NORRIRA.Business.ReceivedSignalStrength value)
        {
            LatestAmpsRssi = new AmpsRssi(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAmpsRssi);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null == LatestAmpsRssi)
                return;
            if (LatestAmpsRssi.InContext == false)
                return;
            LatestAmpsRssi = new AmpsRssi(utcTime, ProviderInstanceIdentity);
            Send(LatestAmpsRssi);
        }

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.ReceivedSignalStrength value)
        {
            if (null == LatestAmpsRssi ||
                false == LatestAmpsRssi.InContext ||
                LatestAmpsRssi.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected AmpsRssi LatestAmpsRssi { get; private set; }
    }
}
