/*
 * Defines the WAP site access time event, whose value is a Duration, its singleton descriptor, and
 * a composer base that produces both the access time event and the site-not-accessible event.
 * Derived composers call CreateWapSiteAccessTime with a measured duration, or
 * CreateWapSiteNotAccessible with only a timestamp. Each method stores its event in its own latest
 * property before sending it.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Composer;

    public sealed partial class WapSiteAccessTime :
        Event<WapSiteAccessTime, Duration>
    {
        [ExportedProperty]
        public Duration AccessTime
        {
            get
            {
                // The event's value is the Duration itself, so this returns it unchanged.
                return Value;
            }
        }

        #region Overridden methods
        #region From System.Object
        public override string ToString()
        {
            // Converts the duration to seconds through Duration.ToString with Unit.Second and the
            // argument 1, then appends a space and the unit's name from Name().
            return Value.ToString(Unit.Second, 1) +
                " " + Unit.Second.Name();
        }
        #endregion
        #endregion

    }

    [MiscCategory(MiscCategory.Wap)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapSiteAccessTime")]
    [Description(InformationElementIdentity.WapSiteAccessTime)]
    public sealed partial class WapSiteAccessTimeDescriptor : EventDescriptor<NotApplicable>
    { 
        /// <summary>
        /// Same text as the name given to the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "WapSiteAccessTime";

        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the <see cref="WapSiteAccessTimeDescriptor"/> class.
        /// </summary>
        public static WapSiteAccessTimeDescriptor Instance
        {
            get
            {
                // Created once by the static constructor, so every caller shares this descriptor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the <see cref="WapSiteAccessTimeDescriptor"/> class.
        /// </summary>
        private static readonly WapSiteAccessTimeDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="WapSiteAccessTimeDescriptor"/> class's default static constructor.
        /// </summary>
        static WapSiteAccessTimeDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new WapSiteAccessTimeDescriptor();
        }
        #endregion
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.WapSiteAccessTime)]
    [ComposesInformationElement(InformationElementIdentity.WapSiteNotAccessible)]
    public abstract class WapSiteInformationComposer : Composer
    {
        /// <summary>
        /// Stamps the event with the given time and ProviderInstanceIdentity, stores it as
        /// LatestWapSiteAccessTime and only then sends it.
        /// </summary>
        protected void CreateWapSiteAccessTime(
            UtcTime utcTime,
            Duration value)
        {
            //
            // Initiates latest state
            //
            LatestWapSiteAccessTime = new WapSiteAccessTime(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

            //
            // Sends out the latest state
            //
            Send(LatestWapSiteAccessTime);
        }

        /// <summary>
        /// Keeps the last access time even after a not-accessible event is created, since the two
        /// latest properties are set separately.
        /// </summary>
        protected WapSiteAccessTime LatestWapSiteAccessTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Creates a value-less event from the timestamp and the provider identity, records it as
        /// the latest and sends it.
        /// </summary>
        protected void CreateWapSiteNotAccessible(UtcTime utcTime)
        {
            //
            // Initiates latest state
            //
            LatestWapSiteNotAccessible = new WapSiteNotAccessible(
                    utcTime,
                    ProviderInstanceIdentity);

            //
            // Sends out the latest state
            //
            Send(LatestWapSiteNotAccessible);
        }

        protected WapSiteNotAccessible LatestWapSiteNotAccessible
        {
            get;
            private set;
        }
    }
}
