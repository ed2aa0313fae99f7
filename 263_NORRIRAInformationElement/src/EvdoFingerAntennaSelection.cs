using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Media;

using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using IEID=NORRIRA.IdentityRepository.InformationElementIdentity;

namespace NORRIRA.InformationElement
{
    public sealed partial class EvdoFingerAntennaSelection :
        InformationElement<EvdoFingerAntennaSelection, ReadOnlyCollection<Byte?>>
    {
        /// <summary>
        /// Keys are one-based here. A key is accepted only if the base check passes, key minus one
        /// falls inside Value, and the entry at that index is not null. With three entries, keys 1
        /// to 3 map to indices 0 to 2, while keys 0 and 4 fail IsKeyInRange before Value is ever
        /// indexed, thanks to short-circuit evaluation.
        /// </summary>
        public override bool IsKeyValid(Int32 key)
        {
            return base.IsKeyValid(key) && IsKeyInRange(key) &&
                   IsElementValid(Value[TransformKeyToContainerRange(key)]);
        }

        /// <summary>
        /// Returns the byte at the one-based key, widened to Int32?, or null when the key or unit
        /// fails IsValid.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            return Value[TransformKeyToContainerRange(key)];
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return String.Empty;
            }

            // The nullable entry is unwrapped with .Value and formatted with the invariant
            // culture, so the text does not depend on the thread culture.
            return Value[TransformKeyToContainerRange(key)].Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// A null entry makes its key invalid even when the index is inside the collection.
        /// </summary>
        private static Boolean IsElementValid(Byte? value)
        {
            return value != null;
        }

        private Boolean IsKeyInRange(Int32 descriptorKey)
        {
            Int32 containerKey = TransformKeyToContainerRange(descriptorKey);

            return containerKey >= 0 && containerKey < Value.Count;
        }

        /// <summary>
        /// Subtracts one to turn the one-based key into a zero-based index, so key 1 becomes 0 and
        /// key 0 becomes -1.
        /// </summary>
        private static Int32 TransformKeyToContainerRange(Int32 descriptorKey)
        {
            return descriptorKey - 1;
        }
    }

    /// <summary>
    /// Create always replaces and sends the latest element, while CreateOutOfContext sends only on
    /// a transition from in context to out of context.
    /// </summary>
    [ComposesInformationElement(IEID.EvdoFingerAntennaSelection)]
    public abstract class EvdoFingerAntennaSelectionComposer : Composer
    {
        /// <summary>
        /// Builds an element from the per-finger values and sends it without comparing it to the
        /// previous one.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Byte?> value)
        {
            LatestEvdoFingerAntennaSelection = new EvdoFingerAntennaSelection(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoFingerAntennaSelection);
        }

        /// <summary>
        /// Sends nothing if no element was ever created or the last one is already out of context,
        /// so repeated calls emit a single out-of-context element.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoFingerAntennaSelection != null && LatestEvdoFingerAntennaSelection.InContext)
            {
                LatestEvdoFingerAntennaSelection = new EvdoFingerAntennaSelection(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoFingerAntennaSelection);
            }
        }

        /// <summary>
        /// Only Create and CreateOutOfContext set this, and it is the state CreateOutOfContext
        /// reads to decide whether to send.
        /// </summary>
        protected EvdoFingerAntennaSelection LatestEvdoFingerAntennaSelection { get; private set; }
    }

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.CDMA)]
    [RadioTechnology(RadioTechnology.HDR)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Finger)]
    [Group(GroupCategory.Communication)]
    [MiscCategory(MiscCategory.Occupied)]
    [Description(IEID.EvdoFingerAntennaSelection)]
    public sealed partial class EvdoFingerAntennaSelectionDescriptor :
        ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// The single instance, assigned once in the static constructor and exposed through
        /// Instance.
        /// </summary>
        private static readonly EvdoFingerAntennaSelectionDescriptor OneAndOnlyInstance;

        static EvdoFingerAntennaSelectionDescriptor()
        {
            OneAndOnlyInstance = new EvdoFingerAntennaSelectionDescriptor();
        }

        public static EvdoFingerAntennaSelectionDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Registers the unitless representation with bounds 0 to 1 and the Get option.
            Add(Unit.NoUnit, (Byte)0, (Byte)1, UnitOptions.Get);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Byte> unitDescriptor)
        {
            // The full range is 0 to 1. The first sub-range spans 0 to 1 in red, and the second
            // covers just 1 in green, both with empty labels.
            unitDescriptor.ValueRange.Set((Byte)0, (Byte)1);
            unitDescriptor.ValueRange.AddSubRange((Byte)0, (Byte)1, "", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange((Byte)1, (Byte)1, "", System.Windows.Media.Colors.Green);
        }
    }

    public sealed partial class EvdoFingerDiversityEnabled :
        InformationElement<EvdoFingerDiversityEnabled, ReadOnlyCollection<Byte>>
    {
        /// <summary>
        /// Unlike the antenna selection element, the key-to-index mapping comes from
        /// base.ConvertKey. A key is valid when the base check passes and the converted index lies
        /// within Value. The entries are non-nullable bytes, so no per-entry null test is needed.
        /// </summary>
        public override bool IsKeyValid(Int32 key)
        {
            Int32 containerKey = base.ConvertKey(key);

            return base.IsKeyValid(key) && containerKey >= 0 &&
                   containerKey < Value.Count;
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // Uses the same ConvertKey mapping as IsKeyValid, so the index read is the one that
            // was range-checked.
            return Value[base.ConvertKey(key)];
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return String.Empty;
            }

            return Value[base.ConvertKey(key)].ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(IEID.EvdoFingerDiversityEnabled)]
    public abstract class EvdoFingerDiversityEnabledComposer : Composer
    {
        /// <summary>
        /// Builds and sends a new element from the given bytes every time it is called.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Byte> value)
        {
            LatestEvdoFingerDiversityEnabled = new EvdoFingerDiversityEnabled(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoFingerDiversityEnabled);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only a transition from in context to out of context produces a send, and nothing is
            // sent before the first Create.
            if (LatestEvdoFingerDiversityEnabled != null && LatestEvdoFingerDiversityEnabled.InContext)
            {
                LatestEvdoFingerDiversityEnabled = new EvdoFingerDiversityEnabled(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoFingerDiversityEnabled);
            }
        }

        /// <summary>
        /// The last element this composer sent; CreateOutOfContext inspects it.
        /// </summary>
        protected EvdoFingerDiversityEnabled LatestEvdoFingerDiversityEnabled { get; private set; }
    }

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.HDR)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Finger)]
    [Group(GroupCategory.Communication)]
    [MiscCategory(MiscCategory.Occupied)]
    [Description(IEID.EvdoFingerDiversityEnabled)]
    public sealed partial class EvdoFingerDiversityEnabledDescriptor :
        ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// The single instance, created by the static constructor.
        /// </summary>
        private static readonly EvdoFingerDiversityEnabledDescriptor OneAndOnlyInstance;

        static EvdoFingerDiversityEnabledDescriptor()
        {
            OneAndOnlyInstance = new EvdoFingerDiversityEnabledDescriptor();
        }

        public static EvdoFingerDiversityEnabledDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Same unitless bounds of 0 to 1 as the antenna selection descriptor.
            Add(Unit.NoUnit, (Byte)0, (Byte)1, UnitOptions.Get);
        }

        protected override void OnPrepareUnit(
            UnitDescriptor<Byte> unitDescriptor)
        {
            // Same range and red/green sub-ranges as the antenna selection descriptor.
            unitDescriptor.ValueRange.Set((Byte)0, (Byte)1);
            unitDescriptor.ValueRange.AddSubRange((Byte)0, (Byte)1, "", System.Windows.Media.Colors.Red);
            unitDescriptor.ValueRange.AddSubRange((Byte)1, (Byte)1, "", System.Windows.Media.Colors.Green);
        }
    }

    public sealed partial class EvdoFingerIndex :
        InformationElement<EvdoFingerIndex, ReadOnlyCollection<Byte>>
    {
        /// <summary>
        /// Keys are used directly as zero-based indices. Negative keys are rejected before the base
        /// check runs; otherwise the key must be below Value.Count. With five entries, keys 0 to 4
        /// are valid and key 5 is not.
        /// </summary>
        public override Boolean IsKeyValid(Int32 key)
        {
            if (key < 0 || !base.IsKeyValid(key))
            {
                return false;
            }

            return key < Value.Count;
        }

        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return null;
            }

            // No key transformation here, because the key is the index.
            return Value[key];
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!this.IsValid(key, unit))
            {
                return String.Empty;
            }

            // The byte is formatted with the invariant culture.
            return Value[key].ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(IEID.EvdoFingerIndex)]
    public abstract class EvdoFingerIndexComposer : Composer
    {
        /// <summary>
        /// Builds and sends a new element from the given bytes without any change detection.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Byte> value)
        {
            LatestEvdoFingerIndex = new EvdoFingerIndex(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEvdoFingerIndex);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // An out-of-context element is sent only if the previous one was in context.
            if (LatestEvdoFingerIndex != null && LatestEvdoFingerIndex.InContext)
            {
                LatestEvdoFingerIndex = new EvdoFingerIndex(utcTime, ProviderInstanceIdentity);
                Send(LatestEvdoFingerIndex);
            }
        }

        /// <summary>
        /// The last element this composer sent, read by CreateOutOfContext.
        /// </summary>
        protected EvdoFingerIndex LatestEvdoFingerIndex { get; private set; }
    }

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.HDR)]
    [MultiplePropertyAccessor(PropertyAccessorType.Get, InformationElementDimensionIdentity.Finger)]
    [Group(GroupCategory.Communication)]
    [MiscCategory(MiscCategory.Occupied)]
    [Description(IEID.EvdoFingerIndex)]
    public sealed partial class EvdoFingerIndexDescriptor :
        ConcreteInformationElementDescriptor<Byte>
    {
        /// <summary>
        /// The single instance, created by the static constructor.
        /// </summary>
        private static readonly EvdoFingerIndexDescriptor OneAndOnlyInstance;

        static EvdoFingerIndexDescriptor()
        {
            OneAndOnlyInstance = new EvdoFingerIndexDescriptor();
        }

        public static EvdoFingerIndexDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // Stored values are declared in the range 1 to 12, while the keys that address them
            // start at 0.
            Add(Unit.NoUnit, (Byte)1, (Byte)12, UnitOptions.Get);
        }

        protected override void OnPrepareUnit(
            UnitDescriptor<Byte> unitDescriptor)
        {
            // Must match the bounds given in OnAddUnits.
            unitDescriptor.ValueRange.Set((Byte)1, (Byte)12);
        }
    }

    public sealed partial class EvdoFingerMobileStationTimeReference :
        InformationElement<EvdoFingerMobileStationTimeReference, Double>
    {
        /// <summary>
        /// Uses the parameterless base.IsValid, so the key and unit are ignored and every key
        /// returns the same Double.
        /// </summary>
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            if (!base.IsValid())
            {
                return null;
            }

            return Value;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            if (!base.IsValid())
            {
                return String.Empty;
            }

            // The Double is formatted with the invariant culture.
            return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }

    [ComposesInformationElement(IEID.EvdoFingerMobileStationTimeReference)]
    public abstract class EvdoFingerMobileStationTimeReferenceComposer : Composer
    {
        /// <summary>
        /// Sends an out-of-context element only when the last one sent was in context, so repeated
        /// calls produce one send.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestEvdoFingerMobileStationTimeReference != null &&
                LatestEvdoFingerMobileStationTimeReference.InContext)
            {
                LatestEvdoFingerMobileStationTimeReference = new EvdoFingerMobileStationTimeReference(utcTime,
                                                                                                      ProviderInstanceIdentity);
                Send(LatestEvdoFingerMobileStationTimeReference);
            }
        }

        /// <summary>
        /// Sends when there is no element yet, when the last one is out of context, or when
        /// CompareTo reports a different value. Double.CompareTo treats NaN as equal to NaN and 0.0
        /// as equal to -0.0, so repeating either of these sends nothing.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, Double value)
        {
            if (LatestEvdoFingerMobileStationTimeReference == null ||
                !LatestEvdoFingerMobileStationTimeReference.InContext ||
                LatestEvdoFingerMobileStationTimeReference.Value.CompareTo(value) != 0)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>
        /// The last element sent, read by both CreateIfChanged and CreateOutOfContext.
        /// </summary>
        protected EvdoFingerMobileStationTimeReference LatestEvdoFingerMobileStationTimeReference { get; private set; }

        /// <summary>
        /// Private, so subclasses send values only through CreateIfChanged, which filters out
        /// repeats.
        /// </summary>
        private void Create(UtcTime utcTime, Double value)
        {
            LatestEvdoFingerMobileStationTimeReference = new EvdoFingerMobileStationTimeReference(utcTime,
                                                                                                  ProviderInstanceIdentity,
                                                                                                  value);
            Send(LatestEvdoFingerMobileStationTimeReference);
        }
    }

    [MeasurementCategory(MeasurementCategory.Measurement)]
    [RadioTechnology(RadioTechnology.HDR)]
    [SinglePropertyAccessor(PropertyAccessorType.Subscribe)]
    [Group(GroupCategory.Communication)]
    [MiscCategory(MiscCategory.Occupied)]
    [Description(IEID.EvdoFingerMobileStationTimeReference)]
    public sealed partial class EvdoFingerMobileStationTimeReferenceDescriptor :
        ConcreteInformationElementDescriptor<Double>
    {
        /// <summary>
        /// The single instance, assigned in the static constructor and returned by Instance.
        /// </summary>
        private static readonly EvdoFingerMobileStationTimeReferenceDescriptor OneAndOnlyInstance;

        static EvdoFingerMobileStationTimeReferenceDescriptor()
        {
            OneAndOnlyInstance = new EvdoFingerMobileStationTimeReferenceDescriptor();
        }

        public static EvdoFingerMobileStationTimeReferenceDescriptor Instance
        {
            get { return OneAndOnlyInstance; }
        }

        protected override void OnAddUnits()
        {
            // The unitless range starts at UInt32.MinValue, which converts to 0.0, and ends at
            // 5.36871e+08.
            this.Add(Unit.NoUnit, UInt32.MinValue, 5.36871e+08,
                     UnitOptions.Get);
        }

        protected override void OnPrepareUnit(
            UnitDescriptor<Double> unitDescriptor)
        {
            // Repeats the bounds given in OnAddUnits; changing one without the other makes them
            // disagree.
            unitDescriptor.ValueRange.Set(UInt32.MinValue, 5.36871e+08);
        }
    }
}
