/*
 * States for reading a response or writing commands 0 to 4, and the byte codes naming response
 * types.
 */
namespace NORRIRA.Equipment.Dorleren
{
    public enum DataDirectionStateMachine
    {
        ReadingResponse,
        WritingCommand0,
        WritingCommand1,
        WritingCommand2,
        WritingCommand3,
        WritingCommand4
    }

    /// <summary>
    /// Unlisted bytes still cast to this type without error.
    /// </summary>
    public enum DorlerenResponse : byte
    {
        None = 0x00,
        PositionData = 0x11,
        ReceivedPVTData = 0x33,
        ReceivedMeasurementRecord = 0x34,
        AllSatData = 0x72
    }
}
