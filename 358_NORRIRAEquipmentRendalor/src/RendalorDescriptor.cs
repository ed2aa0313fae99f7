namespace NORRIRA.Equipment.Rendalor
{
    // The half of RendalorDescriptor (Rendalor.cs) that the detectors call: a descriptor of the scanner on a port.
    partial class RendalorDescriptor
    {
        internal RendalorDescriptor(DataModel.PortName portName)
            : this()
        {
            PortName = portName;
        }
    }
}

namespace NORRIRA.Domain.DeviceDetection
{
    /// <summary>
    /// Names of the ports that device detection gives equipment that is not on a COM port.
    /// </summary>
    internal static class DeviceManagementConsts
    {
        // Guess: the name of the ML8780A's USB connection; the USB port only carries it as its name.
        internal const string USBPort = "USB";
    }
}
