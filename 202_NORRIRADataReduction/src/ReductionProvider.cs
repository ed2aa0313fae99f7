/*
 * Base for reducers over Message objects. It passes the container to DataReduction, whose
 * constructor requires a ProducerIdentityAttribute on the concrete class and whose AddFilter uses
 * that container.
 */
using NORRIRA.Core;
using NORRIRA.Core.Trace;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Evaluator;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.License;
using NORRIRA.IdentityRepository;
using Microsoft.Practices.Unity;

namespace NORRIRA.DataReduction
{
    public abstract class ReductionProvider :
        DataReduction<Message>,
        IReductionProvider
    {
        protected ReductionProvider(IUnityContainer container)
            : base(container)
        {
        }
    }
}
