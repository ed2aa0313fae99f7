// Stand-in for the native R&S ViCom scanner API (the C++ headers and library linked into the mixed-mode
// RohdeSchwarz.API.Mixed assembly), which is not on this machine, and for the TSMW scanner behind it.
// No scanner answers here: a connect attempt reports that no receiver was found at the address, and every
// call on an interface that was never connected reports "not connected". The loaders keep their state.
using System.Runtime.InteropServices;

namespace RohdeSchwarz.ViCom
{
    /// <summary>Error codes of the stand-in and their texts as native ANSI strings.</summary>
    public static unsafe class ViComError
    {
        public const int Success = 0;
        public const int NoReceiverFound = -1;
        public const int NotConnected = -2;

        private static sbyte* s_noReceiverFound;
        private static sbyte* s_notConnected;

        public static sbyte* GetErrorText(int errorCode)
        {
            switch (errorCode)
            {
                case NoReceiverFound:
                    return s_noReceiverFound != null ? s_noReceiverFound : (s_noReceiverFound = Ansi("No ViCom receiver found at the given address"));
                case NotConnected:
                    return s_notConnected != null ? s_notConnected : (s_notConnected = Ansi("Not connected to a ViCom receiver"));
                default:
                    return null;
            }
        }

        private static sbyte* Ansi(string text)
        {
            return (sbyte*)Marshal.StringToHGlobalAnsi(text).ToPointer();
        }
    }

    /// <summary>Native loader for one TSMW; holds the connection state.</summary>
    public unsafe struct TsmwViComLoader
    {
        private int m_connected;

        /// <summary>Connects to the receiver at the IPv4 address (network byte order). No receiver answers here.</summary>
        public int Connect(uint ipAddress)
        {
            this.m_connected = 0;
            return ViComError.NoReceiverFound;
        }

        public int Disconnect()
        {
            this.m_connected = 0;
            return ViComError.Success;
        }

        public bool IsConnected()
        {
            return this.m_connected != 0;
        }

        /// <summary>The basic interface of a connected receiver; null while not connected.</summary>
        public CViComBasicInterface* GetBasicInterface()
        {
            return null;
        }
    }

    /// <summary>Native loader of the older (CDMA) API generation; same behaviour as TsmwViComLoader.</summary>
    public unsafe struct ViComLoader
    {
        private TsmwViComLoader m_loader;

        public int Connect(uint ipAddress)
        {
            return this.m_loader.Connect(ipAddress);
        }

        public int Disconnect()
        {
            return this.m_loader.Disconnect();
        }

        public bool IsConnected()
        {
            return this.m_loader.IsConnected();
        }

        public CViComBasicInterface* GetBasicInterface()
        {
            return null;
        }
    }

    /// <summary>One receiver of a device chain as the native API lists it.</summary>
    public struct SReceiverInfo
    {
        public int iChainPosition;
        public int iModel;
        public int iSerialNumber;
        public int iSoftwareVersion;
        public int iHardwareVersionMinor;
        public int iHardwareVersionMajor;
        public int iAvailableMeasurementMask;
    }

    /// <summary>Measurement control and device information of a connected receiver.</summary>
    public unsafe struct CViComBasicInterface
    {
        public int GetVersionInformation(sbyte* buffer, int bufferLength)
        {
            return ViComError.NotConnected;
        }

        public int GetConnectedReceivers(SReceiverInfo* receivers, int maxReceivers, int* receiverCount)
        {
            *receiverCount = 0;
            return ViComError.NotConnected;
        }

        public int StartMeasurement()
        {
            return ViComError.NotConnected;
        }

        public int StopMeasurement()
        {
            return ViComError.NotConnected;
        }

        public int HasMeasurementStopped(int timeoutInMs)
        {
            return ViComError.NotConnected;
        }

        /// <summary>The technology interfaces of a connected receiver; null while not connected.</summary>
        public GSM.CViComGsmInterface* GetGsmInterface()
        {
            return null;
        }

        public LTE.CViComLteInterface* GetLteInterface()
        {
            return null;
        }

        public WCDMA.CViComWcdmaInterface* GetWcdmaInterface()
        {
            return null;
        }

        public RFPOWERSCAN.CViComRFPowerScanInterface* GetRFPowerScanInterface()
        {
            return null;
        }

        public CDMA.CViComCdmaInterface* GetCdmaInterface()
        {
            return null;
        }
    }
}

namespace RohdeSchwarz.ViCom.GSM
{
    /// <summary>The GSM scan interface of a connected receiver.</summary>
    public unsafe struct CViComGsmInterface
    {
        public int SetFrequencySetting(SChannelSettings* channelSettings)
        {
            return ViComError.NotConnected;
        }

        public int SetMeasurementDetails(SMeasurementDetails* measurementDetails)
        {
            return ViComError.NotConnected;
        }

        public int SetDemodulationSettings(SDemodulationSettings* demodulationSettings)
        {
            return ViComError.NotConnected;
        }
    }

    public unsafe struct SChannelSettings
    {
        public const int MaxFrequencies = 2048;
        public uint dwCount;
        public fixed double pdFrequencyInHz[MaxFrequencies];
        public int iMeasurementRate;
        public uint uNoTscIndices;
        public ushort* psTscIndices;
    }

    /// <summary>Which detailed measurements to take on one channel.</summary>
    public struct SChannelMeasSpec
    {
        public ushort uFrequencyIndex;
        public bool bSch;
        public bool bCarrierToInterference;
        public bool bDummyBurstInterference;
        public bool bDummyBurstPower;
        public bool bTsc;
        public bool bPowerScan;
        public bool bInterferenceScan;
        public bool bFailedSchTrials;
    }

    public unsafe struct SMeasurementDetails
    {
        public uint uNumDetailedMeasurements;
        public SChannelMeasSpec* psDetailedMeasurements;
    }

    public unsafe struct SDemodulationSettings
    {
        public bool bSystemInformation;
        public uint uLengthOfSyncronizationFileName;
        public sbyte* pcSyncronizationFile;
    }

    /// <summary>A GSM result block (32-bit layout): the SCH info list head at byte 36, the BCCH cell list head at byte 44.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 48)]
    public struct SMeasResult
    {
        [FieldOffset(36)] public int pSchInfoList;
        [FieldOffset(44)] public int pBcchCellIdentList;
    }
}

namespace RohdeSchwarz.ViCom
{
    /// <summary>Linked SCH info results (32-bit layout, next pointer at byte 32).</summary>
    public static class SchInfoList
    {
        [StructLayout(LayoutKind.Explicit, Size = 36)]
        public struct SLinkedObject
        {
            [FieldOffset(0)] public double dTimeOfSlotInSec;
            [FieldOffset(32)] public int pNext;
        }
    }

    /// <summary>Linked BCCH cell identities (32-bit layout, next pointer at byte 24).</summary>
    public static class BcchCellIdentList
    {
        [StructLayout(LayoutKind.Explicit, Size = 28)]
        public struct SLinkedObject
        {
            [FieldOffset(0)] public double dTimeOfSlotInSec;
            [FieldOffset(24)] public int pNext;
        }
    }
}

namespace RohdeSchwarz.ViCom.LTE
{
    public unsafe struct CViComLteInterface
    {
        public int SetFrequencySetting(SChannelSettings* channelSettings)
        {
            return ViComError.NotConnected;
        }
    }

    /// <summary>LTE channel settings (32-bit layout): count at byte 12, frequency array address at byte 16.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public struct SChannelSettings
    {
        [FieldOffset(12)] public uint dwCount;
        [FieldOffset(16)] public int pFrequencies;
    }
}

namespace RohdeSchwarz.ViCom.WCDMA
{
    public unsafe struct CViComWcdmaInterface
    {
        public int SetFrequencySetting(SChannelSettings* channelSettings)
        {
            return ViComError.NotConnected;
        }

        public int SetDemodulationSettings(SDemodulationSettings* demodulationSettings)
        {
            return ViComError.NotConnected;
        }
    }

    /// <summary>WCDMA channel settings (32-bit layout): count at byte 16, frequency array address at byte 20.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 24)]
    public struct SChannelSettings
    {
        [FieldOffset(0)] public int iMeasurementMode;
        [FieldOffset(4)] public int iMeasurementRate;
        [FieldOffset(16)] public uint dwCount;
        [FieldOffset(20)] public int pFrequencies;
    }

    /// <summary>WCDMA demodulation settings (32-bit layout): count at byte 12, demodulation array address at byte 16.</summary>
    [StructLayout(LayoutKind.Explicit, Size = 20)]
    public struct SDemodulationSettings
    {
        [FieldOffset(0)] public int iSystemInformationInterval;
        [FieldOffset(4)] public double dSystemInformationThreshold;
        [FieldOffset(12)] public uint dwCount;
        [FieldOffset(16)] public int pDemodulationSettings;
    }
}

namespace RohdeSchwarz.ViCom.RFPOWERSCAN
{
    public unsafe struct CViComRFPowerScanInterface
    {
        public int SetSweepSettings(SSweepSettings* sweepSettings)
        {
            return ViComError.NotConnected;
        }
    }

    public struct SSweepSettings
    {
        public double dStartFrequencyInHz;
        public double dStopFrequencyInHz;
        public int iSampleSize;
        public float fMeasurementRate;
        public int eFrequencyDetector;
        public int eTimeDetector;
        public int eWindow;
    }
}

namespace RohdeSchwarz.ViCom.CDMA
{
    public struct CViComCdmaInterface
    {
    }
}
