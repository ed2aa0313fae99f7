/*
 * Holds the information elements for a set of CDMA FDCCH settings. Each setting has a value class
 * that formats its value for display and returns empty or null output when the element is not
 * valid. Most settings also have an abstract composer and a singleton descriptor. The composer
 * remembers the last element it sent and builds and sends a new one only when the value changes or
 * when leaving context. The descriptor's attributes classify the element, and its unit hooks fix
 * the allowed value ranges. A composer subclass feeds decoded values into CreateIfChanged and
 * calls CreateOutOfContext when the value stops applying.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    public sealed partial class CdmaFdcchBitrateConfiguration : InformationElement<CdmaFdcchBitrateConfiguration, Throughput>
    {
        /// <summary>
        /// Converts the stored throughput to the requested unit; the key argument is not used.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            // Checked first so an invalid element yields null rather than a number read from
            // Value.
            if (!IsValid())
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// Returns the throughput formatted in the requested unit, or an empty string when the
        /// element is not valid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Ties this composer to the same identity that the descriptor below names in its Description
    /// attribute.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFdcchBitrateConfiguration)]
    public abstract class CdmaFdcchBitrateConfigurationComposer : Composer
    {
        /// <summary>
        /// Backing field for the last element this composer sent; it stays null until the first
        /// send.
        /// </summary>
        private CdmaFdcchBitrateConfiguration _cdmaFdcchBitrateConfiguration;

        /// <summary>
        /// Sends a value-less element only when an earlier element exists and is still in context.
        /// Before any value has been sent, or while the latest element is already out of context,
        /// the call does nothing.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestCdmaFdcchBitrateConfiguration != null && LatestCdmaFdcchBitrateConfiguration.InContext)
            {
                LatestCdmaFdcchBitrateConfiguration = new CdmaFdcchBitrateConfiguration(utcTime, this.ProviderInstanceIdentity);
                Send(LatestCdmaFdcchBitrateConfiguration);
            }
        }

        /// <summary>
        /// Sends a new element when there is no earlier one, when the earlier one is out of
        /// context, or when CompareTo reports a different throughput. Example: latest is in context
        /// at 100 kbit/s; passing 100 sends nothing, passing 200 stores and sends a new element.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, Business.Throughput value)
        {
            // The null and InContext tests come first so that Value is only compared on an
            // in-context element that exists; short-circuit evaluation keeps a null latest from
            // being dereferenced.
            if (LatestCdmaFdcchBitrateConfiguration == null || !LatestCdmaFdcchBitrateConfiguration.InContext || LatestCdmaFdcchBitrateConfiguration.Value.CompareTo(value) != 0)
            {
                // Stored before sending, so the next call compares against exactly this element.
                LatestCdmaFdcchBitrateConfiguration = new CdmaFdcchBitrateConfiguration(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestCdmaFdcchBitrateConfiguration);
            }
        }

        /// <summary>
        /// Subclasses can read the latest element, but only the two Create methods can replace it.
        /// </summary>
        protected CdmaFdcchBitrateConfiguration LatestCdmaFdcchBitrateConfiguration
        {
            get
            {
                return _cdmaFdcchBitrateConfiguration;
            }
            private set
            {
                _cdmaFdcchBitrateConfiguration = value;
            }
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaFdcchBitrateConfiguration)]
    [MiscCategory(MiscCategory.Throughput)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [SinglePropertyAccessor(PropertyAccessorType.Presentation)]
    [RadioTechnology(RadioTechnology.Evdo)]
    public sealed partial class CdmaFdcchBitrateConfigurationDescriptor : ConcreteInformationElementDescriptor<double>
    {
        /// <summary>
        /// Created once during type initialization; every Instance call returns this same object.
        /// </summary>
        private static readonly CdmaFdcchBitrateConfigurationDescriptor OneAndOnlyInstance = new CdmaFdcchBitrateConfigurationDescriptor();

        public static CdmaFdcchBitrateConfigurationDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Registers kilobits per second as the only unit, bounded 0 to 162600, with default
        /// options.
        /// </summary>
        protected override void OnAddUnits()
        {
            Add(Unit.KbitPerSec, 0, 162600, UnitOptions.Default);
        }

        /// <summary>
        /// Applies the same 0 to 162600 bounds to each prepared unit descriptor, so it agrees with
        /// the range given in OnAddUnits.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            unitDescriptor.ValueRange.Set(0, 162600);
        }
    }

}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaFdcchEnabled : InformationElement<CdmaFdcchEnabled, string>
    {
        /// <summary>
        /// Value is already a string; the invariant-culture overload returns it unchanged, and the
        /// result is empty when the element is not valid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Links this composer to the CdmaFdcchEnabled identity used by its descriptor.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFdcchEnabled)]
    public abstract class CdmaFdcchEnabledComposer : Composer
    {
        /// <summary>
        /// Last element sent by this composer; null until the first send.
        /// </summary>
        private CdmaFdcchEnabled _cdmaFdcchEnabled;

        /// <summary>
        /// Emits a value-less element only if the last one sent is still in context; otherwise it
        /// does nothing.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestCdmaFdcchEnabled != null && LatestCdmaFdcchEnabled.InContext)
            {
                LatestCdmaFdcchEnabled = new CdmaFdcchEnabled(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFdcchEnabled);
            }
        }

        /// <summary>
        /// Values are compared ordinally, so case matters. For example, "on" after "On" counts as a
        /// change and is sent. Through string.Compare, a null value equals a null latest value and
        /// sorts before any non-null string.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, string value)
        {
            // Null and context tests run first, so Value is only read from an existing, in-context
            // element.
            if (LatestCdmaFdcchEnabled == null || LatestCdmaFdcchEnabled.InContext == false || string.Compare(this.LatestCdmaFdcchEnabled.Value, value, StringComparison.Ordinal) != 0)
            {
                // Replaces the stored element before sending it, so later comparisons use the
                // value just sent.
                LatestCdmaFdcchEnabled = new CdmaFdcchEnabled(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestCdmaFdcchEnabled);
            }
        }

        /// <summary>
        /// Readable by subclasses; private set keeps all updates inside the Create methods.
        /// </summary>
        protected CdmaFdcchEnabled LatestCdmaFdcchEnabled
        {
            get
            {
                return _cdmaFdcchEnabled;
            }
            private set
            {
                _cdmaFdcchEnabled = value;
            }
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.CdmaFdcchEnabled)]
    [MiscCategory(MiscCategory.Throughput)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [Group(GroupCategory.Serving)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.OnChange)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    public sealed partial class CdmaFdcchEnabledDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Assigned in the explicit static constructor below rather than inline.
        /// </summary>
        private static readonly CdmaFdcchEnabledDescriptor OneAndOnlyInstance;

        public static CdmaFdcchEnabledDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// With an explicit static constructor, C# runs initialization at the first access to a
        /// static member, so Instance never returns null.
        /// </summary>
        static CdmaFdcchEnabledDescriptor()
        {
            OneAndOnlyInstance = new CdmaFdcchEnabledDescriptor();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class CdmaFdcchFrameLength : InformationElement<CdmaFdcchFrameLength, DataSize>
    {
        /// <summary>
        /// Converts the data size to the requested unit, or returns null when the element is not
        /// valid; the key is ignored.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }

            return Value.ToDouble(unit);
        }

        /// <summary>
        /// Formats the data size in the requested unit; an invalid element gives an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (!IsValid())
            {
                return string.Empty;
            }

            return Value.ToString(unit);
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Registers this composer for the CdmaFdcchFrameLength identity.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFdcchFrameLength)]
    public abstract class CdmaFdcchFrameLengthComposer : Composer
    {
        /// <summary>
        /// Holds the last frame-length element sent; null until a value is first composed.
        /// </summary>
        private CdmaFdcchFrameLength _cdmaFdcchFrameLength;

        /// <summary>
        /// Sends a value-less element only when a previous in-context element exists.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestCdmaFdcchFrameLength != null && LatestCdmaFdcchFrameLength.InContext)
            {
                LatestCdmaFdcchFrameLength = new CdmaFdcchFrameLength(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFdcchFrameLength);
            }
        }

        /// <summary>
        /// Uses DataSize.CompareTo, so only a size that compares as unequal triggers a new element
        /// while the latest is in context.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, Business.DataSize value)
        {
            // The short-circuit order keeps CompareTo from running on a null or out-of-context
            // element.
            if (LatestCdmaFdcchFrameLength == null || !LatestCdmaFdcchFrameLength.InContext || LatestCdmaFdcchFrameLength.Value.CompareTo(value) != 0)
            {
                // Stored before Send, so the next comparison uses this element.
                LatestCdmaFdcchFrameLength = new CdmaFdcchFrameLength(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestCdmaFdcchFrameLength);
            }
        }

        /// <summary>
        /// Exposes the latest element to subclasses; writes happen only in this class.
        /// </summary>
        protected CdmaFdcchFrameLength LatestCdmaFdcchFrameLength
        {
            get
            {
                return _cdmaFdcchFrameLength;
            }
            private set
            {
                _cdmaFdcchFrameLength = value;
            }
        }
    }

}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;

    [Description(InformationElementIdentity.CdmaFdcchFrameLength)]
    [MiscCategory(MiscCategory.Throughput)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [Group(GroupCategory.Serving)]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.Presentation)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    public sealed partial class CdmaFdcchFrameLengthDescriptor : DataSizeDescriptorBase
    {
        /// <summary>
        /// Filled in by the static constructor, which runs before the first use of Instance.
        /// </summary>
        private static readonly CdmaFdcchFrameLengthDescriptor OneAndOnlyInstance;

        public static CdmaFdcchFrameLengthDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

       /// <summary>
       /// Narrows every unit descriptor's range to 0 through 2^16 - 1.
       /// </summary>
       protected override void OnPrepareUnit(UnitDescriptor<double> unitDescriptor)
        {
            // Math.Pow returns 65536 as a double, so the upper bound is 65535.
            unitDescriptor.ValueRange.Set(0, Math.Pow(2, 16) - 1);
        }

        /// <summary>
        /// An explicit static constructor ensures the singleton exists before any static member is
        /// read.
        /// </summary>
        static CdmaFdcchFrameLengthDescriptor()
        {
            OneAndOnlyInstance = new CdmaFdcchFrameLengthDescriptor();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class CdmaFdcchFrameSize : InformationElement<CdmaFdcchFrameSize, FrameSizeValue>
    {
        /// <summary>
        /// Formats through ExtendsFrameSize.StringValue rather than Value's own ToString; unit and
        /// key do not affect the text.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if(IsValid())
            {
                return ExtendsFrameSize.StringValue(Value);
            }
            else
            {
                return string.Empty;
            }

        }
    }

}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Registers this composer for the CdmaFdcchFrameSize identity.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFdcchFrameSize)]
    public abstract class CdmaFdcchFrameSizeComposer : Composer
    {
        /// <summary>
        /// Last frame-size element sent; null until the first send.
        /// </summary>
        private CdmaFdcchFrameSize _cdmaFdcchFrameSize;

        /// <summary>
        /// Sends a value-less element only if the latest element exists and is in context.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestCdmaFdcchFrameSize != null && LatestCdmaFdcchFrameSize.InContext)
            {
                LatestCdmaFdcchFrameSize = new CdmaFdcchFrameSize(utcTime, ProviderInstanceIdentity);
                Send(LatestCdmaFdcchFrameSize);
            }
        }

        /// <summary>
        /// Compares the two values by their ExtendsFrameSize.StringValue text, ordinally. Two
        /// FrameSizeValue values that produce the same text count as unchanged, and nothing is
        /// sent.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, FrameSizeValue value)
        {
            // The null and InContext tests must stay ahead of the StringValue calls so that Value
            // is only read from an existing, in-context element.
            if (LatestCdmaFdcchFrameSize == null || LatestCdmaFdcchFrameSize.InContext == false || string.Compare(ExtendsFrameSize.StringValue(LatestCdmaFdcchFrameSize.Value), ExtendsFrameSize.StringValue(value), StringComparison.Ordinal) != 0)
            {
                // Stored before being sent, so it becomes the baseline for the next comparison.
                LatestCdmaFdcchFrameSize = new CdmaFdcchFrameSize(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestCdmaFdcchFrameSize);
            }
        }

        /// <summary>
        /// Read access for subclasses; updates stay in the Create methods.
        /// </summary>
        protected CdmaFdcchFrameSize LatestCdmaFdcchFrameSize
        {
            get
            {
                return _cdmaFdcchFrameSize;
            }
            private set
            {
                _cdmaFdcchFrameSize = value;
            }
        }
    }

}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.CdmaFdcchFrameSize)]
    [MiscCategory(MiscCategory.Throughput)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [Group(GroupCategory.Serving)]
    [ContainedEnumeration(typeof(FrameSizeValue))]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.OnChange)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    public sealed partial class CdmaFdcchFrameSizeDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Set once by the static constructor below.
        /// </summary>
        private static readonly CdmaFdcchFrameSizeDescriptor OneAndOnlyInstance;

        public static CdmaFdcchFrameSizeDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Builds the single descriptor the first time a static member of this type is accessed.
        /// </summary>
        static CdmaFdcchFrameSizeDescriptor()
        {
            OneAndOnlyInstance = new CdmaFdcchFrameSizeDescriptor();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;
    using System.Resources;

    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    public sealed partial class CdmaFdcchMuxPdu : InformationElement<CdmaFdcchMuxPdu, ChannelType>
    {
        /// <summary>
        /// Uses Value's own ToString with no culture or unit; an invalid element gives an empty
        /// string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                return Value.ToString();
            }
            else
            {
                return string.Empty;
            }

        }
    }
}

namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Registers this composer for the CdmaFdcchMuxPdu identity.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.CdmaFdcchMuxPdu)]
    public abstract class CdmaFdcchMuxPduComposer : Composer
    {
        /// <summary>
        /// Last element sent by this composer; null before the first send.
        /// </summary>
        private CdmaFdcchMuxPdu _cdmaFdcchMuxPdu;

        /// <summary>
        /// Emits a value-less element only when the previous element exists and is still in
        /// context.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (LatestCdmaFdcchMuxPdu != null && LatestCdmaFdcchMuxPdu.InContext)
            {
                LatestCdmaFdcchMuxPdu = new CdmaFdcchMuxPdu(utcTime, this.ProviderInstanceIdentity);
                Send(LatestCdmaFdcchMuxPdu);
            }
        }

        /// <summary>
        /// Sends when there is no in-context element yet or when ChannelType.CompareTo reports a
        /// different value; an equal value sends nothing.
        /// </summary>
        protected void CreateIfChanged(DataModel.UtcTime utcTime, ChannelType value)
        {
            if (LatestCdmaFdcchMuxPdu == null || LatestCdmaFdcchMuxPdu.InContext == false || LatestCdmaFdcchMuxPdu.Value.CompareTo(value) != 0)
            {
                // Replaces the stored element before sending it, keeping the comparison baseline
                // current.
                LatestCdmaFdcchMuxPdu = new CdmaFdcchMuxPdu(utcTime, this.ProviderInstanceIdentity, value);
                Send(LatestCdmaFdcchMuxPdu);
            }
        }

        /// <summary>
        /// Subclasses read the latest element; only this class assigns it.
        /// </summary>
        protected CdmaFdcchMuxPdu LatestCdmaFdcchMuxPdu
        {
            get
            {
                return _cdmaFdcchMuxPdu;
            }
            private set
            {
                _cdmaFdcchMuxPdu = value;
            }
        }

    }

}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    [Description(InformationElementIdentity.CdmaFdcchMuxPdu)]
    [MiscCategory(MiscCategory.Throughput)]
    [RadioTechnology(RadioTechnology.Cdma1x)]
    [Group(GroupCategory.Serving)]
    [ContainedEnumeration(typeof(ChannelType))]
    [RadioTechnology(RadioTechnology.Evdo)]
    [SinglePropertyAccessor(PropertyAccessorType.OnChange)]
    [MeasurementCategory(MeasurementCategory.Signaling)]
    public sealed partial class CdmaFdcchMuxPduDescriptor : ConcreteInformationElementDescriptor<NotApplicable>
    {
        /// <summary>
        /// Created by the static constructor and returned by Instance.
        /// </summary>
        private static readonly CdmaFdcchMuxPduDescriptor oneAndOnlyInstance;

        public static CdmaFdcchMuxPduDescriptor Instance
        {
            get
            {
                return oneAndOnlyInstance;
            }
        }

        /// <summary>
        /// Runs once, before the first access to Instance.
        /// </summary>
        static CdmaFdcchMuxPduDescriptor()
        {
            oneAndOnlyInstance = new CdmaFdcchMuxPduDescriptor();
        }
    }
}

namespace NORRIRA.InformationElement
{
    using System;

    using NORRIRA.Refinement.InformationElement;

    public sealed partial class CdmaFdcchRadioConfiguration : InformationElement<CdmaFdcchRadioConfiguration, byte>
    {
        /// <summary>
        /// Widens the byte value to int, which always fits in 0 to 255; an invalid element gives
        /// null, and the key and unit are ignored.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (!IsValid())
            {
                return null;
            }
            else
            {
                return (int)Value;
            }
        }

        /// <summary>
        /// Invariant culture keeps the digits the same whatever the current culture; an invalid
        /// element gives an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }
            else
            {
                return string.Empty;
            }
        }
    }
}
