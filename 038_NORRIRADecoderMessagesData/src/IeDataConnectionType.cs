using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeDataConnectionType
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDataConnectionType
    {
        private byte _dataConnectionType;

        public byte dataConnectionType
        {
            get { return _dataConnectionType; }
            internal set { _dataConnectionType = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            dataConnectionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
