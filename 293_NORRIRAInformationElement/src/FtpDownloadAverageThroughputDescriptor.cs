/*
 * Provides one shared descriptor for the FtpDownloadAverageThroughput element and rebuilds
 * elements from contracts. The ContractType attribute names the nullable-double contract that
 * FromContract accepts.
 */
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Refinement.Contract;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;

namespace NORRIRA.InformationElement
{

    [Description(InformationElementIdentity.FtpDownloadAverageThroughput)]
    [SinglePropertyAccessor(PropertyAccessorType.Double)]
    [ContractType(typeof(InformationElementContract<double?>))]
    public sealed partial class FtpDownloadAverageThroughputDescriptor : DataThroughputDescriptor
    {
        /// <summary>
        /// Set by a field initializer, so it exists before Instance can be read and never changes.
        /// </summary>
        private static readonly FtpDownloadAverageThroughputDescriptor oneAndOnlyInstance = new FtpDownloadAverageThroughputDescriptor();

        public static FtpDownloadAverageThroughputDescriptor Instance
        {
            get
            {

                return oneAndOnlyInstance;
            }
        }

        protected override Domain.Refinement.InformationElement FromContract(InformationElementContract informationElementContract)
        {

            // The cast throws InvalidCastException for any other contract type, so every contract
            // reaching here must be the nullable-double kind.
            return new FtpDownloadAverageThroughput((InformationElementContract<double?>)informationElementContract);
        }
    }
}
