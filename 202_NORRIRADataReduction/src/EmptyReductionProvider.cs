/*
 * A reduction provider with empty activation hooks, tagged with the Unknown producer identity;
 * DataReductionManager creates one from the container when no registered reduction provider
 * matches the requested producers.
 */
using Microsoft.Practices.Unity;

using NORRIRA.Core;
using NORRIRA.Configuration;
using NORRIRA.DataModel;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;

namespace NORRIRA.DataReduction
{
    [ProducerIdentity(ProducerIdentity.Unknown)]
    sealed class EmptyReductionProvider : ReductionProvider
    {
        internal EmptyReductionProvider(IUnityContainer container)
            : base(container)
        {
        }

        protected override void OnActivate()
        {
        }

        protected override void OnActivate(int a)
        {
        }
    }
}
