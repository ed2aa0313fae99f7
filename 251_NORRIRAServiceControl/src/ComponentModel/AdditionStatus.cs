/*
 * Three status values: Started, Completed and Error, numbered 0, 1 and 2.
 */
namespace NORRIRA.ServiceControl.ComponentModel
{
    public enum AdditionStatus
    {
        Started,
        Completed,
        Error
    }
}
