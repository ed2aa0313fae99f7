/*
 * Fixes the generic trigger action to DragEventArgs, so drop events reach a bound command.
 */
using System.Windows;

namespace NORRIRA.RouteDiary.Notes.Interactivity
{
    public class InvokeDragEventArgsCommandAction : InvokeEventCommandAction<DragEventArgs>
    {
    }
}
