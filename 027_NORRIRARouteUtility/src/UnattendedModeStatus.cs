/*
 * Lists the unattended-mode states: waiting, decrypting, and flushing the result file.
 */
namespace NORRIRA.RouteUtility
{
    public enum UnattendedModeStatus
    {
        Waiting,
        Decrypting,
        FlushingResultFile
    }
}
