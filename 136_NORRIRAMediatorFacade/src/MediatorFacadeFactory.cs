/*
 * Builds the mediator facade from MediatorArgs. CreateCore checks the args, then CreateFacade
 * creates an Authenticator and passes its first-pass challenge and
 * AuthenticationState.TryAuthenticate to the caller's Procedure. If the procedure calls back with
 * an answer the authenticator accepts, a CounterMediator is initialized inside that callback and
 * kept in the shared state. Otherwise a PlaceholderMediator is initialized after the procedure
 * returns. Each mediator goes through Initialize, which disposes it and throws MediatorException
 * when Init gives no successful status.
 */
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

    /// <summary>
    /// Hands the authenticator's challenge to the program's procedure, which answers it through
    /// <see cref="AuthenticationState.TryAuthenticate"/>. An accepted answer gives the licensed mediator;
    /// otherwise the placeholder mediator, which grants no licence.
    /// </summary>
    private static IMediatorFacade CreateFacade(MediatorArgs mediatorArgs)
    {
        // The authenticator is disposed when Procedure returns, so TryAuthenticate has to be
        // called during that call and not later.
        var state = new AuthenticationState { authenticator = new Authenticator(), mediatorArgs = mediatorArgs };
        using (state.authenticator)
        {
            mediatorArgs.Procedure(state.authenticator.InitPass1(), state.TryAuthenticate);
        }

        // The flag stays false if Procedure never calls TryAuthenticate, and each call overwrites
        // both authenticated and mediatorFacade.
        if (state.authenticated)
        {
            return state.mediatorFacade;
        }

        return Initialize(new PlaceholderMediator(), mediatorArgs);
    }

    private static IMediatorFacade CreateAuthenticatedFacade(MediatorArgs mediatorArgs)
    {
        return Initialize(new CounterMediator(), mediatorArgs);
    }

    private static IMediatorFacade Initialize(Mediator mediator, MediatorArgs mediatorArgs)
    {
        var status = mediator.Init(mediatorArgs);
        if (status == null || !status.Succeeded)
        {
            mediator.Dispose();
            throw new MediatorException(Constants.MEDIATOR_EXCEPTION_INIT);
        }

        return mediator;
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
