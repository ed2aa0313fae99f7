/*
 * Defines the portal-not-accessible event, which carries no value, and its singleton descriptor,
 * which derives from EventDescriptor<Byte>.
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

    public sealed partial class WapPortalNotAccessible :
        Event<WapPortalNotAccessible, NotApplicable>
    {
        #region Public methods
        #region Overridden methods
        #region From System.Object
        /// <summary>
        /// Always returns an empty string, since the event has no value to describe.
        /// </summary>
        public override string ToString()
        {
            return String.Empty;
        }
        #endregion
        #endregion
        #endregion
    }

    [MiscCategory(MiscCategory.Wap)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapPortalNotAccessible")]
    [Description(InformationElementIdentity.WapPortalNotAccessible)]
    public sealed partial class WapPortalNotAccessibleDescriptor : EventDescriptor<Byte>
    {
        #region Private constant
        /// <summary>
        /// Holds the element's name as text, matching the name passed to the SinglePropertyAccessor
        /// attribute above.
        /// </summary>
        private const string InformationElementName =
            "WapPortalNotAccessible";
        #endregion

        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the
        /// <see cref="WapPortalNotAccessibleDescriptor"/>
        /// class.
        /// </summary>
        public static WapPortalNotAccessibleDescriptor Instance
        {
            get
            {
                // The static constructor has already created this instance by the time the getter
                // first runs, so each call returns the same descriptor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the
        /// <see cref="WapPortalNotAccessibleDescriptor"/> class.
        /// </summary>
        private static readonly WapPortalNotAccessibleDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="WapPortalNotAccessibleDescriptor"/> class's
        /// default static constructor.
        /// </summary>
        static WapPortalNotAccessibleDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new WapPortalNotAccessibleDescriptor();
        }
        #endregion
        #endregion
    }
}
