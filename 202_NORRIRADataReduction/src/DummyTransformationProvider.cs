/*
 * Transformation provider tagged with the Unknown producer. On each activation its chain gets one
 * DummyFilter, resolved through the container, which forwards every object.
 */
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    [ProducerIdentityAttribute(ProducerIdentity.Unknown)]
    public class DummyTransformationProvider :
        TransformationProvider
    {
        public DummyTransformationProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
            AddFilter<DummyFilter>();
        }
    }
}
