/*
 * Transformation provider that adds no filters, so its Transform hands objects straight
 * downstream; the Unknown producer tag passes the base attribute check.
 */
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    [ProducerIdentityAttribute(ProducerIdentity.Unknown)]
    internal sealed class NullTransformationProvider :
        TransformationProvider
    {
        public NullTransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
        }
    }
}
