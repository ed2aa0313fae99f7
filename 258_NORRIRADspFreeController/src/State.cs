/*
 * Defines fourteen states numbered 0 to 13; the explicit values keep each number fixed even if
 * members are reordered.
 */
namespace NORRIRA.DspFreeController
{
    internal enum State
    {
        Idle = 0,
        MasterReady = 1,
        Init = 2,
        SampleReady = 3,
        Play = 4,
        Playing = 5,
        Stop = 6,
        ReadRecord = 7,
        FileIsReady = 8,
        Preprocess = 9,
        PesqProcess = 10,
        PesqReadyMaster = 11,
        PesqReadySlave = 12,
        Terminate = 13
    }
}
