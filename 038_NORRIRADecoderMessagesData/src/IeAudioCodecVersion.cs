using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Data
{
    /// <summary>
    /// IeAudioCodecVersion
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAudioCodecVersion
    {
        private byte _audioCodecVersion;

        public byte AudioCodecVersion
        {
            get { return _audioCodecVersion; }
            internal set { _audioCodecVersion = value; }
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            AudioCodecVersion = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
    }
}
