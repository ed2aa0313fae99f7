/*
 * Fixes the generic trigger action to KeyEventArgs, so key events reach a bound command.
 */
using System.Windows.Input;

namespace NORRIRA.RouteDiary.Notes.Interactivity
{
    public class InvokeKeyEventArgsCommandAction : InvokeEventCommandAction<KeyEventArgs>
    {
    }
}
