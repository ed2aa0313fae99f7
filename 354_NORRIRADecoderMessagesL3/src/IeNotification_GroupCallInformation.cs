using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using System.Xml.Serialization;

namespace NORRIRA.Decoder.Messages.L3
{
    /// <summary>
    /// Represents Notification Group Call Information contents.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), System.Serializable()]
    public class IeNotification_GroupCallInformation
    {
        public IeDescriptiveGroupOrBroadcastCallReference_InfoPart GroupCallReference { get; internal set; }
        public byte Flag { get; internal set; }
        public IeNotification_GroupChannelDescription Optionalgcd { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            GroupCallReference = new IeDescriptiveGroupOrBroadcastCallReference_InfoPart();
            GroupCallReference.Decode(frame, cursor, context);
            Flag = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            if (Flag == 1)
            {
                Optionalgcd = new IeNotification_GroupChannelDescription();
                Optionalgcd.Decode(frame, cursor, context);
            }
        }
    }
}
