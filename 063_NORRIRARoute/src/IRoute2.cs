/*
 * Extends IRoute with a Closed event that carries RouteEventArgs.
 */
using System;
using NORRIRA.Domain.Route;

namespace NORRIRA.Route
{
    public interface IRoute2 : IRoute
    {
        event EventHandler<RouteEventArgs> Closed;
    }
}
