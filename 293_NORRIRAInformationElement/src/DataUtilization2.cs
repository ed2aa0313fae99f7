/*
 * Defines abstract composers, singleton descriptors and element types for a set of count and
 * duration measurements, covering social network counts, streaming, TCP idle, HTTP post and FTP
 * upload times. Each composer remembers the last element it sent. Create builds a valued element
 * stamped with the provider instance identity, stores it and sends it. CreateOutOfContext sends a
 * valueless element only while the stored element exists and is in context, so it does nothing
 * until a subclass has called Create. Count descriptors declare one native unitless 0–100 red
 * scale, and duration descriptors share a base that converts between time units through Duration.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using System.Windows.Media;

namespace NORRIRA.InformationElement
{
    using IdentityRepository   = NORRIRA.IdentityRepository.InformationElementIdentity;


    #region SocialNetworkWeiboFailureCount

    #region SocialNetworkWeiboFailureCount

	/// <summary>
	/// Abstract base for composing failure count elements. A subclass passes readings to the two
	/// protected methods, and the base keeps the last element sent so it can decide whether a
	/// no-data message is still due.
	/// </summary>
	[ComposesInformationElement(IdentityRepository.SocialNetworkWeiboFailureCount)]
    public abstract class SocialNetworkWeiboFailureCountComposer : Composer
    {
        /// <summary>
        /// Stays null until the first Create. The out-of-context guard reads it, so while it is
        /// null no valueless element can be sent.
        /// </summary>
        private SocialNetworkWeiboFailureCount latestSocialNetworkWeiboFailureCount = null;

        protected SocialNetworkWeiboFailureCountComposer()
        {
        }

        /// <summary>
        /// The element is stored before it is sent, so LatestSocialNetworkWeiboFailureCount already
        /// refers to it during and after Send. Every call sends, even when value equals the
        /// previous one.
        /// </summary>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestSocialNetworkWeiboFailureCount = new SocialNetworkWeiboFailureCount(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestSocialNetworkWeiboFailureCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Acts only when an element has been sent and it is still in context. Before any
            // Create, or once the stored element is out of context, the call returns without
            // sending anything.
            if ((this.LatestSocialNetworkWeiboFailureCount != null) && (this.LatestSocialNetworkWeiboFailureCount.InContext))
            {
                // The constructor without a value builds the no-data element. It replaces the
                // stored one, so the next out-of-context call tests this new element's InContext
                // flag rather than the old one.
                this.LatestSocialNetworkWeiboFailureCount = new SocialNetworkWeiboFailureCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestSocialNetworkWeiboFailureCount);
            }
        }

        /// <summary>
        /// Subclasses can read it but not assign it. Only Create and CreateOutOfContext change it,
        /// which keeps it in step with what was last sent.
        /// </summary>
        protected SocialNetworkWeiboFailureCount LatestSocialNetworkWeiboFailureCount
        {
            get { return this.latestSocialNetworkWeiboFailureCount; }
            private set { this.latestSocialNetworkWeiboFailureCount = value; }
        }
    } // SocialNetworkWeiboFailureCount

    #endregion

    #region SocialNetworkWeiboFailureCountDescriptor

    [Description(IdentityRepository.SocialNetworkWeiboFailureCount)]
    [MiscCategory(MiscCategory.Test)]
    [MeasurementCategory(MeasurementCategory.Value)]
    [SinglePropertyAccessor(Int32.MaxValue, "SocialNetworkWeiboFailureCount", PropertyAccessorType.Direct)]
    public sealed partial class SocialNetworkWeiboFailureCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        private const string InformationElementName = "SocialNetworkWeiboFailureCount";

        /// <summary>
        /// Runs once before the type is first used, so Instance returns the same object on every
        /// call.
        /// </summary>
        static SocialNetworkWeiboFailureCountDescriptor()
        {
            // Only one instance
            SocialNetworkWeiboFailureCountDescriptor.OnlyOneInstance = new SocialNetworkWeiboFailureCountDescriptor();
        }

        /// <summary>
        /// Gets only instance of the SocialNetworkWeiboFailureCountDescriptor.
        /// </summary>
        /// <returns>A <see cref="SocialNetworkWeiboFailureCountDescriptor"/> instance.</returns>
        public static SocialNetworkWeiboFailureCountDescriptor Instance
        {
            get
            {
                return SocialNetworkWeiboFailureCountDescriptor.OnlyOneInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // Registers the only unit, Unit.None, with bounds 0 and 100 and marks it as the native
            // unit.
            this.Add(Unit.None, 0, 100, UnitOptions.Native);
        }

        /// <summary>
        /// Applies a single red range from 0 to 100 to whatever unit descriptor is prepared. Since
        /// only Unit.None is added, that is the one scale this descriptor shows.
        /// </summary>
        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Red for all scales
            unitDescriptor.ValueRange.Set(0,100,System.Windows.Media.Colors.Red);
        }

        /// <summary>
        /// Assigned only by the static constructor; readonly prevents any later replacement.
        /// </summary>
        private static readonly SocialNetworkWeiboFailureCountDescriptor OnlyOneInstance;

    } // SocialNetworkWeiboFailureCountDescriptor

    #endregion

    #endregion


    #region SocialNetworkWeiboTimeoutCount

    #region SocialNetworkWeiboTimeoutCount

    [SuppressMessage("StyleCop.CSharp.DocumentationRules", "SA1650:ElementDocumentationMustBeSpelledCorrectly", Justification = "Reviewed. Suppression is OK here.")]
    public sealed partial class SocialNetworkWeiboTimeoutCount : InformationElement<SocialNetworkWeiboTimeoutCount, Int32>
    {
        /// <summary>
        /// Validity is tested with the parameterless IsValid, so key and unit do not affect the
        /// outcome. A valid value is written with the invariant culture, so it does not vary with
        /// the thread culture; an invalid element gives an empty string.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        /// <summary>
        /// Validity is tested against key and unit here. The raw count is returned when valid and
        /// null otherwise, which lets callers tell a missing value from zero.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            Int32? result;

            if (this.IsValid(key, unit))
            {
                result = this.Value;
            }
            else
            {
                result = null;
            }

            return result;
        }
    } // SocialNetworkWeiboTimeoutCount

    /// <summary>
    /// Timeout count composer with the same store-then-send behaviour as the failure count
    /// composer. Create always sends; CreateOutOfContext sends only while the stored element is
    /// non-null and in context.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.SocialNetworkWeiboTimeoutCount)]
    public abstract class SocialNetworkWeiboTimeoutCountComposer : Composer
    {
        private SocialNetworkWeiboTimeoutCount latestSocialNetworkWeiboTimeoutCount = null;

        protected SocialNetworkWeiboTimeoutCountComposer()
        {
        }

        /// <summary>
        /// Replaces the stored element with a new valued one before sending it.
        /// </summary>
        protected void Create(UtcTime utcTime, int value)
        {
            this.LatestSocialNetworkWeiboTimeoutCount = new SocialNetworkWeiboTimeoutCount(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestSocialNetworkWeiboTimeoutCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no element stored yet, or with the stored one out of context, nothing is sent.
            if ((this.LatestSocialNetworkWeiboTimeoutCount != null) && (this.LatestSocialNetworkWeiboTimeoutCount.InContext))
            {
                this.LatestSocialNetworkWeiboTimeoutCount = new SocialNetworkWeiboTimeoutCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestSocialNetworkWeiboTimeoutCount);
            }
        }

        protected SocialNetworkWeiboTimeoutCount LatestSocialNetworkWeiboTimeoutCount
        {
            get { return this.latestSocialNetworkWeiboTimeoutCount; }
            private set { this.latestSocialNetworkWeiboTimeoutCount = value; }
        }
    } // SocialNetworkWeiboTimeoutCount

    #endregion

    #region SocialNetworkWeiboTimeoutCountDescriptor

    [Description(IdentityRepository.SocialNetworkWeiboTimeoutCount)]
    [MiscCategory(MiscCategory.Test)]
    [MeasurementCategory(MeasurementCategory.Value)]
    [SinglePropertyAccessor(Int32.MaxValue, "SocialNetworkWeiboTimeoutCount", PropertyAccessorType.Direct)]
    public sealed partial class SocialNetworkWeiboTimeoutCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        private const string InformationElementName = "SocialNetworkWeiboTimeoutCount";

        /// <summary>
        /// Creates the single descriptor the first time the type is used.
        /// </summary>
        static SocialNetworkWeiboTimeoutCountDescriptor()
        {
            // Only one instance
            SocialNetworkWeiboTimeoutCountDescriptor.OnlyOneInstance = new SocialNetworkWeiboTimeoutCountDescriptor();
        }

        /// <summary>
        /// Gets only instance of the SocialNetworkWeiboTimeoutCountDescriptor.
        /// </summary>
        /// <returns>A <see cref="SocialNetworkWeiboTimeoutCountDescriptor"/> instance.</returns>
        public static SocialNetworkWeiboTimeoutCountDescriptor Instance
        {
            get
            {
                return SocialNetworkWeiboTimeoutCountDescriptor.OnlyOneInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // The one native unitless scale, bounded at 0 and 100.
            this.Add(Unit.None, 0, 100, UnitOptions.Native);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Red for all scales
            unitDescriptor.ValueRange.Set(0,100,System.Windows.Media.Colors.Red);
        }

        private static readonly SocialNetworkWeiboTimeoutCountDescriptor OnlyOneInstance;

    } // SocialNetworkWeiboTimeoutCountDescriptor

    #endregion

    #endregion


    #region SocialNetworkLogOnSuccessCount

    public sealed partial class SocialNetworkLogOnSuccessCount : InformationElement<SocialNetworkLogOnSuccessCount, Int32>
    {
        /// <summary>
        /// Uses the parameterless IsValid and invariant culture formatting, returning an empty
        /// string for an invalid element.
        /// </summary>
        public override String ToString(Int32 key, Unit unit)
        {
            return this.IsValid() ? this.Value.ToString(CultureInfo.InvariantCulture) : String.Empty;
        }

        /// <summary>
        /// Returns the count only when IsValid(key, unit) holds; otherwise returns null.
        /// </summary>
        public override Int32? ToInt32(Int32 key, Unit unit)
        {
            Int32? result;

            if (this.IsValid(key, unit))
            {
                result = this.Value;
            }
            else
            {
                result = null;
            }

            return result;
        }
    } // SocialNetworkLogOnSuccessCount

    /// <summary>
    /// Log-on success count composer. Create stores and sends a valued element; CreateOutOfContext
    /// sends a valueless one only after a valued element has been sent and while the stored element
    /// is in context.
    /// </summary>
    [ComposesInformationElement(IdentityRepository.SocialNetworkLogOnSuccessCount)]
    public abstract class SocialNetworkLogOnSuccessCountComposer : Composer
    {
        private SocialNetworkLogOnSuccessCount latestSocialNetworkLogOnSuccessCount = null;

        protected SocialNetworkLogOnSuccessCountComposer()
        {
        }

        protected void Create(UtcTime utcTime, int value)
        {
            // Stores the new element first, so the out-of-context guard sees it on the next call.
            this.LatestSocialNetworkLogOnSuccessCount = new SocialNetworkLogOnSuccessCount(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestSocialNetworkLogOnSuccessCount);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The null test comes first, so InContext is never read before the first Create.
            if ((this.LatestSocialNetworkLogOnSuccessCount != null) && (this.LatestSocialNetworkLogOnSuccessCount.InContext))
            {
                this.LatestSocialNetworkLogOnSuccessCount = new SocialNetworkLogOnSuccessCount(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestSocialNetworkLogOnSuccessCount);
            }
        }

        protected SocialNetworkLogOnSuccessCount LatestSocialNetworkLogOnSuccessCount
        {
            get { return this.latestSocialNetworkLogOnSuccessCount; }
            private set { this.latestSocialNetworkLogOnSuccessCount = value; }
        }
    } // SocialNetworkLogOnSuccessCount

    #region SocialNetworkLogOnSuccessCountDescriptor

    [Description(IdentityRepository.SocialNetworkLogOnSuccessCount)]
    [MiscCategory(MiscCategory.Test)]
    [MeasurementCategory(MeasurementCategory.Value)]
    [SinglePropertyAccessor(Int32.MaxValue, "SocialNetworkLogOnSuccessCount", PropertyAccessorType.Direct)]
    public sealed partial class SocialNetworkLogOnSuccessCountDescriptor : ConcreteInformationElementDescriptor<Int32>
    {
        private const string InformationElementName = "SocialNetworkLogOnSuccessCount";

        /// <summary>
        /// Creates the single descriptor the first time the type is used.
        /// </summary>
        static SocialNetworkLogOnSuccessCountDescriptor()
        {
            // Only one instance
            SocialNetworkLogOnSuccessCountDescriptor.OnlyOneInstance = new SocialNetworkLogOnSuccessCountDescriptor();
        }

        /// <summary>
        /// Gets only instance of the SocialNetworkLogOnSuccessCountDescriptor.
        /// </summary>
        /// <returns>A <see cref="SocialNetworkLogOnSuccessCountDescriptor"/> instance.</returns>
        public static SocialNetworkLogOnSuccessCountDescriptor Instance
        {
            get
            {
                return SocialNetworkLogOnSuccessCountDescriptor.OnlyOneInstance;
            }
        }

        protected sealed override void OnAddUnits()
        {
            // Registers the single native unitless unit with bounds 0 and 100.
            this.Add(Unit.None, 0, 100, UnitOptions.Native);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Int32> unitDescriptor)
        {
            // Red for all scales
            unitDescriptor.ValueRange.Set(0, 100, System.Windows.Media.Colors.Red);
        }

        private static readonly SocialNetworkLogOnSuccessCountDescriptor OnlyOneInstance;

    } // SocialNetworkLogOnSuccessCountDescriptor

    #endregion



    #endregion

    #region StreamingDuration

	/// <summary>
	/// Composer for a Duration-valued streaming measurement. It keeps the same store-then-send
	/// pattern, with Create taking a Duration instead of an int.
	/// </summary>
	[ComposesInformationElement(IdentityRepository.StreamingDuration)]
    public abstract class StreamingDurationComposer : Composer
    {
        private StreamingDuration latestStreamingDuration = null;

        protected StreamingDurationComposer()
        {
        }

        /// <summary>
        /// Each call builds, stores and sends a new element, whatever the previous value was.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value)
        {
            this.LatestStreamingDuration = new StreamingDuration(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestStreamingDuration);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends a valueless element only if one has been sent before and that element is still
            // in context.
            if ((this.LatestStreamingDuration != null) && (this.LatestStreamingDuration.InContext))
            {
                this.LatestStreamingDuration = new StreamingDuration(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestStreamingDuration);
            }
        }

        protected StreamingDuration LatestStreamingDuration
        {
            get { return this.latestStreamingDuration; }
            private set { this.latestStreamingDuration = value; }
        }
    } // StreamingDurationComposer

    #endregion

    #region TcpConnectionIdleTime

    #region TcpConnectionIdleTime

    /// <summary>
    /// This class contains methods used to compose instances of TcpConnectionIdleTime information elements.
    /// </summary>
    /// <seealso cref="IInformationElementService"/>
    [ComposesInformationElement(IdentityRepository.TcpConnectionIdleTime)]
    public abstract class TcpConnectionIdleTimeComposer : Composer
    {

        /// <summary>
        /// Null until CreateTcpConnectionIdleTime first runs, so the out-of-context method sends
        /// nothing before then.
        /// </summary>
        private TcpConnectionIdleTime latestTcpConnectionIdleTime = null;

        protected TcpConnectionIdleTimeComposer()
        {
        }

        /// <summary>
        /// Behaves like Create in the other composers under a name that carries the element type:
        /// it stores the new element, then sends it.
        /// </summary>
        protected void CreateTcpConnectionIdleTime(UtcTime utcTime, Duration value)
        {
            this.LatestTcpConnectionIdleTime = new TcpConnectionIdleTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestTcpConnectionIdleTime);
        }

        /// <summary>
        /// Sends the no-data element only when the stored element exists and is in context.
        /// Repeated calls after that depend on the InContext flag of the element just stored.
        /// </summary>
        protected void CreateTcpConnectionIdleTimeOutOfContext(UtcTime utcTime)
        {
            if ((this.LatestTcpConnectionIdleTime != null) && (this.LatestTcpConnectionIdleTime.InContext))
            {
                this.LatestTcpConnectionIdleTime = new TcpConnectionIdleTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTcpConnectionIdleTime);
            }
        }

        /// <summary>
        /// Gets latest  TcpConnectionIdleTime information element.
        /// </summary>
        protected TcpConnectionIdleTime LatestTcpConnectionIdleTime
        {
            get { return this.latestTcpConnectionIdleTime; }
            private set { this.latestTcpConnectionIdleTime = value; }
        }
    } // TcpConnectionIdleTimeComposer

    /// <summary>
    /// Base for descriptors of Duration-valued elements whose values are handled as Double.
    /// Subclasses supply the description through the constructor and attributes, while units, range
    /// and conversion come from here.
    /// </summary>
    [MiscCategory(MiscCategory.Test)]
    [MeasurementCategory(MeasurementCategory.Value)]
    public abstract class DataDurationDescriptor : ConcreteInformationElementDescriptor<Double>
    {
        protected DataDurationDescriptor(String longDescription)
            : base(longDescription)
        {
        }

        protected sealed override void OnAddUnits()
        {
            // Offers five units, millisecond through day, with second marked native. OnConvertUnit
            // converts between any two of them through Duration.
            this.Add(Unit.Millisecond);
            this.Add(Unit.Second, UnitOptions.Native);
            this.Add(Unit.Minute);
            this.Add(Unit.Hour);
            this.Add(Unit.Day);
        }

        protected override void OnPrepareUnit(UnitDescriptor<Double> unitDescriptor)
        {
            // The range spans Duration.MinValue to Duration.MaxValue expressed in seconds and is
            // coloured green. Reading .Value on a nullable throws InvalidOperationException if a
            // conversion returned null.
            unitDescriptor.ValueRange.Set(Duration.MinValue.ToDouble(Unit.Second).Value, Duration.MaxValue.ToDouble(Unit.Second).Value, Colors.Green);
        }

        /// <summary>
        /// Returns true with the converted number when Duration can express the value in newUnit.
        /// Otherwise it returns false with newValue left at 0.
        /// </summary>
        protected override bool OnConvertUnit(Double sourceValue, Unit sourceUnit, Unit newUnit, out Double newValue)
        {
            Boolean result = false;
            newValue = 0;

            // Convert old value to Duration type, to get all the conversion operations
            Duration duration = new Duration(sourceValue, sourceUnit);
            // Converts twice with the same duration and unit, once to test HasValue and once to
            // read the value, so both calls see identical input.
            if (duration.ToDouble(newUnit).HasValue)
            {
                newValue = duration.ToDouble(newUnit).Value;
                result = true;
            }

            return result;
        }

    } // DataDurationDescriptor

    [SinglePropertyAccessor(Int32.MaxValue, "TcpConnectionIdleTime", PropertyAccessorType.CalculateFromDerived)]
    [Description(IdentityRepository.TcpConnectionIdleTime)]
    public sealed partial class TcpConnectionIdleTimeDescriptor : DataDurationDescriptor
    {
        private const String InformationElementName = "TcpConnectionIdleTime";

        /// <summary>
        /// Creates the single descriptor the first time the type is used.
        /// </summary>
        static TcpConnectionIdleTimeDescriptor()
        {
            // Only one instance
            m_instance = new TcpConnectionIdleTimeDescriptor();
        }

        /// <summary>
        /// Gets only instance of the TcpConnectionIdleTimeDescriptor.
        /// </summary>
        /// <returns>A TcpConnectionIdleTimeDescriptor instance.</returns>
        public static TcpConnectionIdleTimeDescriptor Instance
        {
            get
            {
                return TcpConnectionIdleTimeDescriptor.m_instance;
            }
        }

        /// <summary>
        /// Assigned only by the static constructor and never replaced.
        /// </summary>
        private static readonly TcpConnectionIdleTimeDescriptor m_instance;

    } // TcpConnectionIdleTimeDescriptor

    /// <summary>
    /// This is the class of the concrete InformationElement type.
    /// </summary>
    public sealed partial class TcpConnectionIdleTime : InformationElement<TcpConnectionIdleTime, Duration>
    {
        public override Double? ToDouble(Int32 key, Unit unit)
        {
            Double? result;

            if (this.IsValid(key, unit))
            {
                result = this.Value.ToDouble(unit);
            }
            else
            {
                result = null;
            }

            return result;
        }

        public override String ToString(Int32 key, Unit unit)
        {
            // Validity here depends on key and unit. The Duration formats itself in the requested
            // unit with 1 as its second argument, and an invalid element gives an empty string.
            return this.IsValid(key, unit) ? this.Value.ToString(unit, 1) : String.Empty;
        }
    } // TcpConnectionIdleTime

    #endregion

    #region HttpPostFileTransferTime

	/// <summary>
	/// Registered under the HttpPostTransferTime identity, while the element it builds and sends is
	/// HttpPostFileTransferTime.
	/// </summary>
	[ComposesInformationElement(IdentityRepository.HttpPostTransferTime)]
    public abstract class HttpPostTransferTimeComposer : Composer
    {
        private HttpPostFileTransferTime latestHttpPostFileTransferTime = null;

        protected HttpPostTransferTimeComposer()
        {
        }

        /// <summary>
        /// Stores the new element, then sends it, so later out-of-context calls test this element.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value)
        {
            this.LatestHttpPostFileTransferTime = new HttpPostFileTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestHttpPostFileTransferTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Delegates the null and in-context test to the shared IsNotNullAndInContext helper.
            // Before the first Create the argument it receives is null.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestHttpPostFileTransferTime))
            {
                // Create a new message informing about no data
                this.LatestHttpPostFileTransferTime = new HttpPostFileTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestHttpPostFileTransferTime);
            }
        }

        protected HttpPostFileTransferTime LatestHttpPostFileTransferTime
        {
            get { return this.latestHttpPostFileTransferTime; }
            private set { this.latestHttpPostFileTransferTime = value; }
        }
    } // HttpPostFileTransferTime
    #endregion

    #region FtpUploadFileTransferTime

	/// <summary>
	/// FTP upload transfer time composer. It follows the HTTP post composer: it stores and sends on
	/// Create and sends a no-data element through the shared in-context helper.
	/// </summary>
	[ComposesInformationElement(IdentityRepository.FtpUploadTransferTime)]
    public abstract class FtpUploadTransferTimeComposer : Composer
    {
        private FtpUploadTransferTime latestFtpUploadTransferTime = null;

        protected FtpUploadTransferTimeComposer()
        {
        }

        /// <summary>
        /// Every call sends, and the stored element is replaced before Send.
        /// </summary>
        protected void Create(UtcTime utcTime, Duration value)
        {
            this.LatestFtpUploadTransferTime = new FtpUploadTransferTime(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestFtpUploadTransferTime);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Receives a null stored element until Create has run once.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestFtpUploadTransferTime))
            {
                // Create a new message informing about no data
                this.LatestFtpUploadTransferTime = new FtpUploadTransferTime(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestFtpUploadTransferTime);
            }
        }

        protected FtpUploadTransferTime LatestFtpUploadTransferTime
        {
            get { return this.latestFtpUploadTransferTime; }
            private set { this.latestFtpUploadTransferTime = value; }
        }
    } // FtpUploadTransferTime

    #endregion    
}
#endregion
