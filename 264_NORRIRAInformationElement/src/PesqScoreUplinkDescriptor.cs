using NORRIRA.DataModel;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement;

namespace NORRIRA.InformationElement
{
    [Description(InformationElementIdentity.AqmPesqQualityUplink)]
    public sealed class PesqScoreUplinkDescriptor : AqmMosDescriptor
    {
        private static readonly PesqScoreUplinkDescriptor m_instance = new PesqScoreUplinkDescriptor();
        public static PesqScoreUplinkDescriptor Instance
        {
            get { return m_instance; }
        }
    }
}
