/*
 * Builds this provider's filter set on activation, adding each filter in the order listed. The
 * EpsNasFromNasGenerationFilter instance is kept and injected into EpsRrcFilter, so NAS messages
 * pulled out of RRC messages are handed to that filter.
 */
using NORRIRA.DataReduction;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;
using NORRIRA.Transformation.Shared;
using NORRIRA.DataReduction.Filter;

namespace NORRIRA.Transformation.Altair
{
    [ProducerIdentity(ProducerIdentity.TransformationAltairProvider)]
    public class TransformationProvider : NORRIRA.DataReduction.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container) : base(container)
        {
        }

        protected override void OnActivate()
        {
            AddFilter<EpsNasDuplicatesFilter>();
            var filterFromNas = AddFilter<EpsNasFromNasGenerationFilter>();
            // DependencyOverride fills the TransformationMessageFilter constructor parameter of
            // EpsRrcFilter with filterFromNas, which is why that filter must be added first.
            AddFilter<EpsRrcFilter>(new DependencyOverride<TransformationMessageFilter>(filterFromNas));
            AddFilter<EpsSibGenerationFilter>();
            AddFilter<UmtsHandoverCommandFromEpsMobilityCommandFilter>();
            AddFilter<NasFromEpsUplinkDownlinkNasTransportGenerationFilter>();
            AddFilter<LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter>();
            AddFilter<UmtsSibFromSystemInformationContainerFilter>();
        }
    }
}
