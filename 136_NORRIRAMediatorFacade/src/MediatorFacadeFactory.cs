namespace NORRIRA.Mediator.Facade;

using System;
using System.Runtime.CompilerServices;
using NORRIRA.Protection.Mixed;
using NORRIRA.Mediator.Client;

internal static class MediatorFacadeFactory
{
    internal static IMediatorFacade Create(MediatorArgs mediatorArgs)
    {
        return CreateCore(mediatorArgs);
    }

    [MethodImpl(MethodImplOptions.NoInlining | MethodImplOptions.NoOptimization)]
    internal static IMediatorFacade CreateCore(MediatorArgs mediatorArgs)
    {
        if (mediatorArgs == null)
        {
            throw new ArgumentNullException(nameof(mediatorArgs));
        }

        return CreateFacade(mediatorArgs);
    }

    private static IMediatorFacade CreateFacade(MediatorArgs mediatorArgs)
    {
        return null;
    }

    private static IMediatorFacade CreateAuthenticatedFacade(MediatorArgs mediatorArgs)
    {
        return null;
    }

    private sealed class AuthenticationState
    {
        public Authenticator authenticator;

        public IMediatorFacade mediatorFacade;

        public bool authenticated;

        public MediatorArgs mediatorArgs;

        public bool TryAuthenticate(string phrase2)
        {
            authenticated = authenticator.Authenticate(phrase2);
            mediatorFacade = authenticated ? CreateAuthenticatedFacade(mediatorArgs) : null;
            return authenticated;
        }
    }
}
