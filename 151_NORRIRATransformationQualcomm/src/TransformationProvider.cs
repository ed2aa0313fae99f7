/*
 * A data reduction transformation provider for the Qualcomm producer identities listed as
 * attributes on the class. The constructor passes its Unity container to the base class.
 * Activation registers thirteen filter types through the inherited AddFilter method, in a fixed
 * order. The provider holds no state of its own.
 */
using Microsoft.Practices.Unity;

using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Shared;
using NORRIRA.Common.Qualcomm;

namespace NORRIRA.Transformation.Qualcomm
{
    /// <summary>
    /// Untyped Message to OneSQL Data Model Transformation Provider
    /// </summary>
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_Diag)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_CommFileReport)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_RawFile)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_QuavilorRawFile)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_XmlFile)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_QCAT)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_Network)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_NetworkSCell)]
    [ProducerIdentity(NORRIRA.IdentityRepository.ProducerIdentity.qc_INetwork)]
    public class TransformationProvider : DataReduction.TransformationProvider
    {
        /// <summary>
        /// The container goes unchanged to the base constructor. Nothing else happens at
        /// construction.
        /// </summary>
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        /// <summary>
        /// Overrides the base activation hook. Each AddFilter call names one filter by its generic
        /// type argument.
        /// </summary>
        protected override void OnActivate()
        {
            // The handover and system information filters are registered first.
            AddFilter<GsmHandoverCommandFilter>();
            AddFilter<SibGenerationFilter>();
            AddFilter<EpsSibGenerationFilter>();
            AddFilter<UmtsHandoverCommandFromEpsMobilityCommandFilter>();

            //Generation of Transformer.Eps messages
            AddFilter<NasFromEpsUplinkDownlinkNasTransportGenerationFilter>();
            AddFilter<LppFromEpsUplinkDownlinkGenericNasTransportGenerationFilter>();
            AddFilter<EpsNasEmmmPdnConnectivityRequestFromEmmFilter>();
            AddFilter<UmtsSibFromSystemInformationContainerFilter>();

            // The two CDMA filters are registered one after the other.
            AddFilter<CdmaGcsnaFromEpsInformationTransferFilter>();
            AddFilter<CdmaLayer3FromCdmaLayer2GcsnaFilter>();

            // These three filters are registered last, after all the generation filters above
            // them.
            AddFilter<DplLogMessageToIpSnifferMessageFilter>();
            AddFilter<QuavilorImsStackToIpSnifferMessageFilter>();
            AddFilter<QualcommEventReportSplitterFilter>();
        }
    }
}
