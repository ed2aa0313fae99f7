/*
 * Disposable route manager: Open takes a Uri and returns routes, with Opening and Opened events
 * declared around it; GetRoute finds a route by identity; Close pairs with a Closed event.
 */
using System;
using System.Collections.Generic;
using NORRIRA.Domain.Route;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Route
{
    public interface IRouteManager : IDisposable
    {
        IEnumerable<string> SupportedExtensions { get; }

        IEnumerable<IRoute> Routes { get; }

        IEnumerable<Identity> OpenRouteIdentities { get; }

        event EventHandler<OpenEventArgs> Opening;

        IEnumerable<IRoute> Open(Uri path);

        event EventHandler<OpenEventArgs> Opened;

        IRoute GetRoute(Identity identity);

        void Close();

        event EventHandler<RouteEventArgs> Closed;
    }
}
