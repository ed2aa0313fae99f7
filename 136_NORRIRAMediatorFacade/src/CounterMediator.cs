/*
 * Mediator subtype the factory creates after an accepted authentication, through
 * CreateAuthenticatedFacade.
 */
namespace NORRIRA.Mediator.Facade;

using NORRIRA.Protection.Mixed;
using NORRIRA.Domain.License;
using NORRIRA.Mediator.Common;

internal sealed class CounterMediator : Mediator
{
    internal override Status<bool> Init(MediatorArgs mediatorArgs)
    {
        return null;
    }
}
