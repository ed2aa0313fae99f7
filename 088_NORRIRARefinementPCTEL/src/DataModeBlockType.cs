// Written: the data modes of the API's pilot scan data blocks that the PCTEL API CdmaEvdoPilotScanComposer switches on
// (it stood nowhere). Guess: each the bit of the data mode that the PN scan settings (257's DataModes) request:
// Ec/Io 0x01, pilot delay 0x04, aggregate Ec/Io 0x08, delay spread 0x10.
namespace NORRIRA.Refinement.PCTEL.PctelApiScan.Internal
{
    internal enum DataModeBlockType : byte
    {
        EcIo = 0x01,
        Delay = 0x04,
        AggregatedEcIo = 0x08,
        DelaySpread = 0x10,
    }
}
