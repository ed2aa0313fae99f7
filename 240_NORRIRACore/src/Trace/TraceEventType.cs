namespace NORRIRA.Core.Trace
{
    /// <summary>
    /// Severity of a trace event. The members that System.Diagnostics.TraceEventType also has keep its numbers, since the
    /// tracer casts between the two; the others lie outside its flags, so only a source switched to All passes them.
    /// </summary>
    public enum TraceEventType
    {
        Critical = 1,
        Error = 2,
        Warning = 4,
        Information = 8,
        Verbose = 16,
        Start = 256,
        Stop = 512,
        Transfer = 4096,
        ActionBegin = 0x10000,
        ActionEnd = 0x20000,
        ActionExecution = 0x30000,
        Activity = 0x40000,
        Catch = 0x50000,
        ControlErrorCritical = 0x60000,
        Data = 0x70000,
        Debug = 0x80000,
        Exception = 0x90000,
        Fail = 0xA0000,
        Failure = 0xB0000,
        Flow = 0xC0000,
        Gsm = 0xD0000,
        INFORMATION = 0xE0000,
        Ignored = 0xF0000,
        Info = 0x100000,
        Informational = 0x110000,
        Iteration = 0x120000,
        MIL = 0x130000,
        Message = 0x140000,
        Middle = 0x150000,
        No = 0x160000,
        Normal = 0x170000,
        NorriraIceServiceTrace = 0x180000,
        Primary = 0x190000,
        Recoverable = 0x1A0000,
        Resource = 0x1B0000,
        StartInformational = 0x1C0000,
        StopInformational = 0x1D0000,
        Success = 0x1E0000,
        Suppressed = 0x1F0000,
        Trace = 0x200000,
        WARNING = 0x210000,
        WorkerThread = 0x220000
    }
}
