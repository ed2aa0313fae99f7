#pragma warning disable 1591
using System;
using System.Globalization;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    using InformationElement = global::NORRIRA.Domain.Refinement.InformationElement;

    #region Element

    [ContractType(typeof(InformationElementContract<Int32?>)),
    SinglePropertyAccessor(PropertyAccessorType.Int32),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General)]
    [Description(InformationElementIdentity.EpsPuschFIDescription)]
    public sealed partial class EpsPuschFIDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        /// <summary>
        /// Created once during the type's static initialization, so every caller of Instance shares
        /// the same descriptor.
        /// </summary>
        static readonly EpsPuschFIDescriptor OneAndOnlyInstance = new EpsPuschFIDescriptor();

        public static EpsPuschFIDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        /// <summary>
        /// The cast must match the ContractType attribute,
        /// InformationElementContract&lt;Int32?&gt;; a contract of any other generic type throws
        /// InvalidCastException here.
        /// </summary>
        protected override InformationElement FromContract(InformationElementContract contract)
        {
            return new EpsPuschFI((InformationElementContract<Int32?>)contract);
        }

        protected override void OnAddUnits()
        {
            // Registers a single dimensionless unit that is selected by default, with integer
            // bounds 0 to 1, so only the values 0 and 1 fall in range.
            Add(Unit.Unity, 0, 1, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        /// <summary>
        /// Repeats the bounds given in OnAddUnits; if one pair changes, the other must change with
        /// it or the two ranges disagree.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 1);
        }
    }

    #endregion

    #region Element

    public sealed partial class EpsRlcDownlinkHandoverFirstPacketTime : InformationElement<EpsRlcDownlinkHandoverFirstPacketTime, Double>
    {
        /// <summary>
        /// Returns null instead of throwing when the key or unit is rejected, so callers can tell a
        /// missing value from a zero.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? (Double?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // Invariant culture keeps the text independent of locale, so 1234.5 is written as
            // "1234.5" and never as "1234,5"; a rejected key or unit gives an empty string, not
            // null.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Wraps the element in a non-nullable Double contract, which is the type
            // EpsRlcDownlinkHandoverFirstPacketTimeDescriptor.FromContract casts back to; changing
            // one side alone breaks the round trip.
            return new InformationElementContract<Double>(
                this,
                delegate { return Value; }
            );
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Double),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General),
    ContractType(typeof(InformationElementContract<Double>))]
    [Description(InformationElementIdentity.EpsRlcDownlinkHandoverFirstPacketTimeDescription)]
    public sealed partial class EpsRlcDownlinkHandoverFirstPacketTimeDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        static readonly EpsRlcDownlinkHandoverFirstPacketTimeDescriptor OneAndOnlyInstance = new EpsRlcDownlinkHandoverFirstPacketTimeDescriptor();

        public static EpsRlcDownlinkHandoverFirstPacketTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Casts to InformationElementContract<Double> to match ToContract; a nullable-double
            // contract would fail this cast.
            return new EpsRlcDownlinkHandoverFirstPacketTime((InformationElementContract<Double>)contract);
        }

        protected override void OnAddUnits()
        {
            // The upper bound is 24 × 60 × 60 × 1000 = 86,400,000 milliseconds, the length of one
            // day; the lower bound is zero, so negative times are out of range.
            Add(Unit.Millisecond, 0.0, 24.0 * 60.0 * 60.0 * 1000.0, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Must stay equal to the 0 to 86,400,000 ms bounds registered in OnAddUnits.
            unitDescriptor.ValueRange.Set(0.0, 24.0 * 60.0 * 60.0 * 1000.0);
        }
    }

    #endregion

    #region Element

    public sealed partial class EpsRlcDownlinkHandoverLastPacketTime : InformationElement<EpsRlcDownlinkHandoverLastPacketTime, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // Same validity rule as the other Double elements: null when IsValid rejects the key
            // or unit.
            return IsValid(key, unit) ? (Double?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // Formats with the invariant culture; the result is empty when the value is not valid
            // for the key and unit.
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // The Double contract type here must stay in step with
            // EpsRlcDownlinkHandoverLastPacketTimeDescriptor.FromContract and its ContractType
            // attribute.
            return new InformationElementContract<Double>(
                this,
                delegate { return Value; }
            );
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Double),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General),
    ContractType(typeof(InformationElementContract<Double>))]
    [Description(InformationElementIdentity.EpsRlcDownlinkHandoverLastPacketTimeDescription)]
    public sealed partial class EpsRlcDownlinkHandoverLastPacketTimeDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        static readonly EpsRlcDownlinkHandoverLastPacketTimeDescriptor OneAndOnlyInstance = new EpsRlcDownlinkHandoverLastPacketTimeDescriptor();

        public static EpsRlcDownlinkHandoverLastPacketTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // An InvalidCastException is raised if the contract was not built as
            // InformationElementContract<Double>.
            return new EpsRlcDownlinkHandoverLastPacketTime((InformationElementContract<Double>)contract);
        }

        protected override void OnAddUnits()
        {
            // Same one-day range as the other packet times: 0 to 86,400,000 milliseconds in a
            // single default unit.
            Add(Unit.Millisecond, 0.0, 24.0 * 60.0 * 60.0 * 1000.0, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 24.0 * 60.0 * 60.0 * 1000.0);
        }
    }

    #endregion

    #region Element

    public sealed partial class EpsRlcUplinkHandoverFirstPacketTime : InformationElement<EpsRlcUplinkHandoverFirstPacketTime, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // The value is returned only when IsValid accepts both key and unit, and null
            // otherwise.
            return IsValid(key, unit) ? (Double?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Produces the non-nullable Double contract that
            // EpsRlcUplinkHandoverFirstPacketTimeDescriptor.FromContract expects.
            return new InformationElementContract<Double>(
                this,
                delegate { return Value; }
            );
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Double),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General),
    ContractType(typeof(InformationElementContract<Double>))]
    [Description(InformationElementIdentity.EpsRlcUplinkHandoverFirstPacketTimeDescription)]
    public sealed partial class EpsRlcUplinkHandoverFirstPacketTimeDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        static readonly EpsRlcUplinkHandoverFirstPacketTimeDescriptor OneAndOnlyInstance = new EpsRlcUplinkHandoverFirstPacketTimeDescriptor();

        public static EpsRlcUplinkHandoverFirstPacketTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // The cast mirrors ToContract; the two must use the same generic argument.
            return new EpsRlcUplinkHandoverFirstPacketTime((InformationElementContract<Double>)contract);
        }

        protected override void OnAddUnits()
        {
            // Bounds 0 to 86,400,000 ms, which is 24 hours.
            Add(Unit.Millisecond, 0.0, 24.0 * 60.0 * 60.0 * 1000.0, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // Kept identical to the bounds in OnAddUnits.
            unitDescriptor.ValueRange.Set(0.0, 24.0 * 60.0 * 60.0 * 1000.0);
        }
    }

    #endregion

    #region Element

    public sealed partial class EpsRlcUplinkHandoverLastPacketTime : InformationElement<EpsRlcUplinkHandoverLastPacketTime, Double>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            // Returns null on an invalid key or unit rather than a default of zero.
            return IsValid(key, unit) ? (Double?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Uses InformationElementContract<Double>, matching the cast in
            // EpsRlcUplinkHandoverLastPacketTimeDescriptor.FromContract.
            return new InformationElementContract<Double>(
                this,
                delegate { return Value; }
            );
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Double),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General),
    ContractType(typeof(InformationElementContract<Double>))]
    [Description(InformationElementIdentity.EpsRlcUplinkHandoverLastPacketTimeDescription)]
    public sealed partial class EpsRlcUplinkHandoverLastPacketTimeDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        static readonly EpsRlcUplinkHandoverLastPacketTimeDescriptor OneAndOnlyInstance = new EpsRlcUplinkHandoverLastPacketTimeDescriptor();

        public static EpsRlcUplinkHandoverLastPacketTimeDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Casts back to the Double contract produced by
            // EpsRlcUplinkHandoverLastPacketTime.ToContract.
            return new EpsRlcUplinkHandoverLastPacketTime((InformationElementContract<Double>)contract);
        }

        protected override void OnAddUnits()
        {
            // Registers the same single millisecond range of 0 to 86,400,000.
            Add(Unit.Millisecond, 0.0, 24.0 * 60.0 * 60.0 * 1000.0, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0.0, 24.0 * 60.0 * 60.0 * 1000.0);
        }
    }

    #endregion

    #region Element

    public sealed partial class EpsSrsResourceBlocks : InformationElement<EpsSrsResourceBlocks, Int32>
    {
        /// <summary>
        /// Integer counterpart of the Double accessors: the boxed Int32? is null whenever IsValid
        /// rejects the key or unit.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? (Int32?)Value : null;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            return IsValid(key, unit) ? Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        protected override InformationElementContract ToContract()
        {
            // Unlike the Double elements, this contract uses the nullable Int32? type argument,
            // which is what EpsSrsResourceBlocksDescriptor.FromContract casts to.
            return new InformationElementContract<Int32?>(
                this,
                 delegate { return Value; }
            );
        }
    }

    [ContractType(typeof(InformationElementContract<Int32?>)),
    SinglePropertyAccessor(PropertyAccessorType.Int32),
    Group(GroupCategory.Unit),
    MeasurementCategory(MeasurementCategory.Modem),
    RadioTechnology(RadioTechnology.Evdo),
    MiscCategory(MiscCategory.General)]
    [Description(InformationElementIdentity.EpsSrsResourceBlocksDescription)]
    public sealed partial class EpsSrsResourceBlocksDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        static readonly EpsSrsResourceBlocksDescriptor OneAndOnlyInstance = new EpsSrsResourceBlocksDescriptor();

        public static EpsSrsResourceBlocksDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override InformationElement FromContract(InformationElementContract contract)
        {
            // Casting to InformationElementContract<Int32?> means a contract built as
            // InformationElementContract<Int32> would throw here.
            return new EpsSrsResourceBlocks((InformationElementContract<Int32?>)contract);
        }

        protected override void OnAddUnits()
        {
            // Integer range 0 to 100 inclusive in one dimensionless default unit; for example, 100
            // is in range and 101 is outside it.
            Add(Unit.Unity, 0, 100, UnitOptions.HasNoUnit | UnitOptions.SelectedByDefault);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Must match the 0 to 100 bounds declared in OnAddUnits.
            unitDescriptor.ValueRange.Set(0, 100);
        }
    }

    #endregion

    #region Composer

    /// <summary>
    /// Subclasses call Create for each new measurement and CreateOutOfContext when no value is
    /// available; both update the latest element before sending it.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.EpsSrsResourceBlocksDescription)]
    public abstract class EpsSrsResourceBlocksComposer : Composer
    {
        protected void Create(UtcTime utcTime, Int32 value)
        {
            // The new element is stored before Send, so LatestEpsSrsResourceBlocks already refers
            // to the element being sent while Send runs.
            LatestEpsSrsResourceBlocks = new EpsSrsResourceBlocks(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsSrsResourceBlocks);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Acts only when IsNotNullAndInContext accepts the current latest element; before the
            // first Create, the latest is null and nothing is sent.
            if (InformationElement.IsNotNullAndInContext(LatestEpsSrsResourceBlocks))
            {
                // Built without a value, so this element carries only the time and the provider
                // identity and replaces the latest element before it is sent.
                LatestEpsSrsResourceBlocks = new EpsSrsResourceBlocks(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsSrsResourceBlocks);
            }
        }

        /// <summary>
        /// Holds the most recent element this composer sent, whether it was made with a value or
        /// without one.
        /// </summary>
        EpsSrsResourceBlocks latestEpsSrsResourceBlocks;
        /// <summary>
        /// Subclasses can read the latest element but only this class assigns it, through Create
        /// and CreateOutOfContext.
        /// </summary>
        protected EpsSrsResourceBlocks LatestEpsSrsResourceBlocks { get { return latestEpsSrsResourceBlocks; } private set { this.latestEpsSrsResourceBlocks = value; } }
    }
    #endregion
}

#pragma warning restore
