using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Quavilor
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]

    public class IeTimestamp
    {
        private uint _time;
        public uint Time
        {
            get
            {
                return this._time;
            }
            internal set
            {
                this._time=value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Time=DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }

        public IeTimestamp()
        {
        }
    }
}
