/*
 * Fixes the generic trigger action to MouseButtonEventArgs, so mouse button events reach a bound
 * command.
 */
using System.Windows.Input;

namespace NORRIRA.RouteDiary.Notes.Interactivity
{
    public class InvokeMouseButtonEventArgsCommandAction : InvokeEventCommandAction<MouseButtonEventArgs>
    {
    }
}
