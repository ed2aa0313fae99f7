/*
 * Defines the WAP site-not-accessible event, which carries no value, together with its singleton
 * descriptor, and holds a process-wide Timeout setting for that condition.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Contract;

    public sealed partial class WapSiteNotAccessible :
        Event<WapSiteNotAccessible, NotApplicable>
    {
        #region Properties
        #region Written properties
        /// <summary>
        /// Static with a public setter, so one value is shared by every user of the type and any
        /// assignment changes it for all of them.
        /// </summary>
        public static TimeSpan Timeout
        {
            get;
            set;
        }

        /// <summary>
        /// TimeSpan's constructor takes ticks of 100 ns; 3000000000 / 10 is 300000000 ticks, and
        /// 300000000 times 100 ns is 30 seconds, which agrees with the comment inside.
        /// </summary>
        static WapSiteNotAccessible()
        {
            // Site not accessible after 30 seconds.
            Timeout = new TimeSpan(3000000000 / 10);
        }
        #endregion
        #endregion //Properties

        #region Public methods
        #region Overridden methods

        #region From System.Object
        public override string ToString()
        {
            // The event has no value, so its text is always empty.
            return String.Empty;
        }
        #endregion
        #endregion
        #endregion
    }

    [MiscCategory(MiscCategory.Wap)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapSiteNotAccessible")]
    [Description(InformationElementIdentity.WapSiteNotAccessible)]
    public sealed partial class WapSiteNotAccessibleDescriptor : EventDescriptor<NotApplicable>
    { 
        /// <summary>
        /// Matches the name passed to the SinglePropertyAccessor attribute.
        /// </summary>
        private const string InformationElementName = "WapSiteNotAccessible";

        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the <see cref="WapSiteNotAccessibleDescriptor"/> class.
        /// </summary>
        public static WapSiteNotAccessibleDescriptor Instance
        {
            get
            {
                // The static constructor has created this instance before the getter first runs,
                // so all callers get one descriptor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the <see cref="WapSiteNotAccessibleDescriptor"/> class.
        /// </summary>
        private static readonly WapSiteNotAccessibleDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="WapSiteNotAccessibleDescriptor"/> class's default static constructor.
        /// </summary>
        static WapSiteNotAccessibleDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new WapSiteNotAccessibleDescriptor();
        }
        #endregion
        #endregion
    }
}
