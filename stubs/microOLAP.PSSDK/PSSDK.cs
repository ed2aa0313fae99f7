// Stand-in for microOLAP's Packet Sniffer SDK (native packet capture through its own network driver, a device that is not
// on this machine). Only the members that 345 calls, written from its callers. The manager finds no capture driver:
// Initialize and RefreshAdapterList answer hrNO_DRIVER, no configuration change is ever reported, so no adapter opens
// and no packet is received. A user filter keeps the BPF instructions it is given.
using System;
using System.Collections.Generic;

namespace microOLAP.PSSDK
{
    /// <summary>Result codes of the SDK (hrNO_DRIVER is this stand-in's answer when asked to capture).</summary>
    public enum PSSDKRES
    {
        hrSUCCESS = 0,
        hrNO_DRIVER = 1,
    }

    /// <summary>IP protocol numbers (IANA), as the SDK names them.</summary>
    public enum IPPROTO
    {
        TCP = 6,
        UDP = 17,
    }

    public enum HNMacFilter : uint
    {
        PSHNMAC_FILTER_NONE = 0,
        hnmfALL = 0x1,
        hnmfIP = 0x2,
        PSHNMAC_FILTER_PROMISCUOUS = 0x20,
    }

    public enum HNAdapterConfigChange
    {
        clAllChanges = 0,
        PSCONFIG_NOTIFY_ADD = 1,
    }

    public delegate void HNConfigChangeEventHandler(object sender, IntPtr configHandle, HNAdapterConfigChange changeType);

    public delegate void HNPacketsReceiveEventHandler(object sender, IntPtr thParam, IntPtr hPackets, uint count);

    public class HNPSManager : IDisposable
    {
        public event HNConfigChangeEventHandler OnConfigChange;

        public bool IsInitialized { get; private set; }
        public bool WanMonitorState { get; set; }
        public HNQueue ReceiveQueue { get; set; }

        public PSSDKRES Initialize() => PSSDKRES.hrNO_DRIVER;

        public PSSDKRES RefreshAdapterList()
        {
            return PSSDKRES.hrNO_DRIVER;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>The configuration of one capture adapter.</summary>
    public class HNAdapterConfig : IDisposable
    {
        public IntPtr Handle { get; set; }
        public string AdapterName { get; set; }
        public uint MaxPacketSize { get; set; } = 1514;

        public void Dispose()
        {
        }
    }

    /// <summary>One captured packet (its handle points into the driver's queue).</summary>
    public class HNPacket : IDisposable
    {
        public IntPtr Handle { get; set; }
        public IntPtr PacketData { get; set; }
        public uint PacketSize { get; set; }
        public uint IncPacketSize { get; set; }
        public long TimeStamp { get; set; }
        public uint Mark { get; set; }

        public void Dispose()
        {
        }
    }

    public class HNQueue : IDisposable
    {
        public event HNPacketsReceiveEventHandler OnPacketsReceive;

        public uint ItemsCount { get; set; }
        public uint ItemsAllocated { get; private set; }
        public uint MaxPacketSize { get; set; }
        public uint AllocatedSize { get; private set; }
        public bool ReceiveManyAtOnce { get; set; }
        public bool OrderingById { get; set; }

        public PSSDKRES AllocItems()
        {
            ItemsAllocated = ItemsCount;
            AllocatedSize = ItemsCount * MaxPacketSize;
            return PSSDKRES.hrSUCCESS;
        }

        public PSSDKRES FreeItems()
        {
            ItemsAllocated = 0;
            AllocatedSize = 0;
            return PSSDKRES.hrSUCCESS;
        }

        public PSSDKRES Start() => PSSDKRES.hrNO_DRIVER;

        public PSSDKRES Stop() => PSSDKRES.hrSUCCESS;

        public void ReturnFreeItems(IntPtr[] packets, uint count)
        {
        }

        public void Dispose()
        {
        }
    }

    public class HNAdapter : IDisposable
    {
        public HNAdapterConfig ConfigHandle { get; set; }
        public HNQueue ReceiveQueue { get; set; }
        public HNMacFilter MacFilter { get; set; }
        public HNUserFilter UserFilter { get; set; }
        public bool UserFilterActive { get; set; }
        public bool IsOpened { get; private set; }

        public PSSDKRES OpenAdapter() => PSSDKRES.hrNO_DRIVER;

        public PSSDKRES CloseAdapter()
        {
            IsOpened = false;
            return PSSDKRES.hrSUCCESS;
        }

        public void Dispose()
        {
        }
    }

    /// <summary>A BPF program, built instruction by instruction.</summary>
    public class HNUserFilter : IDisposable
    {
        private readonly List<Instruction> instructions = new List<Instruction>();

        public int Count => instructions.Count;

        public void AddCmd(short code, int k) => instructions.Add(new Instruction(code, k, 0, 0));

        public void AddJmp(short code, int k, short jumpTrue, short jumpFalse) => instructions.Add(new Instruction(code, k, jumpTrue, jumpFalse));

        public void Clear() => instructions.Clear();

        public void Dispose() => instructions.Clear();

        private struct Instruction
        {
            public Instruction(short code, int k, short jumpTrue, short jumpFalse)
            {
                Code = code;
                K = k;
                JumpTrue = jumpTrue;
                JumpFalse = jumpFalse;
            }

            public short Code { get; }
            public int K { get; }
            public short JumpTrue { get; }
            public short JumpFalse { get; }
        }
    }
}
