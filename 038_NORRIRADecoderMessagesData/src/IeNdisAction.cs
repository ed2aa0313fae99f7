using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeNdisAction
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeNdisAction
    {
        private byte _ndisAction;

        public byte NdisAction
        {
            get { return _ndisAction; }
            internal set { _ndisAction = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            NdisAction = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
