using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Composer class to hold information on the Gsm dedicated channel state
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.InternalGsmDedicatedChannelState)]
    public abstract class InternalGsmDedicatedChannelStateComposer : Composer
    {
        #region fields

        /// <summary>
        /// Field for the LatestInternalGsmDedicatedChannelState property
        /// </summary>
        private InternalGsmDedicatedChannelState internalGsmDedicatedChannelState;

        #endregion fields

        #region Create methods

        /// <summary>
        /// Sends a new instance of InternalGsmDedicatedChannelState with the given parameters.
        /// Gets the LatestInternalGsmDedicatedChannelState value.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        /// <param name="value">The value.</param>
        protected void Create(UtcTime utcTime, GsmDedicatedChannelState value)
        {
            // Sends unconditionally, even when the state equals the latest one. The latest
            // reference is kept so CreateOutOfContext can tell whether a valued element was sent.
            LatestInternalGsmDedicatedChannelState = new InternalGsmDedicatedChannelState(utcTime, ProviderInstanceIdentity, value);
            Send(LatestInternalGsmDedicatedChannelState);
        }

        /// <summary>
        /// Sends the LatestInternalGsmDedicatedChannelState instance with the given parameters.
        /// </summary>
        /// <param name="utcTime">The time stamp of the item.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Out-of-context is sent only when the latest element exists and holds a value.
            // Repeated calls therefore send a single out-of-context element.
            if (LatestInternalGsmDedicatedChannelState != null && LatestInternalGsmDedicatedChannelState.InContext)
            {
                // Replaces the latest reference, so a following call sends nothing until Create is
                // called again.
                LatestInternalGsmDedicatedChannelState = new InternalGsmDedicatedChannelState(utcTime, ProviderInstanceIdentity);
                Send(LatestInternalGsmDedicatedChannelState);
            }
        }

        #endregion Create methods

        #region Properties

        /// <summary>
        /// Gets the most recent InternalGsmDedicatedChannelState instance satisfying this interface.
        /// </summary>
        protected InternalGsmDedicatedChannelState LatestInternalGsmDedicatedChannelState
        {
            get
            {
                return this.internalGsmDedicatedChannelState;
            }

            private set
            {
                this.internalGsmDedicatedChannelState = value;
            }
        }

        #endregion
    }

    /// <summary>
    /// Descriptor pattern for InternalGsmDedicatedChannelState.
    /// </summary>
    [DescriptionAttribute(InformationElementIdentity.InternalGsmDedicatedChannelState)]
    [RadioTechnologyAttribute(RadioTechnology.GsmCdma)]
    [MiscCategoryAttribute(MiscCategory.Misc)]
    public sealed partial class InternalGsmDedicatedChannelStateDescriptor : InternalInformationElementDescriptor
    {
        /// <summary>
        /// Field to hold the one and only instance for InternalGsmDedicatedChannelStateDescriptor.
        /// </summary>
        private static readonly InternalGsmDedicatedChannelStateDescriptor OneAndOnlyInstance = new InternalGsmDedicatedChannelStateDescriptor();

        /// <summary>
        /// Gets the one and only instance of InternalGsmDedicatedChannelStateDescriptor.
        /// </summary>
        public static InternalGsmDedicatedChannelStateDescriptor Instance
        {
            // Every caller gets the same descriptor object, created when the type is first used.
            get { return OneAndOnlyInstance; }
        }
    }
}
