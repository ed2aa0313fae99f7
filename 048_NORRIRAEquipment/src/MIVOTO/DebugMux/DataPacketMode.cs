/*
 * Selects how IDataProvider.Connect exchanges data: normal, packets or stream.
 */
namespace NORRIRA.Equipment.MIVOTO.DebugMux 
{
    public enum DataPacketMode
    {
        Normal = 0,
        Packets = 1,
        Stream = 2
    }
}
