/*
 * Sends end channelization code elements only when the reported state changes, remembering the
 * last element sent. Subclasses call CreateIfChanged with each new value and CreateOutOfContext
 * when the value no longer applies. Both methods decide by comparing against
 * LatestTdscdmaHspdschEndChannelizationCode, which only they can set.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.TdscdmaHspdschEndChannelizationCode)]
    public abstract class TdscdmaHspdschEndChannelizationCodeComposer : Composer
    {
        /// <summary>
        /// Last element handed to Send; null until the first one is sent.
        /// </summary>
        private TdscdmaHspdschEndChannelizationCode m_latestTdscdmaHspdschEndChannelizationCode;

        /// <summary>
        /// Sends an element built without a value, but only when an element was already sent and
        /// that latest one is still in context.
        /// </summary>
        protected void CreateOutOfContext(DataModel.UtcTime utcTime)
        {
            if (this.LatestTdscdmaHspdschEndChannelizationCode != null)
            {
                if (this.LatestTdscdmaHspdschEndChannelizationCode.InContext)
                {
                    this.LatestTdscdmaHspdschEndChannelizationCode = new TdscdmaHspdschEndChannelizationCode(utcTime, this.ProviderInstanceIdentity);
                    this.Send(this.LatestTdscdmaHspdschEndChannelizationCode);
                }
            }
        }

        protected void CreateIfChanged(DataModel.UtcTime utcTime, int value)
        {
            // Sends when there is no previous element, when the latest is out of context, or when
            // the value differs. Example: values 5, 5, 7 send at 5 and 7 only; once the latest
            // element is out of context, an unchanged value is sent again.
            if (this.LatestTdscdmaHspdschEndChannelizationCode == null || !this.LatestTdscdmaHspdschEndChannelizationCode.InContext || this.LatestTdscdmaHspdschEndChannelizationCode.Value.CompareTo(value) != 0)
            {
                this.LatestTdscdmaHspdschEndChannelizationCode = new TdscdmaHspdschEndChannelizationCode(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestTdscdmaHspdschEndChannelizationCode);
            }
        }

        /// <summary>
        /// Readable by subclasses, but the private setter leaves updates to the two Create methods,
        /// keeping it equal to the last element sent.
        /// </summary>
        protected TdscdmaHspdschEndChannelizationCode LatestTdscdmaHspdschEndChannelizationCode
        {
            get
            {
                return this.m_latestTdscdmaHspdschEndChannelizationCode;
            }

            private set
            {
                this.m_latestTdscdmaHspdschEndChannelizationCode = value;
            }
        }
    }
}
