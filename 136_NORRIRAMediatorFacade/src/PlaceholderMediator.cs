namespace NORRIRA.Mediator.Facade;

using NORRIRA.Domain.License;
using NORRIRA.Protection.Mixed;
using NORRIRA.Mediator.Common;

internal sealed class PlaceholderMediator : Mediator
{
    internal override Status<bool> Init(MediatorArgs mediatorArgs)
    {
        return null;
    }
}
