/*
 * Base class for composers that publish AmpsSupplementalCodeChannel elements, remembering the last
 * element sent so that repeated readings are not sent again. Subclasses pass each reading to
 * CreateIfChanged. It sends a new valued element unless the latest one is in context and holds the
 * same value. CreateOutOfContext sends an element built without a value, but only when the latest
 * element is in context. Both paths store the new element in LatestAmpsSupplementalCodeChannel
 * before calling Send, so later comparisons use what was actually sent.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.AmpsSupplementalCodeChannel)]
    public abstract class AmpsSupplementalCodeChannelComposer : NORRIRA.Refinement.Composer.Composer
    {
        private AmpsSupplementalCodeChannel _latestAmpsSupplementalCodeChannel;

        protected void CreateOutOfContext(NORRIRA.DataModel.UtcTime utcTime)
        {
            if (this.LatestAmpsSupplementalCodeChannel == null)
            {
                return;
            }
            // Nothing is sent when the latest element is not in context, so this call cannot send
            // a second value-less element while the latest one is still not in context.
            if (!this.LatestAmpsSupplementalCodeChannel.InContext)
            {
                return;
            }
            this.LatestAmpsSupplementalCodeChannel = new AmpsSupplementalCodeChannel(utcTime, this.ProviderInstanceIdentity);
            this.Send(this.LatestAmpsSupplementalCodeChannel);
        }

        protected void CreateIfChanged(NORRIRA.DataModel.UtcTime utcTime, byte value)
        {
            // A missing or out-of-context latest element never blocks a send. For example, if the
            // latest in-context value is 7, a new 7 returns early and a new 8 is created and sent.
            if (this.LatestAmpsSupplementalCodeChannel != null && this.LatestAmpsSupplementalCodeChannel.InContext)
            {
                if (this.LatestAmpsSupplementalCodeChannel.Value.CompareTo(value) == 0)
                {
                    return;
                }
            }
            this.Create(utcTime, value);
            return;
        }

        protected AmpsSupplementalCodeChannel LatestAmpsSupplementalCodeChannel
        {
            get
            {
                return this._latestAmpsSupplementalCodeChannel;
            }
            private set
            {
                this._latestAmpsSupplementalCodeChannel = value;
                return;
            }
        }

        private void Create(NORRIRA.DataModel.UtcTime utcTime, byte value)
        {
            // Storing the element before Send keeps the duplicate check in CreateIfChanged aligned
            // with the most recent element handed to Send.
            this.LatestAmpsSupplementalCodeChannel = new AmpsSupplementalCodeChannel(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestAmpsSupplementalCodeChannel);
        }

        protected AmpsSupplementalCodeChannelComposer()
        {
        }
    }
}
