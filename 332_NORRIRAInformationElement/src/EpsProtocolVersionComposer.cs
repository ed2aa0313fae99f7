/*
 * Base for composers that send EPS protocol version elements, keeping the last one sent so that an
 * unchanged in-context value is not sent twice. CreateIfChanged sends a new element through the
 * private Create when nothing is held, the held element is out of context, or the value differs.
 * CreateOutOfContext replaces an in-context element with a valueless one and sends it.
 */
using UInt32 = System.UInt32;

namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.Composer;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>Base class for Eps Protocol Version composers.</summary>
    [ComposesInformationElement(InformationElementIdentity.EpsProtocolVersion)]
    public abstract class EpsProtocolVersionComposer : Composer
    {
        /// <summary>Protocol version.</summary>
        private EpsProtocolVersion latestEpsProtocolVersion;

        /// <summary>Create out of context.</summary>
        /// <param name="utcTime">Out of context time.</param>
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent when no element exists yet or the last one is already out of
            // context, so repeated calls emit only one out-of-context element.
            if (LatestEpsProtocolVersion != null && LatestEpsProtocolVersion.InContext)
            {
                LatestEpsProtocolVersion = new EpsProtocolVersion(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsProtocolVersion);
            }
        }

        /// <summary>Create if changed.</summary>
        /// <param name="utcTime">Creation time.</param>
        /// <param name="value">Value to create with.</param>
        protected void CreateIfChanged(UtcTime utcTime, LteProtocolVersion value)
        {
            // After an out-of-context element, the InContext test makes even the previous value be
            // sent again.
            if (LatestEpsProtocolVersion == null || !LatestEpsProtocolVersion.InContext ||
                LatestEpsProtocolVersion.Value != value)
            {
                Create(utcTime, value);
            }
        }

        /// <summary>Gets latest received EPS protocol version</summary>
        protected EpsProtocolVersion LatestEpsProtocolVersion
        {
            get { return latestEpsProtocolVersion; }

            private set { latestEpsProtocolVersion = value; }
        }

        private void Create(UtcTime utcTime, LteProtocolVersion value)
        {
            LatestEpsProtocolVersion = new EpsProtocolVersion(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsProtocolVersion);
        }
    }
}
