using System;
using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Mtu
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeMtuTime_16bit
    {
        private UInt16 _value;
        public UInt16 value
        {
            get
            {
                return _value;
            }
            internal set
            {
                _value = value;
            }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            value = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
