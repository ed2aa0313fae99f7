/*
 * Defines the integer echo-delay element and an abstract composer that builds and sends it.
 * Subclasses call Create with a measured value, or CreateOutOfContext to end the value. Both
 * methods set LatestAqmEchoDelay before sending, so that property holds the last element sent.
 */
using System;

using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    public sealed partial class AqmEchoDelay : InformationElement<AqmEchoDelay, int>
    {
        /// <summary>
        /// A value comes back only for the millisecond unit while the element is in context. Any
        /// other unit, such as Unit.None, gives null.
        /// </summary>
        public override int? ToInt32(int key, Unit unit)
        {
            if (unit == Unit.Millisecond && InContext)
            {
                return Value;
            }

            return null;
        }

        public override string ToString(int key, Unit unit)
        {
            if (IsValid())
            {
                return Value.ToString(System.Globalization.CultureInfo.InvariantCulture);
            }

            return String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.AqmEchoDelay)]
    public abstract class AqmEchoDelayComposer : Composer
    {
        private AqmEchoDelay m_latestAqmEchoDelay;

        protected void Create(UtcTime utcTime, int value)
        {
            LatestAqmEchoDelay = new AqmEchoDelay(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmEchoDelay);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only the first call after an in-context element sends anything, so repeated calls
            // produce one out-of-context element. Before the first Create nothing is sent.
            if (LatestAqmEchoDelay != null && LatestAqmEchoDelay.InContext)
            {
                LatestAqmEchoDelay = new AqmEchoDelay(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmEchoDelay);
            }
        }

        protected AqmEchoDelay LatestAqmEchoDelay
        {
            get { return m_latestAqmEchoDelay; }
            private set { m_latestAqmEchoDelay = value; }
        }
    }
}
