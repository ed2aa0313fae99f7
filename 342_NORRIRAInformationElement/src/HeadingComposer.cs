/*
 * Publishes Heading elements while holding back repeats. Subclasses call CreateIfChanged with each
 * new reading and CreateOutOfContext when the heading is out of context. Both go through the
 * private Send, which stores the element in LatestHeading before passing it on.
 */
using System;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using IEIdentities = NORRIRA.IdentityRepository.InformationElementIdentity;



namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(IEIdentities.Heading)]
    public abstract class HeadingComposer : Composer
    {
        private Heading m_latestHeading;
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Only an in-context last element triggers the value-less Heading, so nothing is sent
            // before the first heading.
            if (null != LatestHeading && LatestHeading.InContext)
            {
                Send(new Heading(utcTime, ProviderInstanceIdentity));
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, NORRIRA.Business.Positioning.Heading value)
        {
            // Sends if nothing was sent yet, if the last element is out of context, or if its
            // value differs. With the last element in context at 90, a new 90 sends nothing and 91
            // sends.
            if ((null == LatestHeading || !(LatestHeading.InContext && LatestHeading.Value.CompareTo(value) == 0)))
            {
                Send(new Heading(utcTime, ProviderInstanceIdentity, value));
            }
        }

        protected Heading LatestHeading
        {
            get { return m_latestHeading; }
            private set { m_latestHeading = value; }
        }

        private void Send(Heading value)
        {
            // Updated before base.Send, so the next comparison sees this element even if base.Send
            // throws.
            LatestHeading = value;
            base.Send(value);
        }
    }
}
