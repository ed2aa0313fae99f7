/*
 * Defines radio measurement information elements for GSM serving cell values and TD-SCDMA quality
 * and SIR values, along with their descriptors and abstract composers. Element classes override
 * validity checks and the int, double and string conversions, and most ToString methods return an
 * empty string when there is no valid value. Each descriptor is a singleton exposed through
 * Instance; the SIR descriptors also register a decibel unit and a coloured value range from -20
 * to 20. Each composer remembers the last element it sent, drops repeated values while that
 * element is in context, and sends a valueless element when the value leaves context.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using System;
    using System.Globalization;
    using System.Windows.Media;

    [SinglePropertyAccessor(PropertyAccessorType.Other), Description(InformationElementIdentity.GsmServingC2), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GSM), MiscCategory(MiscCategory.RadioMeasurement)]
    public sealed partial class GsmServingC2Descriptor : ConcreteInformationElementDescriptor<short>
    {
        /// <summary>
        /// Created once when the type is initialized, so every reader of Instance gets this same
        /// descriptor object.
        /// </summary>
        private static readonly GsmServingC2Descriptor m_instance = new GsmServingC2Descriptor();

        public static GsmServingC2Descriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }

    public sealed partial class GsmServingC31 : InformationElement<GsmServingC31, short>
    {
        /// <summary>
        /// Adds a value check to the base validity. The short value is compared as a float with
        /// -32768, which is short.MinValue, so an element holding exactly -32768 reports invalid
        /// even when the base check passes.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit) && (base.Value != -3.276800e+004f))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Uses the parameterless base.IsValid() and ignores key and unit; the short widens to int
        /// without loss, so for example -95 comes back as -95.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            return new int?(base.Value);
        }

        /// <summary>
        /// Returns an empty string when invalid; otherwise formats with the invariant culture, so
        /// -95 is written as "-95" whatever the machine locale is.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [Description(InformationElementIdentity.GsmServingC31), SinglePropertyAccessor(PropertyAccessorType.Other), MiscCategory(MiscCategory.RadioMeasurement), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GSM)]
    public sealed partial class GsmServingC31Descriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly GsmServingC31Descriptor m_instance = new GsmServingC31Descriptor();

        public static GsmServingC31Descriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }

    public sealed partial class GsmServingC32 : InformationElement<GsmServingC32, short>
    {
        /// <summary>
        /// Same rule as GsmServingC31: base validity plus rejection of a stored -32768.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit) && (base.Value != -3.276800e+004f))
            {
                return true;
            }
            return false;
        }

        /// <summary>
        /// Checks only the parameterless base validity and returns the raw value widened to int.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            return new int?(base.Value);
        }

        /// <summary>
        /// Empty string when invalid, otherwise invariant-culture digits of the short value.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            return base.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    [Description(InformationElementIdentity.GsmServingC32), MiscCategory(MiscCategory.RadioMeasurement), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.GSM), SinglePropertyAccessor(PropertyAccessorType.Other)]
    public sealed partial class GsmServingC32Descriptor : ConcreteInformationElementDescriptor<short>
    {
        private static readonly GsmServingC32Descriptor m_instance = new GsmServingC32Descriptor();

        public static GsmServingC32Descriptor Instance
        {
            get
            {
                return m_instance;
            }
        }
    }

    [MiscCategory(MiscCategory.RadioMeasurement), NORRIRA.Refinement.Contract.ContractType(typeof(NORRIRA.Refinement.Contract.InformationElementContract<double?>)), Description(InformationElementIdentity.GsmServingSignalStrengthSub), SinglePropertyAccessor(PropertyAccessorType.Other)]
    public sealed partial class GsmServingSignalStrengthSubDescriptor : GsmSignalStrengthDescriptorBase
    {
        /// <summary>
        /// Single shared descriptor instance, built during type initialization.
        /// </summary>
        private static readonly GsmServingSignalStrengthSubDescriptor OneAndOnlyInstance = new GsmServingSignalStrengthSubDescriptor();

        public static GsmServingSignalStrengthSubDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Rebuilds the element from a contract and expects the double? contract form named in this
        /// class's ContractType attribute; it is the counterpart of
        /// GsmServingSignalStrengthSub.ToContract.
        /// </summary>
        protected override InformationElement FromContract(NORRIRA.Domain.Refinement.Contract.InformationElementContract informationElementContract)
        {
            return new GsmServingSignalStrengthSub((NORRIRA.Refinement.Contract.InformationElementContract<double?>) informationElementContract);
        }
    }

    public sealed partial class GsmServingSignalStrengthSub : InformationElement<GsmServingSignalStrengthSub, Business.GsmSignalStrength>
    {
        /// <summary>
        /// Valid only when both the element-level base check passes and the wrapped
        /// GsmSignalStrength value reports IsValid.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return (base.IsValid(key, unit) && base.Value.IsValid);
        }

        /// <summary>
        /// Converts through the signal strength's unit-aware ToInt16. A null from that conversion
        /// gives null, and any other result is widened to int.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }
            short? nullable = base.Value.ToInt16(unit);
            if (!nullable.HasValue)
            {
                return null;
            }
            return new int?((int) nullable.GetValueOrDefault());
        }

        /// <summary>
        /// Formatting is left to the GsmSignalStrength value in the requested unit; this method
        /// supplies only the empty-string result for an invalid element.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!base.IsValid())
            {
                return string.Empty;
            }
            return base.Value.ToString(unit);
        }

        /// <summary>
        /// The contract receives a delegate instead of a number, so the conversion to Dbm runs only
        /// when that delegate is invoked. The unit is always Dbm, whatever unit callers use
        /// elsewhere.
        /// </summary>
        protected override NORRIRA.Domain.Refinement.Contract.InformationElementContract ToContract()
        {
            return new NORRIRA.Refinement.Contract.InformationElementContract<double?>(this, delegate {
                return base.Value.ToDouble(Unit.Dbm);
            });
        }
    }

    public sealed partial class TdscdmaChannelQualityIndicator : InformationElement<TdscdmaChannelQualityIndicator, int>
    {
        /// <summary>
        /// Forwards to the base check and adds no key rule of its own.
        /// </summary>
        public override bool IsKeyValid(int key)
        {
            return base.IsKeyValid(key);
        }

        public override int? ToInt32(int key, Unit unit)
        {
            if (base.IsValid())
            {
                return new int?(base.Value);
            }
            return null;
        }

        /// <summary>
        /// Goes through ToInt32, so an invalid element gives an empty string. Because
        /// int?.ToString() is used, the number is formatted with the current culture.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            int? nullable = this.ToInt32(key, unit);
            if (!nullable.HasValue)
            {
                return string.Empty;
            }
            return nullable.ToString();
        }
    }

    /// <summary>
    /// Abstract base for the producers of TdscdmaChannelQualityIndicator. Subclasses report
    /// readings through Create, CreateIfChanged and CreateOutOfContext, and this class keeps the
    /// last element it sent so it can skip repeats.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposesInformationElementAttribute(InformationElementIdentity.TdscdmaChannelQualityIndicator)]
    public abstract class TdscdmaChannelQualityIndicatorComposer : NORRIRA.Refinement.Composer.Composer
    {
        /// <summary>
        /// The last element sent. It is null until the first Create, and its InContext and Value
        /// control what CreateIfChanged and CreateOutOfContext do.
        /// </summary>
        private TdscdmaChannelQualityIndicator m_latestTdscdmaChannelQualityIndicator;

        protected TdscdmaChannelQualityIndicatorComposer()
        {
        }

        /// <summary>
        /// Always builds and sends a new element, even when the value is the same as before. The
        /// field is set before Send so the latest-element state matches what was sent.
        /// </summary>
        protected void Create(UtcTime utcTime, int value)
        {
            this.m_latestTdscdmaChannelQualityIndicator = new TdscdmaChannelQualityIndicator(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.m_latestTdscdmaChannelQualityIndicator);
        }

        /// <summary>
        /// Example: with no earlier element, 5 is sent. If the latest is in context with 5, another
        /// 5 sends nothing and 6 is sent and becomes the latest. If the latest is not in context,
        /// the value is sent even when it is equal.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, int value)
        {
            if ((this.m_latestTdscdmaChannelQualityIndicator == null) || !this.m_latestTdscdmaChannelQualityIndicator.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                int num = this.m_latestTdscdmaChannelQualityIndicator.Value;
                if (num.CompareTo(value) == 0)
                {
                    return;
                }
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// The new element is built without a value. Nothing is sent when there is no earlier
        /// element or when the latest one does not report InContext.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.m_latestTdscdmaChannelQualityIndicator != null) && this.m_latestTdscdmaChannelQualityIndicator.InContext)
            {
                this.m_latestTdscdmaChannelQualityIndicator = new TdscdmaChannelQualityIndicator(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.m_latestTdscdmaChannelQualityIndicator);
            }
        }

        /// <summary>
        /// Lets subclasses read the last element sent. The setter is private, so only this class
        /// replaces it.
        /// </summary>
        protected TdscdmaChannelQualityIndicator LatestTdscdmaChannelQualityIndicator
        {
            get
            {
                return this.m_latestTdscdmaChannelQualityIndicator;
            }
            private set
            {
                this.m_latestTdscdmaChannelQualityIndicator = value;
            }
        }
    }

    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA), SinglePropertyAccessor(PropertyAccessorType.Other), MiscCategory(MiscCategory.RadioMeasurement), Description(InformationElementIdentity.TdscdmaChannelQualityIndicator)]
    public sealed partial class TdscdmaChannelQualityIndicatorDescriptor : ConcreteInformationElementDescriptor<int>
    {
        private static readonly TdscdmaChannelQualityIndicatorDescriptor OneAndOnlyInstance = new TdscdmaChannelQualityIndicatorDescriptor();

        public static TdscdmaChannelQualityIndicatorDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }
    }

    public sealed partial class TdscdmaDpchSir : InformationElement<TdscdmaDpchSir, double>
    {
        /// <summary>
        /// Validity goes through this.IsValid(key, unit), so any override of it applies. The stored
        /// double is returned as it is, with no conversion by unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return new double?(base.Value);
        }

        /// <summary>
        /// Empty string when there is no valid value; otherwise invariant culture, so -7.5 is
        /// written as "-7.5".
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            double? nullable = this.ToDouble(key, unit);
            if (!nullable.HasValue)
            {
                return string.Empty;
            }
            return nullable.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Same compose pattern as the channel quality composer, using double values.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.TdscdmaDpchSir)]
    public abstract class TdscdmaDpchSirComposer : NORRIRA.Refinement.Composer.Composer
    {
        private TdscdmaDpchSir m_latestTdscdmaDpchSir;

        protected TdscdmaDpchSirComposer()
        {
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.m_latestTdscdmaDpchSir = new TdscdmaDpchSir(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.m_latestTdscdmaDpchSir);
        }

        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            if ((this.m_latestTdscdmaDpchSir == null) || !this.m_latestTdscdmaDpchSir.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                double num = this.m_latestTdscdmaDpchSir.Value;
                // double.CompareTo treats NaN as equal to NaN and 0.0 as equal to -0.0, so a
                // repeated NaN, or a change between 0.0 and -0.0, is dropped while the latest
                // element is in context.
                if (num.CompareTo(value) == 0)
                {
                    return;
                }
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Sends a valueless element only when an earlier element exists and reports InContext.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.m_latestTdscdmaDpchSir != null) && this.m_latestTdscdmaDpchSir.InContext)
            {
                this.m_latestTdscdmaDpchSir = new TdscdmaDpchSir(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.m_latestTdscdmaDpchSir);
            }
        }

        protected TdscdmaDpchSir LatestTdscdmaDpchSir
        {
            get
            {
                return this.m_latestTdscdmaDpchSir;
            }
            private set
            {
                this.m_latestTdscdmaDpchSir = value;
            }
        }
    }

    [MiscCategory(MiscCategory.RadioMeasurement), RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA), Description(InformationElementIdentity.TdscdmaDpchSir), SinglePropertyAccessor(PropertyAccessorType.Tuple), Group(GroupCategory.Radio)]
    public sealed partial class TdscdmaDpchSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaDpchSirDescriptor m_instance = new TdscdmaDpchSirDescriptor();

        public static TdscdmaDpchSirDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Decibel is the only unit added here, and it is marked logarithmic.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(Unit.Decibel, UnitOptions.Logarithmic);
        }

        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // The range covers -20 to 20 with three bands: -15 falls in the red band, 0 in the
            // yellow band and 15 in the green band. Bands meet at -10 and at 10.
            unitDescriptor.ValueRange.Set(-20.0, 20.0);
            unitDescriptor.ValueRange.AddSubRange(-20.0, -10.0, "Low.", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10.0, 10.0, "Low.", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange((double) 10.0, 20.0, "Good.", Colors.Green);
        }
    }

    public sealed partial class TdscdmaDschSir : InformationElement<TdscdmaDschSir, double>
    {
        /// <summary>
        /// Same as TdscdmaDpchSir: the overridable validity check, then the raw double whatever the
        /// unit.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return new double?(base.Value);
        }

        /// <summary>
        /// Invariant-culture text of the value, or an empty string when it is invalid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            double? nullable = this.ToDouble(key, unit);
            if (!nullable.HasValue)
            {
                return string.Empty;
            }
            return nullable.Value.ToString(CultureInfo.InvariantCulture);
        }
    }

    /// <summary>
    /// Same compose pattern for TdscdmaDschSir. The comparison through CompareTo makes a repeated
    /// NaN count as unchanged.
    /// </summary>
    [NORRIRA.Refinement.Composer.ComposesInformationElement(InformationElementIdentity.TdscdmaDschSir)]
    public abstract class TdscdmaDschSirComposer : NORRIRA.Refinement.Composer.Composer
    {
        private TdscdmaDschSir m_latestTdscdmaDschSir;

        protected TdscdmaDschSirComposer()
        {
        }

        protected void Create(UtcTime utcTime, double value)
        {
            this.m_latestTdscdmaDschSir = new TdscdmaDschSir(utcTime, base.ProviderInstanceIdentity, value);
            this.Send(this.m_latestTdscdmaDschSir);
        }

        /// <summary>
        /// A value is sent when there is no earlier element, when the latest is not in context, or
        /// when the value differs from the latest.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, double value)
        {
            if ((this.m_latestTdscdmaDschSir == null) || !this.m_latestTdscdmaDschSir.InContext)
            {
                this.Create(utcTime, value);
            }
            else
            {
                double num = this.m_latestTdscdmaDschSir.Value;
                if (num.CompareTo(value) == 0)
                {
                    return;
                }
                this.Create(utcTime, value);
            }
        }

        /// <summary>
        /// Needs an earlier element that reports InContext; otherwise nothing is sent.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if ((this.m_latestTdscdmaDschSir != null) && this.m_latestTdscdmaDschSir.InContext)
            {
                this.m_latestTdscdmaDschSir = new TdscdmaDschSir(utcTime, base.ProviderInstanceIdentity);
                this.Send(this.m_latestTdscdmaDschSir);
            }
        }

        protected TdscdmaDschSir LatestTdscdmaDschSir
        {
            get
            {
                return this.m_latestTdscdmaDschSir;
            }
            private set
            {
                this.m_latestTdscdmaDschSir = value;
            }
        }
    }

    [RadioTechnology(NORRIRA.IdentityRepository.RadioTechnology.TDSCDMA), MiscCategory(MiscCategory.RadioMeasurement), Description(InformationElementIdentity.TdscdmaDschSir), Group(GroupCategory.Radio), SinglePropertyAccessor(PropertyAccessorType.Tuple)]
    public sealed partial class TdscdmaDschSirDescriptor : ConcreteInformationElementDescriptor<double>
    {
        private static readonly TdscdmaDschSirDescriptor m_instance = new TdscdmaDschSirDescriptor();

        public static TdscdmaDschSirDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// Registers decibel as a logarithmic unit, matching the DpchSir descriptor.
        /// </summary>
        protected override void OnAddUnits()
        {
            base.Add(Unit.Decibel, UnitOptions.Logarithmic);
        }

        /// <summary>
        /// Same -20 to 20 range and red, yellow and green bands as the DpchSir descriptor.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(-20.0, 20.0);
            unitDescriptor.ValueRange.AddSubRange(-20.0, -10.0, "Low.", Colors.Red);
            unitDescriptor.ValueRange.AddSubRange(-10.0, 10.0, "Low.", Colors.Yellow);
            unitDescriptor.ValueRange.AddSubRange((double) 10.0, 20.0, "Good.", Colors.Green);
        }
    }

    public sealed partial class TdscdmaHsIrVersionNumber : InformationElement<TdscdmaHsIrVersionNumber, int>
    {
        /// <summary>
        /// Validity goes through the overridable IsValid(key, unit), and the stored int is returned
        /// without any unit handling.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }
            return new int?(base.Value);
        }

        /// <summary>
        /// Formats through ToInt32 with the invariant culture, so 7 becomes "7", and an invalid
        /// element gives an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            int? nullable = this.ToInt32(key, unit);
            if (!nullable.HasValue)
            {
                return string.Empty;
            }
            return nullable.Value.ToString(CultureInfo.InvariantCulture);
        }
    }
}
