namespace NORRIRA.Equipment.OnDevice.Executers
{
    // The fixed texts some executers trace with or label themselves by. They stood nowhere: written from their callers
    // (each text takes the arguments its caller gives: the session identity and the context id).

    internal static class ExecuterTraceCategory
    {
        internal const string MtsiDeactivateExecuter = "MTSI deactivate executer session {0}, context {1}.";
        internal const string MtsiStartExecuter = "MTSI deactivation of session {0}, context {1} started.";
    }

    internal static class ErrorStringConstants
    {
        internal const string starting = "ABM activate executer session {0}, context {1} starting.";
        internal const string stopping = "ABM activate executer session {0}, context {1} stopping.";
    }

    internal static class Logging
    {
        internal const string StartIPSniffingExecuterStarted = "Start IP sniffing executer created.";
        internal const string StartIPSniffingExecuterSessionDisposed = "Start IP sniffing executer session {0}, context {1} disposed.";
        internal const string StopIPSniffingExecuterStarted = "Stop IP sniffing executer created.";
        internal const string StopIPSniffingExecuterSessionStarted = "Stop IP sniffing executer session {0}, context {1} started.";
    }

    internal static class Labels
    {
        internal const string StartIPSniffConfiguration = "ODM";
    }
}
