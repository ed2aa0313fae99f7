/*
 * Registers the EMP transformation for the EmpRatInfo and MetadataProducer producers and, when
 * activated, adds three filters.
 */
namespace NORRIRA.Transformation.EMP
{
    using System.Text;

    using Microsoft.Practices.Unity;

    using NORRIRA.IdentityRepository;
    using NORRIRA.Transformation.Shared;

    using Decoder = NORRIRA.DataReduction;

    [ProducerIdentity(IdentityRepository.ProducerIdentity.EmpRatInfo)]
    [ProducerIdentity(IdentityRepository.ProducerIdentity.MetadataProducer)]
    public class TransformationProvider : Decoder.TransformationProvider
    {
        public TransformationProvider(IUnityContainer container) : base(container)
        {
        }

        protected override void OnActivate()
        {
            // Filters are added in this order, placing TagAndValueFilter between the NAS and SIB
            // generation filters.
            this.AddFilter<EpsNasFromNasGenerationFilter>();
            this.AddFilter<TagAndValueFilter>();
            this.AddFilter<EpsSibGenerationFilter>();
        }
    }
}
