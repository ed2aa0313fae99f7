using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
    public class IeSYS_ID
    {
        public uint ID_TYPE { get; internal set; }
        public byte? OptionalUndefined { get; internal set; }
        public IePlmnIdentity OptionalPlmn { get; internal set; }
        public UInt16? OptionalSID { get; internal set; }
        public UInt16? OptionalNID { get; internal set; }
        public IeHexString_8bit OptionalevdoInfo { get; internal set; }
        public IeLength8AsciiString_8bit Optionalssid { get; internal set; }
        public IeHexString_8bit Optionalinfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte AMSS)
        {
            cursor.PushBitLimit(296);
            try
            {
                ID_TYPE = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                switch (ID_TYPE)
                {
                    case 0:
                        {
                            OptionalUndefined = 0;
                        }
                        break;
                    case 1:
                        {
                            IePlmnIdentity iePlmnIdentity = new IePlmnIdentity();
                            iePlmnIdentity.Decode(frame, cursor, context);
                            OptionalPlmn = iePlmnIdentity;
                        }
                        break;
                    case 2:
                        {
                            OptionalSID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                            OptionalNID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                        }
                        break;
                    case 3:
                        {
                            IeHexString_8bit evdoInfo = new IeHexString_8bit();
                            evdoInfo.Decode(frame, cursor, context, 16);
                            OptionalevdoInfo = evdoInfo;
                        }
                        break;
                    case 4:
                        {
                            IeLength8AsciiString_8bit ssid = new IeLength8AsciiString_8bit();
                            ssid.Decode(frame, cursor, context);
                            Optionalssid = ssid;
                        }
                        break;
                    default:
                        {
                            IeHexString_8bit info = new IeHexString_8bit();
                            info.Decode(frame, cursor, context, 16);
                            Optionalinfo = info;
                        }
                        break;
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
        }
    }
}
