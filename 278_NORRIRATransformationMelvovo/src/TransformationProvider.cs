/*
 * Sets up the EPS transformation filter chain for the MelvovoEps producer when it is activated.
 * Each filter is added in turn through AddFilter, and the container resolves its dependencies.
 */
using Microsoft.Practices.Unity;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Transformation.Shared;

namespace NORRIRA.Transformation.Melvovo
{
    [ProducerIdentity(ProducerIdentity.MelvovoEps)]
    public class TransformationProvider : DataReduction.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {

        }

        protected override void OnActivate()
        {
            // This filter is created first so that the instance can be injected as EpsNasFilter's
            // next filter, which then gets the generated NAS messages directly.
            TransformationMessageFilter epsNasFromNasGenerationFilter = AddFilter<EpsNasFromNasGenerationFilter>();

            AddFilter<EpsNasFilter>(new DependencyOverride(typeof(TransformationMessageFilter), epsNasFromNasGenerationFilter));

            AddFilter<EpsRrcFilter>();

            AddFilter<EpsSibGenerationFilter>();

            AddFilter<UmtsHandoverCommandFromEpsMobilityCommandFilter>();

            AddFilter<NasFromEpsUplinkDownlinkNasTransportGenerationFilter>();

            AddFilter<LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter>();
            
            AddFilter<UmtsSibFromSystemInformationContainerFilter>();

        }
    }
}
