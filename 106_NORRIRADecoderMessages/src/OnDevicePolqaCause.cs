using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.OnDevicePolqa
{
    /// <summary>
    /// The cause a POLQA response failure carries (OnDeviceQueryPolqaConfigurationResponseFailure decodes it). Written from
    /// its caller: one byte, as the POLQA start response reads its cause (guess: the same causes).
    /// </summary>
    public class OnDevicePolqaCause
    {
        public PolqaStartResponseCause Cause { get; private set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            Cause = (PolqaStartResponseCause)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
        }
    }
}
