/*
 * Names two compensation policies, with explicit values 0 and 1.
 */
namespace NORRIRA.ServiceControl
{
    public enum CompensationMode
    {
        CompensateEveryExecution = 0x00,
        CompensateIfCompensationIsNotExecutedSinceLastExecution = 0x01
    }
}
