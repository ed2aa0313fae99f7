using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer class to hold Internal AMR Block Downlink Vector
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    public abstract class GsmAmrBlockDownlinkVectorComposer : Composer
    {
        #region fields

        /// <summary>
        /// Field for the LatestGsmAmrBlockDownlinkVector property
        /// </summary>
        private GsmAmrBlockDownlinkVector gsmAmrBlockDownlinkVector;

        #endregion FIELDS

        #region Create methods

        /// <summary>
        /// Sends a new instance of GsmAmrBlockDownlinkVector with the given parameters.
        /// Gets the LatestGsmAmrBlockDownlinkVector value.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">The GsmAmrBlockDownlinkVectorValue containing bitvector</param>
        protected void Create(UtcTime utcTime, GsmAmrBlockDownlinkVectorValue value)
        {
            // Sends every vector it is given, with no comparison against the latest one. The
            // latest reference is kept only to guard CreateOutOfContext.
            LatestGsmAmrBlockDownlinkVector = new GsmAmrBlockDownlinkVector(utcTime, ProviderInstanceIdentity, value);
            Send(LatestGsmAmrBlockDownlinkVector);
        }

        /// <summary>
        /// Sends the LatestGsmAmrBlockDownlinkVector instance with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Out-of-context is sent only after a valued vector. Calls before any Create, or
            // repeated calls, send nothing.
            if (LatestGsmAmrBlockDownlinkVector != null && LatestGsmAmrBlockDownlinkVector.InContext)
            {
                // Replaces the latest reference, so the guard above blocks further out-of-context
                // sends.
                LatestGsmAmrBlockDownlinkVector = new GsmAmrBlockDownlinkVector(utcTime, ProviderInstanceIdentity);
                Send(LatestGsmAmrBlockDownlinkVector);
            }
        }

        #endregion Create methods

        #region PROPERTIES

        /// <summary>
        /// Gets the most recent GsmAmrBlockDownlinkVector instance satisfying this interface.
        /// </summary>
        protected GsmAmrBlockDownlinkVector LatestGsmAmrBlockDownlinkVector
        {
            get { return this.gsmAmrBlockDownlinkVector; }
            private set { this.gsmAmrBlockDownlinkVector = value; }
        }

        #endregion

    }

    /// <summary>
    /// Descriptor pattern for GsmAmrBlockDownlinkVector.
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [RadioTechnologyAttribute(RadioTechnology.GsmCdma)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    public sealed class GsmAmrBlockDownlinkVectorDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for Gsm AmrBlockDownlinkVectorDescriptor.
        /// </summary>
        private static readonly GsmAmrBlockDownlinkVectorDescriptor OneAndOnlyInstance = new GsmAmrBlockDownlinkVectorDescriptor();

        /// <summary>
        /// Prevents a default instance of the GsmAmrBlockDownlinkVectorDescriptor class from being created.
        /// </summary>
        private GsmAmrBlockDownlinkVectorDescriptor()
        {
            // Runs once, because the only instance is created by the static readonly field.
            Initialize();
        }

        /// <summary>
        /// Gets the one and only instance of GsmAmrBlockDownlinkVectorDescriptor.
        /// </summary>
        public static GsmAmrBlockDownlinkVectorDescriptor Instance
        {
            // Every caller gets the same descriptor object.
            get { return OneAndOnlyInstance; }
        }
    }
}
