/*
 * Exposes one static Prism composite command that other commands can register into.
 */
using Microsoft.Practices.Prism.Commands;

namespace NORRIRA.Windows.RouteNavigatorModule.Commands
{
    static class RouteNavigatorCommands
    {
        public static readonly CompositeCommand NavigateUrlCommand = new CompositeCommand();
    }
}
