using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeRasCompressionRatioOut
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRasCompressionRatioOut
    {
        private uint _rasCompressionRatioOut;

        public uint RasCompressionRatioOut
        {
            get { return _rasCompressionRatioOut; }
            internal set { _rasCompressionRatioOut = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            RasCompressionRatioOut = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
        }
    }
}
