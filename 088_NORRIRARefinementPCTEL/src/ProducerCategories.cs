// Written: the producers that the PCTEL EpsCellScanComposer (Internal) names through this class, which stands nowhere.
// From its messages: "Observed" the scan (EX) frames' producer, "Extended" the API object frames' producer (guesses).
namespace NORRIRA.Refinement.PCTEL.Internal
{
    using NORRIRA.IdentityRepository;

    internal static class ProducerCategories
    {
        internal const ProducerIdentity Observed = ProducerIdentity.PctelScan;

        internal const ProducerIdentity Extended = ProducerIdentity.PctelApiScan;
    }
}
