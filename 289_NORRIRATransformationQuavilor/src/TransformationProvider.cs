using NORRIRA.Domain.Decoder;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Shared;
using Microsoft.Practices.Unity;

namespace NORRIRA.Transformation.Quavilor
{
    [ProducerIdentity(ProducerIdentity.QuavilorTransformationProvider)]
    public class TransformationProvider : DataReduction.TransformationProvider
    {
        // The container the data reduction manager resolves the provider with (as the other vendors' providers take it).
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// The duplicates filter gets this provider's identity and false for its bool dependency,
        /// while every other filter resolves its dependencies from the container unchanged.
        /// </summary>
        protected override void OnActivate()
        {
            //add here filters which do not change message type
            AddFilter<EpsNasDuplicatesFilter>(
                new DependencyOverride<ProducerIdentity>(ProducerIdentity.QuavilorTransformationProvider),
                new DependencyOverride<bool>(false));
            AddFilter<EpsNasEmmmPdnConnectivityRequestFromEmmFilter>();
            AddFilter<SibGenerationFilter>();
            AddFilter<EpsSibGenerationFilter>();
            AddFilter<LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter>();
            AddFilter<UmtsHandoverCommandFromEpsMobilityCommandFilter>();
            
            //add here filters which change message type
            AddFilter<TcpIpMessageToIpSnifferMessageFilter>();
            AddFilter<NasFromEpsUplinkDownlinkNasTransportGenerationFilter>();
            AddFilter<UmtsSibFromSystemInformationContainerFilter>();

        }
        
    }
}
