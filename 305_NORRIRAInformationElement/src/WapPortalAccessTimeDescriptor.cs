/*
 * Defines the singleton descriptor for the WAP portal access time element, and a composer base
 * that produces both the access time event and the portal-not-accessible event. The composer keeps
 * the last event of each kind in its own property and sends each event right after storing it.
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

    [MiscCategory(MiscCategory.Wap)]
    [MeasurementCategory(MeasurementCategory.None)]
    [SinglePropertyAccessor(Int32.MaxValue, "WapPortalAccessTime")]
    [Description(InformationElementIdentity.WapPortalAccessTime)]
    public sealed partial class WapPortalAccessTimeDescriptor : EventDescriptor<NotApplicable>
    { 
        private const string InformationElementName = "WapPortalAccessTime";

        #region Singleton
        /// <summary>
        /// Returns the singleton instance of the <see cref="WapPortalAccessTimeDescriptor"/> class.
        /// </summary>
        public static WapPortalAccessTimeDescriptor Instance
        {
            get
            {
                // Returns the object created once by the static constructor, so all callers share
                // one descriptor.
                return OneAndOnlyInstance;
            }
        }

        #region Readonly and static fields
        /// <summary>
        /// Stores the one and only instance of the <see cref="WapPortalAccessTimeDescriptor"/> class.
        /// </summary>
        private static readonly WapPortalAccessTimeDescriptor OneAndOnlyInstance;
        #endregion

        #region Class constructor
        /// <summary>
        /// <see cref="WapPortalAccessTimeDescriptor"/> class's default static constructor.
        /// </summary>
        static WapPortalAccessTimeDescriptor()
        {
            //
            // Creates one and only instance of the class
            //
            OneAndOnlyInstance = new WapPortalAccessTimeDescriptor();
        }
        #endregion
        #endregion
    }

    [ComposesInformationElement(InformationElementIdentity.WapPortalAccessTime)]
    [ComposesInformationElement(InformationElementIdentity.WapPortalNotAccessible)]
    public abstract class WapPortalInformationComposer : Composer
    {
        /// <summary>
        /// Wraps the measured Duration with the timestamp and the base composer's
        /// ProviderInstanceIdentity, stores it as the latest access time and then sends it.
        /// </summary>
        protected void CreateWapPortalAccessTime(
            UtcTime utcTime,
            Duration value)
        {
            //
            // Initiates latest state
            //
            LatestWapPortalAccessTime = new WapPortalAccessTime(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

            //
            // Sends out the latest state
            //
            Send(LatestWapPortalAccessTime);
        }

        /// <summary>
        /// Independent of LatestWapPortalNotAccessible: creating one kind of event never clears the
        /// other, so both can hold events at once.
        /// </summary>
        protected WapPortalAccessTime LatestWapPortalAccessTime
        {
            get;
            private set;
        }

        /// <summary>
        /// Unlike the access time event, this one carries no value, only the timestamp and the
        /// provider identity.
        /// </summary>
        protected void CreateWapPortalNotAccessible(UtcTime utcTime)
        {
            //
            // Initiates latest state
            //
            LatestWapPortalNotAccessible = new WapPortalNotAccessible(
                    utcTime,
                    ProviderInstanceIdentity);

            //
            // Sends out the latest state
            //
            Send(LatestWapPortalNotAccessible);
        }

        /// <summary>
        /// Null until CreateWapPortalNotAccessible first runs; only that method sets it.
        /// </summary>
        protected WapPortalNotAccessible LatestWapPortalNotAccessible
        {
            get;
            private set;
        }
    }
}
