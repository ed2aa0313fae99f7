using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Register returns the evaluator identity. Keep it, because Unregister needs that identity to
    /// remove the handler.
    /// </summary>
    public interface IBroker
    {
        /// <summary>
        /// Registers a handler to the service provider by the given 'identity'.
        /// </summary>
        /// <param name="provider"></param>
        /// <param name="evaluator"></param>
        /// <param name="handler"></param>
        /// <returns>Contains an identity which is the identity of the evaluator</returns>
        Identity Register(Label provider,
                          EvaluatorType evaluator,
                          EventHandler<BrokerEventArgs> handler);


        /// <summary>
        /// Unregisters a previous registration
        /// </summary>
        void Unregister(Identity identity);
    }
}
