/*
 * Defines a string-valued downlink sentence element and an abstract composer that sends it only
 * when the text changes. Subclasses pass each new text to CreateIfChanged and call
 * CreateOutOfContext when the value ends. The private Create records the new element in
 * LatestAqmSentenceDownlink and sends it, and that record drives both the duplicate check and the
 * out-of-context check.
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
    public sealed partial class AqmSentenceDownlink : InformationElement<AqmSentenceDownlink, String>
    {
        public override string ToString(int key, Unit unit)
        {
            return IsValid() ? Value : String.Empty;
        }
    }

    [ComposesInformationElement(InformationElementIdentity.AqmWordsDownlink)]
    public abstract class AqmSentenceDownlinkComposer : Composer
    {
        private AqmSentenceDownlink m_latestAqmSentenceDownlink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestAqmSentenceDownlink != null && LatestAqmSentenceDownlink.InContext)
            {
                LatestAqmSentenceDownlink = new AqmSentenceDownlink(utcTime, ProviderInstanceIdentity);
                Send(LatestAqmSentenceDownlink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, String value)
        {
            // A missing or out-of-context latest element never suppresses a value, so the same
            // text is sent again after CreateOutOfContext.
            if (LatestAqmSentenceDownlink != null && LatestAqmSentenceDownlink.InContext)
            {
                // The ordinal comparison is case-sensitive. With "Hello" in context, "Hello" is
                // dropped but "hello" is sent. Two null strings also compare equal.
                if (String.Compare(LatestAqmSentenceDownlink.Value, value, StringComparison.Ordinal) == 0)
                {
                    return;
                }
            }

            Create(utcTime, value);
        }

        protected AqmSentenceDownlink LatestAqmSentenceDownlink
        {
            get { return m_latestAqmSentenceDownlink; }
            private set { m_latestAqmSentenceDownlink = value; }
        }

        private void Create(UtcTime utcTime, String value)
        {
            LatestAqmSentenceDownlink = new AqmSentenceDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestAqmSentenceDownlink);
        }
    }
}
