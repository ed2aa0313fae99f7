/*
 * Sends an Activate event only when the value changes: derived composers call CreateIfChanged with
 * each value, and a value equal to the remembered one is sent again only after CreateOutOfContext
 * has cleared it.
 */
namespace NORRIRA.InformationElement
{
    using Refinement.Composer;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [ComposesInformationElement(InformationElementIdentity.Activate)]
    public abstract class ActivateComposer : Composer
    {
        protected void CreateIfChanged(UtcTime utcTime, bool value)
        {
            // Example: the latest value is true and in context; true sends nothing, false sends
            // and becomes the new latest.
            if (this.LatestValue == null || !(this.LatestValue.InContext && this.LatestValue.Value == value))
            {
                this.LatestValue = new Activate(utcTime, ProviderInstanceIdentity, value);
                this.Send(this.LatestValue);
            }
        }

        protected void CreateOutOfContext()
        {
            if (this.LatestValue == null)
            {
                return;
            }

            if (this.LatestValue.InContext)
            {
                this.LatestValue = null;
            }
        }

        private Activate LatestValue { get; set; }
    }
}
