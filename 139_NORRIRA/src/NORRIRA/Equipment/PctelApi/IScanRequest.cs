using System;

namespace NORRIRA.Equipment.PctelApi
{
    /// <summary>
    /// A scan request made ready for the scanner API: the device and scan it is for, how it runs, and the native
    /// request and sampling records built from its frame.
    /// </summary>
    public unsafe interface IScanRequest : IDisposable
    {
        Int32 DeviceId { get; }

        Int32 ScanId { get; }

        ERunScanMode RunScanMode { get; }

        SScanRequest* tScanRequest { get; }

        SScanSampling* tScanSampling { get; }
    }
}
