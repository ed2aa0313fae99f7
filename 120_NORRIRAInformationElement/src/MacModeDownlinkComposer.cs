/*
 * Turns raw bytes into MacModeDownlink elements and sends one only when the value or the context
 * changes. The last element sent is kept; both methods replace it before calling Send, and
 * subclasses can read it but cannot set it.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((InformationElementIdentity)81927)]
    public abstract class MacModeDownlinkComposer : Composer
    {
        private MacModeDownlink latestMacModeDownlink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Nothing is sent before a first element exists or while the latest one is already out
            // of context.
            if (this.LatestMacModeDownlink != null)
            {
                if (this.LatestMacModeDownlink.InContext)
                {
                    this.LatestMacModeDownlink = new MacModeDownlink(utcTime, this.ProviderInstanceIdentity);

                    this.Send(this.LatestMacModeDownlink);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Undefined bytes are ignored: nothing is sent and the latest element stays.
            if (System.Enum.IsDefined(typeof(MacModeDownlinkValue), (int)value))
            {
                var macModeDownlinkValue = (MacModeDownlinkValue)value;

                if (this.LatestMacModeDownlink != null)
                {
                    // The same value while in context, e.g. Dynamic twice, sends nothing; once the
                    // latest is out of context, the same value is sent again.
                    if (this.LatestMacModeDownlink.InContext && this.LatestMacModeDownlink.Value.CompareTo(macModeDownlinkValue) == 0)
                    {
                        return;
                    }
                }

                this.LatestMacModeDownlink = new MacModeDownlink(utcTime, this.ProviderInstanceIdentity, macModeDownlinkValue);

                this.Send(this.LatestMacModeDownlink);
            }
        }

        protected MacModeDownlink LatestMacModeDownlink
        {
            get
            {
                return this.latestMacModeDownlink;
            }
            private set
            {
                this.latestMacModeDownlink = value;
            }
        }
    }
}
