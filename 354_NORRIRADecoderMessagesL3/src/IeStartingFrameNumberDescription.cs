using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using T = NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeStartingFrameNumberDescription
    {
        public byte flag
        {
            get;
            internal set;
        }

        public IeStartingTime OptionalAbsNr
        {
            get;
            internal set;
        }

        public IeRelFrameNumber OptionalRelNr
        {
            get;
            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            flag = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeStartingTime AbsNr;
            IeRelFrameNumber RelNr;

            switch (flag)
            {
                case 0x00:
                        AbsNr = new IeStartingTime();
                        AbsNr.Decode(frame, cursor, context);
                        this.OptionalAbsNr = AbsNr;
                        break;
                
                default:
                        RelNr = new IeRelFrameNumber();
                        RelNr.Decode(frame, cursor, context);
                        this.OptionalRelNr = RelNr;
                        break;
            }
        }
    }
}
