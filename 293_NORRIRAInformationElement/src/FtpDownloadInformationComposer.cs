/*
 * Abstract base for composers that emit the three FTP download elements named in its attributes.
 * Each Create method builds an element from a time and a value with the composer's
 * ProviderInstanceIdentity, stores it as the latest of its kind and sends it. Each OutOfContext
 * method sends a valueless element in its place, but only when the latest one exists and reports
 * InContext. The three latest slots are kept apart, so closing one kind leaves the others
 * untouched.
 */
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadReceived)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadThroughput)]
    [ComposesInformationElement(InformationElementIdentity.FtpDownloadAverageThroughput)]
    public abstract class FtpDownloadInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Latest element of each kind; each stays null until its Create method first runs.
        /// </summary>
        private FtpDownloadReceived m_LatestFtpDownloadReceived;
        private FtpDownloadAverageThroughput m_LatestFtpDownloadAverageThroughput;
        private FtpDownloadThroughput m_LatestFtpDownloadThroughput;

        protected void CreateFtpDownloadReceived(UtcTime utcTime, FileSize value)
        {

            // The element is stored before Send, so the out-of-context guard sees it.
            LatestFtpDownloadReceived = new FtpDownloadReceived(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestFtpDownloadReceived);
        }

        protected void CreateFtpDownloadReceivedOutOfContext(UtcTime utcTime)
        {

            // The nested tests keep the same order as the combined form used below. Null is tested
            // first, so InContext is never read through a null reference.
            if (LatestFtpDownloadReceived != null)
            {

                if (LatestFtpDownloadReceived.InContext)
                {

                    // This element becomes the latest one, so the next call tests it instead of
                    // the valued one.
                    LatestFtpDownloadReceived = new FtpDownloadReceived(utcTime, base.ProviderInstanceIdentity);

                    Send(LatestFtpDownloadReceived);
                }
            }
        }

        protected FtpDownloadReceived LatestFtpDownloadReceived
        {
            get
            {


                return m_LatestFtpDownloadReceived;
            }
            // Private so only this class's Create methods replace the element; subclasses can only
            // read it.
            private set
            {


                m_LatestFtpDownloadReceived = value;
            }
        }

        protected void CreateFtpDownloadAverageThroughput(UtcTime utcTime, Throughput value)
        {

            LatestFtpDownloadAverageThroughput = new FtpDownloadAverageThroughput(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestFtpDownloadAverageThroughput);
        }

        protected void CreateFtpDownloadAverageThroughputOutOfContext(UtcTime utcTime)
        {

            if (LatestFtpDownloadAverageThroughput != null && LatestFtpDownloadAverageThroughput.InContext)
            {

                LatestFtpDownloadAverageThroughput = new FtpDownloadAverageThroughput(utcTime, base.ProviderInstanceIdentity);

                Send(LatestFtpDownloadAverageThroughput);
            }
        }

        protected FtpDownloadAverageThroughput LatestFtpDownloadAverageThroughput
        {
            get
            {


                return m_LatestFtpDownloadAverageThroughput;
            }
            private set
            {

                m_LatestFtpDownloadAverageThroughput = value;
            }
        }

        protected void CreateFtpDownloadThroughput(UtcTime utcTime, Throughput value)
        {

            LatestFtpDownloadThroughput = new FtpDownloadThroughput(utcTime, base.ProviderInstanceIdentity, value);

            Send(LatestFtpDownloadThroughput);
        }

        protected void CreateFtpDownloadThroughputOutOfContext(UtcTime utcTime)
        {

            // Same guard as the other kinds: an out-of-context call before any
            // CreateFtpDownloadThroughput sends nothing.
            if (LatestFtpDownloadThroughput != null && LatestFtpDownloadThroughput.InContext)
            {

                LatestFtpDownloadThroughput = new FtpDownloadThroughput(utcTime, base.ProviderInstanceIdentity);

                Send(LatestFtpDownloadThroughput);
            }
        }

        protected FtpDownloadThroughput LatestFtpDownloadThroughput
        {
            get
            {


                return m_LatestFtpDownloadThroughput;
            }
            private set
            {

                m_LatestFtpDownloadThroughput = value;
            }
        }

        protected FtpDownloadInformationComposer()
        {

        }
    }
}
