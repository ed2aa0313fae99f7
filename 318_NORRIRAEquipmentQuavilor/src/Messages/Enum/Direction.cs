/*
 * Names three message directions: toward the diagnostic monitor, toward the mobile terminal, or
 * internal.
 */
namespace NORRIRA.Equipment.Quavilor.Messages.Enum
{
    public enum Direction
    {
        ToDiagnosticMonitor,
        ToMobileTerminal,
        ToInternal
    }
}
