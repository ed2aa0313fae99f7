/*
 * Abstract base for composers that emit the three email-send elements named in its attributes. A
 * subclass calls a Create method with a time and a value. That method builds the element with the
 * composer's ProviderInstanceIdentity, records it as the latest of its kind, then passes it to
 * Send. The matching OutOfContext method takes only a time and emits a valueless element, but only
 * when a latest element exists and reports InContext. The three latest-element slots are
 * independent and can be replaced only through these methods.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.EmailSendSent)]
    [ComposesInformationElement(InformationElementIdentity.EmailSendThroughput)]
    [ComposesInformationElement(InformationElementIdentity.EmailSendAverageThroughput)]
    public abstract class EmailSendInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Latest EmailSendSent; it stays null until the first Create call, so an out-of-context
        /// call before then sends nothing.
        /// </summary>
        private EmailSendSent emailSendSend;

        private EmailSendAverageThroughput emailSendAverageThroughput;

        private EmailSendThroughput emailSendThroughput;

        protected void CreateEmailSendSent(UtcTime utcTime, FileSize value)
        {

            // The element is stored before it is sent, so the guard in the out-of-context method
            // sees it.
            LatestEmailSendSent = new EmailSendSent(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestEmailSendSent);
        }

        protected void CreateEmailSendSentOutOfContext(UtcTime utcTime)
        {

            // The null test comes first, so the InContext read cannot throw on a composer that has
            // not emitted anything yet.
            if (LatestEmailSendSent != null && LatestEmailSendSent.InContext)
            {

                // Replaces the latest element as well, so later calls test this valueless one.
                LatestEmailSendSent = new EmailSendSent(utcTime, base.ProviderInstanceIdentity);

                Send(LatestEmailSendSent);
            }
        }

        protected EmailSendSent LatestEmailSendSent
        {
            get
            {

                return emailSendSend;
            }
            // The private setter keeps replacement inside this class's Create methods.
            private set
            {

                emailSendSend = value;
            }
        }

        protected void CreateEmailSendAverageThroughput(UtcTime utcTime, Throughput value)
        {

            LatestEmailSendAverageThroughput = new EmailSendAverageThroughput(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestEmailSendAverageThroughput);
        }

        protected void CreateEmailSendAverageThroughputOutOfContext(UtcTime utcTime)
        {

            if (LatestEmailSendAverageThroughput != null && LatestEmailSendAverageThroughput.InContext)
            {

                LatestEmailSendAverageThroughput = new EmailSendAverageThroughput(utcTime, base.ProviderInstanceIdentity);

                Send(LatestEmailSendAverageThroughput);
            }
        }

        protected EmailSendAverageThroughput LatestEmailSendAverageThroughput
        {
            get
            {

                return emailSendAverageThroughput;
            }
            private set
            {


                emailSendAverageThroughput = value;
            }
        }

        protected void CreateEmailSendThroughput(UtcTime utcTime, Throughput value)
        {

            LatestEmailSendThroughput = new EmailSendThroughput(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestEmailSendThroughput);
        }

        protected void CreateEmailSendThroughputOutOfContext(UtcTime utcTime)
        {

            if (LatestEmailSendThroughput != null && LatestEmailSendThroughput.InContext)
            {

                LatestEmailSendThroughput = new EmailSendThroughput(utcTime, base.ProviderInstanceIdentity);

                Send(LatestEmailSendThroughput);
            }
        }

        protected EmailSendThroughput LatestEmailSendThroughput
        {
            get
            {

                return emailSendThroughput;
            }
            private set
            {

                emailSendThroughput = value;
            }
        }

        protected EmailSendInformationComposer()
        {

        }
    }
}
