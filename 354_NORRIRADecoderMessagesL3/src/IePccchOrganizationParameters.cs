using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
    public class IePccchOrganizationParameters
    {
        public byte BS_PCC_REL
        {
            get;
            internal set;
        }

        public byte BS_PBCCH_BLKS
        {
            get;
            internal set;
        }

        public byte BS_PAG_BLKS_RES
        {
            get;
            internal set;
        }

        public byte BS_PRACH_BLKS
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BS_PCC_REL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            BS_PBCCH_BLKS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            BS_PAG_BLKS_RES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            BS_PRACH_BLKS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        }
    }
}
