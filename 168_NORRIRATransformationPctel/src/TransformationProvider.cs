/*
 * Registers the PCTEL transformation filters for the scanner producers listed on the class, and
 * sets them up when OnActivate runs.
 */
using Microsoft.Practices.Unity;
using NORRIRA.Decoder.Messages.Pctel;
using NORRIRA.IdentityRepository;
using NORRIRA.Transformation.Shared;
using NORRIRA.DataReduction.Filter;

namespace NORRIRA.Transformation.Pctel
{
    /// <summary>
    /// Reads Pctel Scanner control channel data
    /// </summary>
    [ProducerIdentity(ProducerIdentity.PctelDvl200cHi)]
    [ProducerIdentity(ProducerIdentity.PctelIcdProducerForDvl200cHi)]
    [ProducerIdentity(ProducerIdentity.PctelDvl210c)]
    [ProducerIdentity(ProducerIdentity.PctelDvl200cLo)]
    [ProducerIdentity(ProducerIdentity.PctelDvl200cHiCcp)]
    [ProducerIdentity(ProducerIdentity.PctelDvl200cLoCcp)]
    [ProducerIdentity(ProducerIdentity.PctelIcdProducerForLte)]

    public class TransformationProvider : NORRIRA.DataReduction.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
            // The SIB generation filter is created first so that both UMTS BCH filters can be
            // pointed at it. Turning GenerateDuplicatesOfSibWithSameData off sets it not to
            // produce repeated SIBs that hold identical data.
            var sigf = AddFilter<SibGenerationFilter>();
            sigf.GenerateDuplicatesOfSibWithSameData = false;

            // Filter for 3GPP/GSM/LTE
            AddFilter<SysInfoFromScanReportFilter>();
            // Both UMTS BCH filters hand their output to the shared SIB generation filter through
            // NextFilter.
            var bpf1 = AddFilter<UmtsBchMessageFromScanReportFilter>();
            bpf1.NextFilter = sigf;
            var bpf2 = AddFilter<UmtsBchMessageFromPctelAsn1DerFilter>();
            bpf2.NextFilter = sigf;

            AddFilter<EpsSystemInformationFilter>();
            AddFilter<EpsSibGenerationFilter>();
        }
    }
}
