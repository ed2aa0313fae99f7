// Stand-in for the native PCTEL scanner API (its C records, linked into the mixed-mode NORRIRA.Equipment.PctelApi
// assembly), which is not on this machine. The records have the fields and offsets the wrapper reads and writes.
using System.Runtime.InteropServices;

#pragma warning disable IDE1006
public enum EApiStatusCode
{
    EApiStatusDeviceNotFound = -20,
    EApiStatusNoScanRunning = -11,
    EApiStatusSuccess = 0,
    EApiStatusInvalidParameter = 8
}

public enum ERunScanMode
{
    ERunScanModeAuto = 0,
    ERunScanModeManual = 1,
    ERunScanModeImmediate = 2
}

/// <summary>A scan request: its type and codes, and at offset 4 the block holding the request's own data.</summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct SScanRequest
{
    [FieldOffset(0)] public int ScanType;
    [FieldOffset(4)] public void* pRequestData;
    [FieldOffset(12)] public int RequestDataLength;
    [FieldOffset(16)] public ushort ProtocolCode;
    [FieldOffset(18)] public ushort BandCode;
}

/// <summary>How a scan reports: sampling modes and the trigger that releases a report.</summary>
[StructLayout(LayoutKind.Sequential)]
public struct SScanSampling
{
    public int SamplingModes;
    public int TriggerType;
    public uint TriggerValue;
}

[StructLayout(LayoutKind.Sequential)]
public struct SVersion
{
    public int Major;
    public int Minor;
    public int Build;
}

[StructLayout(LayoutKind.Sequential)]
public struct SProtocolOption
{
    public uint OptionCode;
    public uint ProtocolCode;
    public uint BandCode;
}

[StructLayout(LayoutKind.Sequential)]
public struct SProtocolBand
{
    public uint ProtocolCode;
    public uint BandCode;
    public uint Antenna;
}

/// <summary>The MX scanner's versions at offsets 0, 12, 24 and 36, then its options and protocol bands.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SMxDeviceInfo
{
    public SVersion ProductReferenceVersion;
    public SVersion ApiVersion;
    public SVersion SoftwareReleaseVersion;
    public SVersion Asn1Version;
    public int NumberOfOptions;
    public SProtocolOption* pOptions;
    public int NumberOfProtocolBands;
    public SProtocolBand* pProtocolBands;
}

/// <summary>A device: id at 0, USB connection string at 4, ESN (8 bytes) at 12, type at 20, MX information at 24.</summary>
[StructLayout(LayoutKind.Explicit)]
public unsafe struct SDeviceInfo
{
    [FieldOffset(0)] public int DeviceId;
    [FieldOffset(4)] public sbyte* UsbConnectionString;
    [FieldOffset(12)] public fixed byte Esn[8];
    [FieldOffset(20)] public int DeviceType;
    [FieldOffset(24)] public SMxDeviceInfo* pMxDeviceInfo;
}

[StructLayout(LayoutKind.Sequential)]
public struct SGpsTime
{
    public int Year;
    public int Month;
    public int Day;
    public int Hour;
    public int Minute;
    public int Second;
}

[StructLayout(LayoutKind.Sequential)]
public struct SSchedulerEntry
{
    public byte ListNumber;
    public byte LoopCount;
}

/// <summary>A GPS report of the scanner's receiver.</summary>
[StructLayout(LayoutKind.Sequential)]
public unsafe struct SGpsData
{
    public int ReportMode;
    public double Longitude;
    public double Latitude;
    public double Velocity;
    public double Heading;
    public int Altitude;
    public int GpsStatus;
    public int GpsMode;
    public int NumberOfSatellites;
    public SGpsTime Time;
    public uint GpsSeconds;
    public int NumberOfSchedulerEntries;
    public SSchedulerEntry* pSchedulerEntries;
}
