/*
 * Defines uplink RLC and downlink SNDCP throughput and byte-count elements, an RLC uplink
 * percentage, and SNDCP block error rates, along with composers that publish them and one shared
 * descriptor per element type. Each composer builds an element from a timestamp, its
 * ProviderInstanceIdentity and a value, stores it as the latest instance and then sends it. The
 * out-of-context methods send a value-less element, but only when an earlier element exists and is
 * still in context. The element classes override validity and conversion so that an invalid value
 * reads as null or an empty string. Each descriptor is built once in a static constructor and
 * exposed through Instance.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;
    #region RlcThroughputUplink

    /// <summary>
    /// These two attributes declare that this composer produces both uplink throughput and uplink
    /// bytes-sent elements. Each kind has its own latest-element field and its own pair of create
    /// methods, so the two streams are tracked independently.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RlcThroughputUplink)]
    [ComposesInformationElement(InformationElementIdentity.RlcBytesSentUplink)]
    public abstract class RlcThroughputUplinkComposer : Composer
    {
        /// <summary>
        /// Holds the last throughput element this composer sent. It stays null until the first
        /// create call, and the out-of-context logic reads its InContext flag.
        /// </summary>
        RlcThroughputUplink m_latestRlcThroughputUplink;
        /// <summary>
        /// Holds the last bytes-sent element sent. It is kept apart from the throughput field, so
        /// ending one stream does not depend on the state of the other.
        /// </summary>
        RlcBytesSentUplink m_latestRlcBytesSentUplink;

        #region RlcThroughputUplink

        /// <summary>
        /// Records the new element as the latest before sending it, so a later out-of-context call
        /// checks the element that was actually published.
        /// </summary>
        protected void CreateRlcThroughputUplink(UtcTime utcTime, Throughput value)
        {
            LatestRlcThroughputUplink = new RlcThroughputUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestRlcThroughputUplink);
        }

        /// <summary>
        /// Sends a value-less element only if something was sent earlier and that last element is
        /// still in context. With no earlier element, nothing is sent. The new element replaces the
        /// latest, so the next call checks its InContext flag instead.
        /// </summary>
        protected void CreateRlcThroughputUplinkOutOfContext(UtcTime utcTime)
        {
            if (LatestRlcThroughputUplink != null)
            {
                if (LatestRlcThroughputUplink.InContext)
                {
                    LatestRlcThroughputUplink = new RlcThroughputUplink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestRlcThroughputUplink);
                }
            }
        }

        #endregion

        #region RlcBytesSentUplink

        /// <summary>
        /// Sends the byte count exactly as given. This method applies no range check to the int.
        /// </summary>
        protected void CreateRlcBytesSentUplink(UtcTime utcTime, int value)
        {
            LatestRlcBytesSentUplink = new RlcBytesSentUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestRlcBytesSentUplink);
        }

        /// <summary>
        /// Follows the same rule as the throughput variant: a value-less element goes out only
        /// after an in-context bytes-sent element, and it then becomes the latest.
        /// </summary>
        protected void CreateRlcBytesSentUplinkOutOfContext(UtcTime utcTime)
        {
            if (LatestRlcBytesSentUplink != null)
                if (LatestRlcBytesSentUplink.InContext)
                {
                    LatestRlcBytesSentUplink = new RlcBytesSentUplink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestRlcBytesSentUplink);
                }
        }

        #endregion

        /// <summary>
        /// Ends both streams at one timestamp, bytes-sent first and throughput second. Either step
        /// is skipped on its own if that element was never sent or is no longer in context.
        /// </summary>
        protected void Clear(UtcTime utcTime)
        {
            CreateRlcBytesSentUplinkOutOfContext(utcTime);
            CreateRlcThroughputUplinkOutOfContext(utcTime);
        }

        /// <summary>
        /// The setter is private, so subclasses can read the last throughput element but only the
        /// create methods here replace it.
        /// </summary>
        protected RlcThroughputUplink LatestRlcThroughputUplink
        {
            get
            {
                return m_latestRlcThroughputUplink;
            }
            private set
            {
                m_latestRlcThroughputUplink = value;
            }
        }

        /// <summary>
        /// The setter is private for the same reason: subclasses read the last bytes-sent element,
        /// but only the create methods here replace it.
        /// </summary>
        protected RlcBytesSentUplink LatestRlcBytesSentUplink
        {
            get
            {
                return m_latestRlcBytesSentUplink;
            }
            private set
            {
                m_latestRlcBytesSentUplink = value;
            }
        }
    }

    [DescriptionAttribute(InformationElementIdentity.RlcThroughputUplink)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class RlcThroughputUplinkDescriptor : GprsThroughputDescriptorBase
    {
        /// <summary>
        /// Holds the single descriptor instance, assigned once in the static constructor and never
        /// reassigned because it is readonly.
        /// </summary>
        static readonly RlcThroughputUplinkDescriptor m_instance;
        public static RlcThroughputUplinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        /// <summary>
        /// The static constructor runs once before the first access to the type, so Instance never
        /// returns null.
        /// </summary>
        static RlcThroughputUplinkDescriptor()
        {
            m_instance = new RlcThroughputUplinkDescriptor();
        }
    }

    #endregion

    #region RlcThroughputUplinkPercent

    public sealed partial class RlcThroughputUplinkPercent : InformationElement<RlcThroughputUplinkPercent, byte>
    {
        /// <summary>
        /// Adds a range rule on top of the base check. A byte passes only at 100 or below, so 100
        /// is valid and 101 through 255 are rejected. If the base check fails, the value is not
        /// examined.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
                return this.Value <= 100;
            return false;
        }

        /// <summary>
        /// Widens the byte to int when IsValid() reports true, so a stored 75 gives 75. Otherwise
        /// it returns null instead of a number.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid())
            return (int)this.Value;
            return null;
        }

        /// <summary>
        /// Formats with the invariant culture, so the digits do not depend on the thread's locale.
        /// It returns an empty string when the element is not valid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
                return this.Value.ToString(CultureInfo.InvariantCulture);
            return string.Empty;
        }
    }

    /// <summary>
    /// Composes only the percentage element, keeping a single latest instance for the
    /// out-of-context check.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.RlcThroughputUplinkPercent)]
    public abstract class RlcThroughputUplinkPercentComposer : Composer
    {
        RlcThroughputUplinkPercent m_latestRlcThroughputUplinkPercent;

        /// <summary>
        /// Stores the byte as given. The 0–100 limit is applied only when reading: IsValid(key,
        /// unit) reports a sent value such as 120 as invalid.
        /// </summary>
        protected void Create(UtcTime utcTime, byte value)
        {
            LatestRlcThroughputUplinkPercent = new RlcThroughputUplinkPercent(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestRlcThroughputUplinkPercent);
        }

        /// <summary>
        /// Sends a value-less percentage only after an in-context one, and the new element becomes
        /// the latest.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestRlcThroughputUplinkPercent != null)
                if (LatestRlcThroughputUplinkPercent.InContext)
                {
                    LatestRlcThroughputUplinkPercent = new RlcThroughputUplinkPercent(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestRlcThroughputUplinkPercent);
                }
        }

        protected RlcThroughputUplinkPercent LatestRlcThroughputUplinkPercent
        {
            get
            {
                return m_latestRlcThroughputUplinkPercent;
            }
            private set
            {
                m_latestRlcThroughputUplinkPercent = value;
            }
        }
    }

    [DescriptionAttribute(InformationElementIdentity.RlcThroughputUplinkPercent)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    public sealed partial class RlcThroughputUplinkPercentDescriptor : ConcreteInformationElementDescriptor<byte>
    {
        /// <summary>
        /// Holds the single percentage descriptor, assigned once in the static constructor.
        /// </summary>
        static readonly RlcThroughputUplinkPercentDescriptor m_instance;
        public static RlcThroughputUplinkPercentDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        static RlcThroughputUplinkPercentDescriptor()
        {
            m_instance = new RlcThroughputUplinkPercentDescriptor();
        }
    }

    #endregion
}
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    #region SndcpBlockErrorRateDownlink

    public sealed partial class SndcpBlockErrorRateDownlink : InformationElement<SndcpBlockErrorRateDownlink, PercentageValue>
    {
        /// <summary>
        /// Hands the conversion to PercentageValue in the requested unit. It returns null when
        /// IsValid(key, unit) fails, so callers never receive a number from an invalid element.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value.ToDouble(unit);
            return null;
        }

        /// <summary>
        /// Produces text in the same requested unit as the numeric form, or an empty string when
        /// the element is invalid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value.ToString(unit);
            return string.Empty;
        }
    }

    /// <summary>
    /// Composes the downlink block error rate element, keeping only the last instance sent.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SndcpBlockErrorRateDownlink)]
    public abstract class SndcpBlockErrorRateDownlinkComposer : Composer
    {
        SndcpBlockErrorRateDownlink m_latestSndcpBlockErrorRateDownlink;

        /// <summary>
        /// Records the element as the latest before sending it, so a following CreateOutOfContext
        /// sees it.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestSndcpBlockErrorRateDownlink = new SndcpBlockErrorRateDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestSndcpBlockErrorRateDownlink);
        }

        /// <summary>
        /// Sends a value-less element only when the latest one exists and is still in context. With
        /// no prior element, the call does nothing.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestSndcpBlockErrorRateDownlink != null)
                if (LatestSndcpBlockErrorRateDownlink.InContext)
                {
                    LatestSndcpBlockErrorRateDownlink = new SndcpBlockErrorRateDownlink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestSndcpBlockErrorRateDownlink);
                }
        }

        protected SndcpBlockErrorRateDownlink LatestSndcpBlockErrorRateDownlink
        {
            get
            {
                return m_latestSndcpBlockErrorRateDownlink;
            }
            private set
            {
                m_latestSndcpBlockErrorRateDownlink = value;
            }
        }
    }

    [DescriptionAttribute(InformationElementIdentity.SndcpBlockErrorRateDownlink)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class SndcpBlockErrorRateDownlinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Holds the one descriptor instance, assigned once in the static constructor and read
        /// through Instance.
        /// </summary>
        static readonly SndcpBlockErrorRateDownlinkDescriptor OneAndOnlyInstance;
        public static SndcpBlockErrorRateDownlinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static SndcpBlockErrorRateDownlinkDescriptor()
        {
            OneAndOnlyInstance = new SndcpBlockErrorRateDownlinkDescriptor();
        }
    }

    #endregion

    #region SndcpBlockErrorRateUplink

    public sealed partial class SndcpBlockErrorRateUplink : InformationElement<SndcpBlockErrorRateUplink, PercentageValue>
    {
        /// <summary>
        /// Does the same as the downlink element: the conversion goes through PercentageValue in
        /// the requested unit, or null when invalid.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value.ToDouble(unit);
            return null;
        }

        /// <summary>
        /// Produces text in the requested unit, or an empty string when IsValid(key, unit) fails.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value.ToString(unit);
            return string.Empty;
        }
    }

    /// <summary>
    /// Composes the uplink block error rate element with its own latest-instance field, independent
    /// of the downlink composer.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SndcpBlockErrorRateUplink)]
    public abstract class SndcpBlockErrorRateUplinkComposer : Composer
    {
        SndcpBlockErrorRateUplink m_latestSndcpBlockErrorRateUplink;

        /// <summary>
        /// Stores the element before sending it, so the out-of-context check always compares
        /// against what was last published.
        /// </summary>
        protected void Create(UtcTime utcTime, PercentageValue value)
        {
            LatestSndcpBlockErrorRateUplink = new SndcpBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestSndcpBlockErrorRateUplink);
        }

        /// <summary>
        /// Sends a value-less uplink element only after an in-context one has been sent, and it
        /// then becomes the latest.
        /// </summary>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestSndcpBlockErrorRateUplink != null)
                if (LatestSndcpBlockErrorRateUplink.InContext)
                {
                    LatestSndcpBlockErrorRateUplink = new SndcpBlockErrorRateUplink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestSndcpBlockErrorRateUplink);
                }
        }

        protected SndcpBlockErrorRateUplink LatestSndcpBlockErrorRateUplink
        {
            get
            {
                return m_latestSndcpBlockErrorRateUplink;
            }
            private set
            {
                m_latestSndcpBlockErrorRateUplink = value;
            }
        }
    }

    [DescriptionAttribute(InformationElementIdentity.SndcpBlockErrorRateUplink)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    public sealed partial class SndcpBlockErrorRateUplinkDescriptor : PercentageDescriptorBase
    {
        /// <summary>
        /// Holds the one uplink descriptor instance, assigned once in the static constructor.
        /// </summary>
        static readonly SndcpBlockErrorRateUplinkDescriptor OneAndOnlyInstance;
        public static SndcpBlockErrorRateUplinkDescriptor Instance
        {
            get
            {
                return OneAndOnlyInstance;
            }
        }

        static SndcpBlockErrorRateUplinkDescriptor()
        {
            OneAndOnlyInstance = new SndcpBlockErrorRateUplinkDescriptor();
        }
    }

    #endregion
}
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;

    #region SndcpBytesReceivedDownlink

    public sealed partial class SndcpBytesReceivedDownlink : InformationElement<SndcpBytesReceivedDownlink, int>
    {
        /// <summary>
        /// Adds a non-negative rule on top of the base check. A count of 0 is valid, and -1 is
        /// rejected even if the base accepts it.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            if (base.IsValid(key, unit))
                return this.Value >= 0;
            return false;
        }

        /// <summary>
        /// Returns the count unchanged when valid, so 1500 gives 1500. A negative count gives null.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value;
            return null;
        }

        /// <summary>
        /// Formats the count with the invariant culture when IsValid() reports true, and otherwise
        /// returns an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
                return this.Value.ToString(CultureInfo.InvariantCulture);
            return string.Empty;
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [DescriptionAttribute(InformationElementIdentity.SndcpBytesReceivedDownlink)]
    public sealed partial class SndcpBytesReceivedDownlinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Holds the single descriptor for received downlink bytes, assigned once in the static
        /// constructor.
        /// </summary>
        static readonly SndcpBytesReceivedDownlinkDescriptor m_instance;
        public static SndcpBytesReceivedDownlinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        static SndcpBytesReceivedDownlinkDescriptor()
        {
            m_instance = new SndcpBytesReceivedDownlinkDescriptor();
        }
    }

    #endregion

    #region SndcpBytesSentUplink

    public sealed partial class SndcpBytesSentUplink : InformationElement<SndcpBytesSentUplink, int>
    {
        /// <summary>
        /// Formats the count with the invariant culture when IsValid() reports true, and otherwise
        /// returns an empty string.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid())
                return this.Value.ToString(CultureInfo.InvariantCulture);
            return string.Empty;
        }

        /// <summary>
        /// Returns the stored count when IsValid(key, unit) passes, and null otherwise.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return this.Value;
            return null;
        }
    }

    [SinglePropertyAccessor(PropertyAccessorType.Int32)]
    [MiscCategory(MiscCategory.LowLevelData)]
    [RadioTechnology(RadioTechnology.Gsm)]
    [DescriptionAttribute(InformationElementIdentity.SndcpBytesSentUplink)]
    public sealed partial class SndcpBytesSentUplinkDescriptor : ConcreteInformationElementDescriptor<int>
    {
        /// <summary>
        /// Holds the single descriptor for sent uplink bytes, assigned once in the static
        /// constructor.
        /// </summary>
        static readonly SndcpBytesSentUplinkDescriptor m_instance;
        public static SndcpBytesSentUplinkDescriptor Instance
        {
            get
            {
                return m_instance;
            }
        }

        static SndcpBytesSentUplinkDescriptor()
        {
            m_instance = new SndcpBytesSentUplinkDescriptor();
        }
    }

    #endregion
}
namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    #region SndcpThroughputDownlink

    public sealed partial class SndcpThroughputDownlink : InformationElement<SndcpThroughputDownlink, Throughput>
    {
        /// <summary>
        /// Requires both the base check and the DataRate view of the value to report valid. The
        /// &amp;&amp; short-circuits, so the DataRate is not inspected when the base check already
        /// fails.
        /// </summary>
        public override bool IsValid(int key, Unit unit)
        {
            return base.IsValid(key, unit) && ((DataRate)this.Value).IsValid;
        }

        /// <summary>
        /// Casts the throughput to DataRate and converts it to the requested unit. It returns null
        /// when the combined validity check fails.
        /// </summary>
        public override double? ToDouble(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return ((DataRate)this.Value).ToDouble(unit);
            return null;
        }

        /// <summary>
        /// Produces text through DataRate in the requested unit, or an empty string when the
        /// element is invalid.
        /// </summary>
        public override string ToString(int key, Unit unit)
        {
            if (this.IsValid(key, unit))
                return ((DataRate)this.Value).ToString(unit);
            return string.Empty;
        }
    }

    /// <summary>
    /// Pairs downlink throughput with downlink bytes received, in the same shape as the uplink RLC
    /// composer, with one latest-element field per stream.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.SndcpThroughputDownlink)]
    [ComposesInformationElement(InformationElementIdentity.SndcpBytesReceivedDownlink)]
    public abstract class SndcpThroughputDownlinkComposer : Composer
    {
        /// <summary>
        /// Holds the last downlink throughput element sent, null until the first create call.
        /// </summary>
        SndcpThroughputDownlink m_latestSndcpThroughputDownlink;
        /// <summary>
        /// Holds the last bytes-received element sent, tracked separately from throughput.
        /// </summary>
        SndcpBytesReceivedDownlink m_latestSndcpBytesReceivedDownlink;

        /// <summary>
        /// Stores the element as the latest before sending it, so the out-of-context check sees it.
        /// </summary>
        protected void CreateSndcpThroughputDownlink(UtcTime utcTime, Throughput value)
        {
            LatestSndcpThroughputDownlink = new SndcpThroughputDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestSndcpThroughputDownlink);
        }

        /// <summary>
        /// Sends a value-less throughput element only if one was sent before and is still in
        /// context. The new element replaces the latest.
        /// </summary>
        protected void CreateSndcpThroughputDownlinkOutOfContext(UtcTime utcTime)
        {
            if (LatestSndcpThroughputDownlink != null)
                if (LatestSndcpThroughputDownlink.InContext)
                {
                    LatestSndcpThroughputDownlink = new SndcpThroughputDownlink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestSndcpThroughputDownlink);
                }
        }

        /// <summary>
        /// Sends the received byte count as given. A negative count is still sent, but
        /// SndcpBytesReceivedDownlink.IsValid reports it as invalid.
        /// </summary>
        protected void CreateSndcpBytesReceivedDownlink(UtcTime utcTime, int value)
        {
            LatestSndcpBytesReceivedDownlink = new SndcpBytesReceivedDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(LatestSndcpBytesReceivedDownlink);
        }

        /// <summary>
        /// Follows the same rule as the throughput variant: a value-less element goes out only
        /// after an in-context bytes-received element.
        /// </summary>
        protected void CreateSndcpBytesReceivedDownlinkOutOfContext(UtcTime utcTime)
        {
            if (LatestSndcpBytesReceivedDownlink != null)
                if (LatestSndcpBytesReceivedDownlink.InContext)
                {
                    LatestSndcpBytesReceivedDownlink = new SndcpBytesReceivedDownlink(utcTime, this.ProviderInstanceIdentity);
                    this.Send(LatestSndcpBytesReceivedDownlink);
                }
        }

        /// <summary>
        /// Ends both downlink streams at one timestamp, bytes received first and throughput second.
        /// Each step is skipped if its element was never sent or is already out of context.
        /// </summary>
        protected void Clear(UtcTime utcTime)
        {
            CreateSndcpBytesReceivedDownlinkOutOfContext(utcTime);
            CreateSndcpThroughputDownlinkOutOfContext(utcTime);
        }

        /// <summary>
        /// The setter is private, so only the create methods here can replace the last throughput
        /// element.
        /// </summary>
        protected SndcpThroughputDownlink LatestSndcpThroughputDownlink
        {
            get
            {
                return m_latestSndcpThroughputDownlink;
            }
            private set
            {
                m_latestSndcpThroughputDownlink = value;
            }
        }

        /// <summary>
        /// The setter is private, so only the create methods here can replace the last
        /// bytes-received element.
        /// </summary>
        protected SndcpBytesReceivedDownlink LatestSndcpBytesReceivedDownlink
        {
            get
            {
                return m_latestSndcpBytesReceivedDownlink;
            }
            private set
            {
                m_latestSndcpBytesReceivedDownlink = value;
            }
        }
    }

    #endregion
}
