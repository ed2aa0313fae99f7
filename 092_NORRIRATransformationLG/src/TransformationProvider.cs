/*
 * Derives a transformation provider from the shared data-reduction base, passes its Unity
 * container to that base, and on activation registers six filter types through the inherited
 * AddFilter call.
 */
namespace NORRIRA.Transformation.LG
{
    using Microsoft.Practices.Unity;
    using NORRIRA.DataReduction;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Transformation.Shared;

    [ProducerIdentity((ProducerIdentity)65328)]
    public class TransformationProvider : NORRIRA.DataReduction.TransformationProvider
    {
        /// <summary>
        /// All construction work is left to the base class, which receives the container unchanged.
        /// </summary>
        public TransformationProvider(IUnityContainer container) : base(container)
        {
        }

        protected override void OnActivate()
        {
            // Filters are added one per call, in the order listed.
            this.AddFilter<EpsNasFromNasGenerationFilter>();
            this.AddFilter<EpsSibGenerationFilter>();
            this.AddFilter<UmtsHandoverCommandFromEpsMobilityCommandFilter>();
            this.AddFilter<NasFromEpsUplinkDownlinkNasTransportGenerationFilter>();
            this.AddFilter<LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter>();
            this.AddFilter<UmtsSibFromSystemInformationContainerFilter>();
        }
    }
}
