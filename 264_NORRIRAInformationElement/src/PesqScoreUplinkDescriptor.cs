/*
 * Gives the uplink PESQ score element its descriptor by pairing the AqmPesqQualityUplink identity
 * with AqmMosDescriptor. Apart from the single shared Instance, it declares nothing of its own.
 */
using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;
using NORRIRA.IdentityRepository;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmPesqQualityUplink)]
    public sealed partial class PesqScoreUplinkDescriptor : AqmMosDescriptor
    {
        private static readonly PesqScoreUplinkDescriptor m_instance = new PesqScoreUplinkDescriptor();
        public static PesqScoreUplinkDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
