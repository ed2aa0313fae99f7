/*
 * Composes two independent elements, ModulationDownlink and ModulationUplink, one for each
 * attribute identity. Each direction keeps its own last-sent element, and its IfChanged and
 * OutOfContext methods replace that element and Send the replacement. Calls for one direction
 * never touch the other direction's state.
 */
namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement((InformationElementIdentity)16405)]
    [ComposesInformationElement((InformationElementIdentity)16406)]
    public abstract class ModulationComposer : Composer
    {
        /// <summary>
        /// Last downlink element sent; it stays null until the first send.
        /// </summary>
        private ModulationDownlink latestModulationDownlink;

        protected void CreateModulationDownlinkOutOfContext(UtcTime utcTime)
        {
            // Only an in-context latest element is replaced by one without a value; before any
            // send, or once out of context, nothing is sent.
            if (this.LatestModulationDownlink != null && this.LatestModulationDownlink.InContext)
            {
                this.LatestModulationDownlink = new ModulationDownlink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestModulationDownlink);
            }
        }

        protected void CreateModulationDownlinkIfChanged(UtcTime utcTime, ModulationValue value)
        {
            // The value arrives already typed, so no defined-value check is made; a repeat of the
            // in-context latest value returns early.
            if (this.LatestModulationDownlink != null && this.LatestModulationDownlink.InContext && this.LatestModulationDownlink.Value.CompareTo(value) == 0)
            {
                return;
            }

            this.LatestModulationDownlink = new ModulationDownlink(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestModulationDownlink);
        }

        protected ModulationDownlink LatestModulationDownlink
        {
            get
            {
                return this.latestModulationDownlink;
            }
            private set
            {
                this.latestModulationDownlink = value;
            }
        }
        /// <summary>
        /// Last uplink element sent, kept apart from the downlink one so each direction detects its
        /// own changes.
        /// </summary>
        private ModulationUplink latestModulationUplink;

        protected void CreateModulationUplinkOutOfContext(UtcTime utcTime)
        {
            if (this.LatestModulationUplink != null && this.LatestModulationUplink.InContext)
            {
                this.LatestModulationUplink = new ModulationUplink(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestModulationUplink);
            }
        }

        protected void CreateModulationUplinkIfChanged(UtcTime utcTime, ModulationValue value)
        {
            // Same rule as the downlink method, written as a send condition: e.g. an in-context
            // latest GaussianMinimumShiftKeying followed by EightPhaseShiftKeying sends, while
            // equal values in context send nothing.
            if (this.LatestModulationUplink == null || (!this.LatestModulationUplink.InContext || this.LatestModulationUplink.Value.CompareTo(value) != 0))
            {
                this.LatestModulationUplink = new ModulationUplink(utcTime, this.ProviderInstanceIdentity, value);
                this.Send(this.LatestModulationUplink);
            }
        }

        protected ModulationUplink LatestModulationUplink
        {
            get
            {
                return this.latestModulationUplink;
            }
            private set
            {
                this.latestModulationUplink = value;
            }
        }
    }
}
