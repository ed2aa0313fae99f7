/*
 * Sends start channelization code elements only on changes, mirroring the end code composer.
 * Subclasses report each value through CreateIfChanged and a loss of context through
 * CreateOutOfContext. Each call checks LatestTdscdmaHspdschStartChannelizationCode, the last
 * element sent, to decide whether to send a new one.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaHspdschStartChannelizationCode)]
    public abstract class TdscdmaHspdschStartChannelizationCodeComposer : Composer
    {
        /// <summary>
        /// Holds the last element passed to Send; null before the first send.
        /// </summary>
        private TdscdmaHspdschStartChannelizationCode m_latestTdscdmaHspdschStartChannelizationCode;

        /// <summary>
        /// One combined check: nothing is sent before any element exists or while the latest one is
        /// already out of context. Otherwise a value-less element is sent.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (this.LatestTdscdmaHspdschStartChannelizationCode != null && this.LatestTdscdmaHspdschStartChannelizationCode.InContext)
            {
                this.LatestTdscdmaHspdschStartChannelizationCode = new TdscdmaHspdschStartChannelizationCode(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestTdscdmaHspdschStartChannelizationCode);
            }
        }

        protected void CreateIfChanged(DataModel.UtcTime utcTime, int value)
        {
            // Example: values 3, 3, 4 send at 3 and at 4; the repeated 3 is skipped. If the latest
            // element is out of context, even an unchanged value is sent again.
            if (this.LatestTdscdmaHspdschStartChannelizationCode == null || !this.LatestTdscdmaHspdschStartChannelizationCode.InContext || this.LatestTdscdmaHspdschStartChannelizationCode.Value.CompareTo(value) != 0)
            {
                this.LatestTdscdmaHspdschStartChannelizationCode = new TdscdmaHspdschStartChannelizationCode(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestTdscdmaHspdschStartChannelizationCode);
            }
        }

        /// <summary>
        /// Subclasses can only read this; the private setter lets only the Create methods change
        /// it, so it always matches the last element sent.
        /// </summary>
        protected TdscdmaHspdschStartChannelizationCode LatestTdscdmaHspdschStartChannelizationCode
        {
            get
            {
                return this.m_latestTdscdmaHspdschStartChannelizationCode;
            }

            private set
            {
                this.m_latestTdscdmaHspdschStartChannelizationCode = value;
            }
        }
    }
}
