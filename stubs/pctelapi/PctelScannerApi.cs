// Stand-in for the native PCTEL scanner API (the vendor library linked into the mixed-mode NORRIRA.Equipment.PctelApi
// assembly), which is not on this machine and has no scanner attached: no device is ever found, so device calls
// answer EApiStatusDeviceNotFound, no device information is given and no scan or GPS report is ever called back.
using System.Collections.Generic;

public delegate void DeviceStatusHandler(int deviceId, int status);

public delegate void ScanStatusHandler(int deviceId, int scanId, EApiStatusCode status);

public unsafe delegate void GpsDataHandler(EApiStatusCode status, int deviceId, SGpsData* pData);

public static unsafe class PctelScannerApi
{
    private static readonly List<object> Handlers = new List<object>();

    public static EApiStatusCode InitializeApi()
    {
        return EApiStatusCode.EApiStatusSuccess;
    }

    public static void CleanupApi()
    {
        lock (Handlers)
        {
            Handlers.Clear();
        }
    }

    /// <summary>Keeps the handlers that a scanner's reports would be given to.</summary>
    public static void RegisterHandlers(ScanStatusHandler scanStatus, DeviceStatusHandler deviceStatus, GpsDataHandler gpsData)
    {
        lock (Handlers)
        {
            Handlers.Add(scanStatus);
            Handlers.Add(deviceStatus);
            Handlers.Add(gpsData);
        }
    }

    public static bool IsDeviceConnected(int deviceId)
    {
        return false;
    }

    public static EApiStatusCode InitDevice(int deviceId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static EApiStatusCode ResetDevice(int deviceId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static void DisposeDevice(int deviceId)
    {
    }

    /// <summary>The device's record, or null when there is no such device.</summary>
    public static SDeviceInfo* GetDeviceInfo(int deviceId)
    {
        return null;
    }

    public static EApiStatusCode RunScan(int deviceId, int scanId, ERunScanMode mode, SScanRequest* request, SScanSampling* sampling, uint* remainingSlots)
    {
        if (request == null || sampling == null)
        {
            return EApiStatusCode.EApiStatusInvalidParameter;
        }

        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static EApiStatusCode StopScan(int deviceId, int scanId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static EApiStatusCode StopAllScans(int deviceId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static EApiStatusCode StartGps(int deviceId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }

    public static EApiStatusCode StopGps(int deviceId)
    {
        return EApiStatusCode.EApiStatusDeviceNotFound;
    }
}
