using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IeSFN_TimeInfo
    {
        public ushort activationTimeSFN { get; internal set; }

        public IeDurationTimeInfo physChDuration { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.activationTimeSFN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
      		var physChDuration = new IeDurationTimeInfo();
            physChDuration.Decode(frame, cursor, context);
            this.physChDuration = physChDuration;

        }

    }
}
