/*
 * Turns raw bytes into MacModeUplink elements and sends one only when the value or the context
 * changes. The last element sent is kept for comparison, and both methods replace it before Send.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((InformationElementIdentity)81926)]
    public abstract class MacModeUplinkComposer : Composer
    {
        private MacModeUplink latestMacModeUplink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Sends an element without a value only if one was sent before and is still in
            // context.
            if (this.LatestMacModeUplink != null && this.LatestMacModeUplink.InContext)
            {
                this.LatestMacModeUplink = new MacModeUplink(utcTime, this.ProviderInstanceIdentity);

                this.Send(this.LatestMacModeUplink);
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, byte value)
        {
            // Bytes outside MacModeUplinkValue are dropped without sending anything or touching
            // the latest element.
            if (System.Enum.IsDefined(typeof(MacModeUplinkValue), (int)value))
            {
                var macModeUplinkValue = (MacModeUplinkValue)value;

                // Sends when nothing was sent yet, when the latest is out of context, or when the
                // value differs; e.g. ExtDynamic after Dynamic is sent, and Dynamic after Dynamic
                // is not.
                if (this.LatestMacModeUplink == null
                    || (!this.LatestMacModeUplink.InContext
                    || this.LatestMacModeUplink.Value.CompareTo(macModeUplinkValue) != 0))
                {
                    this.LatestMacModeUplink = new MacModeUplink(utcTime, this.ProviderInstanceIdentity, macModeUplinkValue);

                    this.Send(this.LatestMacModeUplink);
                }
            }
        }

        protected MacModeUplink LatestMacModeUplink
        {
            get
            {
                return this.latestMacModeUplink;
            }
            private set
            {
                this.latestMacModeUplink = value;
            }
        }
    }
}
