using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommSubsystemPhoneStateContents
    {
        private byte fieldPHONE_STATE;
        public byte PHONE_STATE
        {
            get
            {
                {
                    return this.fieldPHONE_STATE;
                }
            }
            internal set
            {
                {
                    this.fieldPHONE_STATE = value;
                }
            }
        }

        private ushort fieldEVENT_COUNT;
        public ushort EVENT_COUNT
        {
            get
            {
                {
                    return this.fieldEVENT_COUNT;
                }
            }
            internal set
            {
                {
                    this.fieldEVENT_COUNT = value;
                }
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.PHONE_STATE = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            this.EVENT_COUNT = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
