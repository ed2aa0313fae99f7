using System;
using System.Globalization;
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
    [SinglePropertyAccessor(PropertyAccessorType.Average)]
    [MeasurementCategory(MeasurementCategory.Value)]
    [Group(GroupCategory.Loose)]
    [MiscCategory(MiscCategory.Default)]
    [RadioTechnology(RadioTechnology.Any)]
    [Description(InformationElementIdentity.ValueOfTxPowerLevelAmps)]
    public sealed partial class AmpsTxPowerLevelDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        private static readonly AmpsTxPowerLevelDescriptor OneAndOnlyInstance = new AmpsTxPowerLevelDescriptor();

        /// <summary>
        /// The singleton instance of this class.
        /// </summary>
        public static AmpsTxPowerLevelDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            Add(Unit.None, 0, 7,
                               NORRIRA.DataModel.UnitOptions.NavigatorKey | NORRIRA.DataModel.UnitOptions.TraceLog);
        }

        /// <summary>
        /// Implementors use this method to modify the attributes of its unit type.
        /// The overriding method should always call the base method.
        /// </summary>
        /// <param name="unitDescriptor">An instance of <c>UnitDescriptor</c>.</param>
        protected override void OnPrepareUnit(UnitDescriptor<byte> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 7);
        }
    }

    /// <summary>
    /// A <see cref="InformationElement{IeT}"/> that implements the 
    /// <see cref="AmpsTxPowerLevelDescriptor"/> information element descriptor.
    /// </summary>
    public sealed partial class AmpsTxPowerLevel : InformationElement<AmpsTxPowerLevel, byte>
    {
        /// <param name="key">
        /// The unique identity of the requested unit type. In most cases this
        /// is the network element identity. The default unit type is chosen on zero (0).
        /// </param>
        /// <param name="unit">
        /// An instance of <see cref="Unit"/> the value of this instance shall
        /// be converted to.
        /// </param>
        public override Int32? ToInt32(int key,
                                       Unit unit)
        {
            if (false == IsValid())
                return null;
            return Value;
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
                                        Unit unit)
        {
            if (false == IsValid())
                return string.Empty;
            return Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    
    /// <summary>
    /// A <see cref="Composer"/> that processes the
    /// <see cref="AmpsTxPowerLevel"/> information element.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.ValueOfTxPowerLevelAmps)]
    public abstract class AmpsTxPowerLevelComposer : Composer
    {
        /// <summary>
        /// Call this method whenever you need to create a new <see cref="AmpsTxPowerLevel"/> information element.
        /// </summary>
        /// <param name="utcTime">An instance of type <see cref="UtcTime"/>.</param>
        /// <param name="value">An instance of type <see cref="Byte"/>.</param>
        protected void Create(UtcTime utcTime,
                              byte value)
        {
            LatestAmpsTxPowerLevel = new AmpsTxPowerLevel(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAmpsTxPowerLevel);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (null == LatestAmpsTxPowerLevel)
                return;
            if (LatestAmpsTxPowerLevel.InContext == false)
                return;
            LatestAmpsTxPowerLevel = new AmpsTxPowerLevel(utcTime, ProviderInstanceIdentity);
            Send(LatestAmpsTxPowerLevel);
        }

        public void CreateIfChanged(UtcTime utcTime,
                                    byte value)
        {
            if (null == LatestAmpsTxPowerLevel ||
                false == LatestAmpsTxPowerLevel.InContext ||
                LatestAmpsTxPowerLevel.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        protected AmpsTxPowerLevel LatestAmpsTxPowerLevel { get; private set; }
    }
}
