/*
 * Defines a string-valued uplink sentence element and an abstract composer that suppresses
 * repeated text. CreateIfChanged forwards a value to the private Create unless it equals the text
 * of the last element sent while that element is in context. Create and CreateOutOfContext both
 * store their element in LatestAqmSentenceUplink before sending, so each later call compares
 * against the most recent send.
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
    public sealed partial class AqmSentenceUplink : InformationElement<AqmSentenceUplink, String>
    {
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.AqmSentenceUplink)]
    public abstract class AqmSentenceUplinkComposer : Composer
    {
        private AqmSentenceUplink m_latestAqmSentenceUplink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestAqmSentenceUplink != null && LatestAqmSentenceUplink.InContext)
            {
                LatestAqmSentenceUplink = new AqmSentenceUplink(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmSentenceUplink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, String value)
        {
            // Only an existing, in-context element can block a send. After an out-of-context
            // element, the next text goes out even if it is unchanged.
            if (LatestAqmSentenceUplink != null && LatestAqmSentenceUplink.InContext)
            {
                // Ordinal comparison matches exact characters, so "abc" blocks "abc" but not
                // "ABC". A null value matches a null latest value.
                if (String.Compare(LatestAqmSentenceUplink.Value, value, StringComparison.Ordinal) == 0)
                {
                    return;
                }
            }

            Create(utcTime, value);
        }

        protected AqmSentenceUplink LatestAqmSentenceUplink
        {
            get { return m_latestAqmSentenceUplink; }
            private set { m_latestAqmSentenceUplink = value; }
        }

        private void Create(UtcTime utcTime, String value)
        {
            LatestAqmSentenceUplink = new AqmSentenceUplink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmSentenceUplink);
        }
    }
}
